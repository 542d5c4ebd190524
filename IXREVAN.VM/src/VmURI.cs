/*
 * Packs a machine ID and an encryption password into one string joined by "|:|" and splits it back
 * apart. Parsing splits on every separator, so a password containing "|:|" comes back only up to
 * its first occurrence.
 */
using System;

namespace IXREVAN.VM
{
    public class VmURI
    {
        private const string URI_PARAMS_SEPARATOR = "|:|";

        public VmURI (string uri)
        {
            URI = uri;
            // Split always returns at least one element, so a string with no separator yields the
            // whole string as machine ID and an empty password.
            Params = URI.Split(new string[] { URI_PARAMS_SEPARATOR }, StringSplitOptions.None);
        }

        public VmURI (string machineID, string encriptionPassword) :
            this (machineID + URI_PARAMS_SEPARATOR + encriptionPassword)
        {
        }

        public string GetMachineID()
        {
            return Params.Length == 0 ? string.Empty : Params[0];
        }

        public string GetEncryptionPassword()
        {
            return Params.Length <= 1 ? string.Empty : Params[1];
        }

        public string URI { get; private set; }

        public override string ToString()
        {
            return URI;
        }

        private string[] Params;
    }
}
