/*
 * Finds an address that a remote tools session can use to reach a Hyper-V guest. It first walks
 * from the virtual machine's settings to its synthetic network ports and their guest adapter
 * configurations, returning the first canonical IPv4 address it sees. If that yields nothing, it
 * reads the guest's KVP intrinsic exchange items, preferring a NetworkAddressIPv4 entry and
 * otherwise falling back to the first FullyQualifiedDomainName seen. If neither source gives a
 * value, it throws a VmException.
 */
using System.IO;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Xml.XPath;
using IXREVAN.VM.RemoteTools;

namespace IXREVAN.VM.HyperV
{
    public class HyperVGuestSession : VMToolsGuestSession
    {
        public HyperVGuestSession(IVmGuest guest, string username, string password, bool interactive) : base(guest, username, password, interactive)
        {
        }

        protected override string GetDNSName()
        {
            // Msvm_SettingsDefineState links the computer system, as ManagedElement, to its
            // settings data, as SettingData. Each synthetic port's settings then lead to the
            // adapter configuration that reports the guest's IPAddresses.
            foreach (ManagementObject virtualSystemObj in ((HyperVGuest)Guest).Obj.GetRelated("Msvm_VirtualSystemSettingData", "Msvm_SettingsDefineState", null,
                                                                                               null, "SettingData", "ManagedElement", false, null))
                foreach (ManagementObject etherPortObj in virtualSystemObj.GetRelated("Msvm_SyntheticEthernetPortSettingData"))
                    foreach (ManagementObject guestNetworkAdapterObj in etherPortObj.GetRelated("Msvm_GuestNetworkAdapterConfiguration"))
                        foreach (string address in (string[])guestNetworkAdapterObj["IPAddresses"] ?? new string[0])
                        {
                            IPAddress ip;
                            if (IPAddress.TryParse(address, out ip) &&
                                ip.AddressFamily == AddressFamily.InterNetwork &&
                                ip.ToString() == address)
                                return address;
                        }

            using (var query = ((HyperVGuest)Guest).Obj.GetRelated("Msvm_KvpExchangeComponent"))
            {
                // The FQDN is kept across all items and returned only after every item has been
                // scanned without finding an IPv4 address.
                var fqdn = "";
                foreach (ManagementObject kvpExchangeComponentObj in query)
                    foreach (string xml in (string[])kvpExchangeComponentObj["GuestIntrinsicExchangeItems"] ?? new string[0])
                    {
                        // Each exchange item is a CIM XML INSTANCE whose Name and Data PROPERTY
                        // elements hold one key and its value.
                        var doc = new XPathDocument(new StringReader(xml));
                        var navigator = doc.CreateNavigator();
                        navigator = navigator.SelectSingleNode("/INSTANCE/PROPERTY[@NAME='Name']/VALUE[child::text() = 'NetworkAddressIPv4']");
                        if (navigator != null)
                        {
                            // The path is absolute, so it starts again from the document root and
                            // reads the Data value of this same item.
                            navigator = navigator.SelectSingleNode("/INSTANCE/PROPERTY[@NAME='Data']/VALUE/child::text()");
                            var value = navigator.Value;

                            IPAddress ip;
                            if (IPAddress.TryParse(value, out ip) &&
                                ip.AddressFamily == AddressFamily.InterNetwork &&
                                ip.ToString() == value)
                                return value;
                        }

                        // Only the first FQDN found is kept; later ones are ignored.
                        if (string.IsNullOrEmpty(fqdn))
                        {
                            var temp = doc.CreateNavigator();
                            temp = temp.SelectSingleNode("/INSTANCE/PROPERTY[@NAME='Name']/VALUE[child::text() = 'FullyQualifiedDomainName']");
                            if (temp != null)
                            {
                                temp = temp.SelectSingleNode("/INSTANCE/PROPERTY[@NAME='Data']/VALUE/child::text()");
                                fqdn = temp.Value;
                            }
                        }
                    }

                if (!string.IsNullOrEmpty(fqdn))
                    return fqdn;
            }

            // Reached when no adapter IPv4 address, no KVP IPv4 address and no non-empty FQDN was
            // found.
            throw new VmException(string.Format(IXREVAN.VM.Properties.Resources.String12, Guest.Name), ErrorScope.VM_ERRSCOPE_VM, VMErrors.VM_ERR_GUEST_URL);
        }
    }
}
