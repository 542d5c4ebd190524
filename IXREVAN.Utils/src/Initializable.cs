/*
 * Contract pairing an InitializeObject call with a FinalizeObject call.
 */
namespace IXREVAN.Utils;

public interface Initializable
{
	void InitializeObject();

	void FinalizeObject();
}
