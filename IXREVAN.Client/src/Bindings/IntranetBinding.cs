/*
 * Sets up a NetTcpBindingExt with transport security only; unlike InternetBinding, it sets no
 * username message credential and attaches no identity verifier.
 */
using System.ServiceModel;

using IXREVAN.Server.Core.ServiceModel;

namespace IXREVAN.Client.Bindings
{
    public class IntranetBinding : NetTcpBindingExt
    {
        public IntranetBinding(bool enableGZip)
            : base(enableGZip)
        {
            this.Security.Mode = SecurityMode.Transport;
        }
    }
}
