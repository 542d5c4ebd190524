/*
 * Checks a certificate against peer trust and tries chain trust only when peer trust fails. Each
 * failure is added as a message to the caller's problems list instead of being thrown. The list is
 * left untouched only when peer trust passes. If peer trust fails but chain trust passes, the peer
 * message stays in the list.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.IdentityModel.Selectors;

namespace IXREVAN.Server.Core.Security {
   public abstract class CertificateValidationHelper {       
      public static void ValidateCertificate(X509Certificate2 certificate, List<string> problems) {
         bool peerTrusted = true;
         try {
            X509CertificateValidator.PeerTrust.Validate(certificate);
         } catch (Exception ex) {
            problems.Add(ex.Message);                        
            peerTrusted = false;
         }
         if (peerTrusted) {
            return;
         }
         try {
            X509CertificateValidator.ChainTrust.Validate(certificate);            
         } catch (Exception ex) {            
            // When the chain-trust message mentions certificateValidationMode, the sentence
            // holding it is removed. Text up to and including the period before it is kept, plus
            // the text after the period that ends it. Example: "A. B certificateValidationMode C.
            // D" becomes "A. D".
            int pos = ex.Message.IndexOf("certificateValidationMode");
            if(pos != -1) {
               StringBuilder sb = new StringBuilder();
               int spos = ex.Message.LastIndexOf('.', pos);
               if (spos > 0) {
                  sb.Append(ex.Message.Substring(0, spos + 1));
               }
               spos = ex.Message.IndexOf('.', pos);
               if (spos != -1 && spos != ex.Message.Length - 1) {
                  sb.Append(ex.Message.Substring(spos + 1));
               }
               problems.Add(sb.ToString());
            } else {
               problems.Add(ex.Message);
            }
         }
      }
   }
}
