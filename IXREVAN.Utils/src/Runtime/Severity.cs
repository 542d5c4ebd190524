/*
 * Severity levels with gapped values rising from OK at 0 to FatalError at 25.
 */
namespace IXREVAN.Utils.Runtime;

public enum Severity
{
	OK,
	Info = 1,
	Cancel = 5,
	Terminate,
	Warning = 0xB,
	Incomplete = 0xC,
	Error = 0xF,
	SevereError = 0x10,
	CriticalError = 0x14,
	FatalError = 0x19
}
