/*
 * Exposes a per-machine identifier that is computed once and cached in a static field.
 * Double-checked locking makes concurrent first reads run GetID only once. GetID prefers the
 * MachineGuid value under the Windows cryptography registry key. Failing that, it uses a ServerID
 * value under the product's registry path, creating and storing a new Guid there when none exists.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System;
using Microsoft.Win32;
using IXREVAN.Utils;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class ServerID {            
      private static string id = null;
      public static string Value { 
         get {
            if (id == null) {
               lock (typeof(ServerID)) {
                  if (id == null) {
                     id = GetID(); 
                  }
               }
            }
            return id;
         }
      }
      /// <summary>
      /// Returns null when neither registry key can be opened. id then stays null, so the next
      /// Value read tries again.
      /// </summary>
      private static string GetID() {
         string machineID = null;
         RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Cryptography");
         if (key != null) {                        
            machineID = (string)key.GetValue("MachineGuid");
            key.Close();
         }
         if (string.IsNullOrEmpty(machineID)) {
            key = Registry.LocalMachine.OpenSubKey(ProductInfo.RegistryPath);
            if (key != null) {
               machineID = (string)key.GetValue("ServerID");
               if (string.IsNullOrEmpty(machineID)) {
                  machineID = Guid.NewGuid().ToString();
                  key.Close();
                  // Reopens the key with write access, because the earlier OpenSubKey call opened
                  // it read-only and SetValue would throw on it.
                  key = Registry.LocalMachine.OpenSubKey(ProductInfo.RegistryPath, true);
                  key.SetValue("ServerID", machineID);
               }
               key.Close();
            }
         }
         return machineID;
      }
   }
}
