/*
 * NetTcpBinding with message size, buffer, pool, timeout and reader-quota limits raised to their
 * type maximums. It can optionally turn on compression in the binary encoder. The flag passed to
 * the constructor is applied only when CreateBindingElements runs. GZipEnabled stays false until
 * then, and afterwards shows whether the setting was applied.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IXREVAN.Utils;

namespace IXREVAN.Server.Core.ServiceModel {
   public class NetTcpBindingExt: NetTcpBinding {
      private bool enableGZip;
      public NetTcpBindingExt(bool enableGZip) : base() {
         this.MaxReceivedMessageSize = int.MaxValue;
         this.MaxBufferSize = int.MaxValue;
         this.MaxBufferPoolSize = int.MaxValue;
         this.ReceiveTimeout = TimeSpan.MaxValue;
         this.SendTimeout = TimeSpan.MaxValue;
         this.ReaderQuotas.MaxArrayLength = int.MaxValue;
         this.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
         this.ReaderQuotas.MaxDepth = int.MaxValue;
         this.enableGZip = enableGZip;
      }
      public override BindingElementCollection CreateBindingElements() {
         BindingElementCollection bindingElements = base.CreateBindingElements();
         if (enableGZip) {
            BinaryMessageEncodingBindingElement bme = bindingElements.Find<BinaryMessageEncodingBindingElement>();
            // CompressionFormat is looked up by reflection. When the encoder has no such property,
            // nothing changes and GZipEnabled stays false. The value 1 is set as the property's
            // underlying number.
            PropertyInfo pi = bme.GetType().GetProperty("CompressionFormat");
            if(pi != null) {
               pi.SetValue(bme, 1, null);
               GZipEnabled = true;
            }            
         }
         return bindingElements;      
      }
      public bool GZipEnabled { get; private set; }      
   }
}
