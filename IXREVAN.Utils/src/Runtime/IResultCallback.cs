/*
 * Callback contract that receives one IResult per ProcessResult call.
 */
namespace IXREVAN.Utils.Runtime;

public interface IResultCallback
{
	void ProcessResult(IResult result);
}
