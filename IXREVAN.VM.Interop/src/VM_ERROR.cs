/// <summary>
/// The last error as native callers read it (GetLastVmError): a zero-terminated wide message, the
/// ErrorScope number and the system error code.
/// </summary>
internal struct VM_ERROR
{
	public unsafe char* message;

	public int scope;

	public uint systemError;
}
