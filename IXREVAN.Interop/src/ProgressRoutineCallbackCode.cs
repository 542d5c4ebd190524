/*
 * Values a CopyFileEx progress routine returns to continue, cancel, stop or silence the copy.
 */
namespace IXREVAN.Interop;

public enum ProgressRoutineCallbackCode
{
    PROGRESS_CONTINUE = 0,
    PROGRESS_CANCEL = 1,
    PROGRESS_STOP = 2,
    PROGRESS_QUIET = 3,
}
