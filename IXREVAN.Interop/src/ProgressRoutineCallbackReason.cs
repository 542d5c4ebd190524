/*
 * Why CopyFileEx called the progress routine: a chunk finished or a new stream began.
 */
namespace IXREVAN.Interop;

public enum ProgressRoutineCallbackReason
{
    CALLBACK_CHUNK_FINISHED = 0,
    CALLBACK_STREAM_SWITCH = 1,
}
