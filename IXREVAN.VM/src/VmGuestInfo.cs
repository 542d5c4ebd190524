/*
 * Describes a guest VM by name, location, description, a URI string and attribute flags, all fixed
 * at construction. Attributes is a bit set; VM_GUEST_ATTR_ENCRYPTED is its lowest bit and is
 * tested with a bitwise AND.
 */
namespace IXREVAN.VM
{
    public class VmGuestInfo
    {
        public const int VM_GUEST_ATTR_ENCRYPTED = 0x00000001;
        
        public VmGuestInfo (string name, string location, string description, string uri, int attributes = 0)
        {
            Name = name;
            Location = location;
            Description = description;
            URI = uri;
            Attributes = attributes;
        }

        public string Name { get; private set; }
        public string Location { get; private set; }
        public string Description { get; private set; }
        public string URI { get; private set; }
        public int Attributes { get; private set; }

        public override string ToString ()
        {
            // Gives e.g. "Dev (Windows guest)"; Location, URI and Attributes are left out.
            return string.Format ("{0} ({1})", Name, Description);
        }
    }
}
