using System.Security.AccessControl;

namespace IXREVAN.Utils.WindowsRegistry;

/// <summary>
/// Access control of a registry key to be created (RegistrySecurity is sealed); its binary form
/// goes into the SECURITY_ATTRIBUTES of RegCreateKeyEx.
/// </summary>
public class RegistrySecurityExt : ObjectSecurity<RegistryRights>
{
	public RegistrySecurityExt()
		: base(true, ResourceType.RegistryKey)
	{
	}
}
