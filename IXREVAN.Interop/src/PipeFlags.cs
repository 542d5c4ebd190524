/*
 * Open-mode flags for CreateNamedPipe and CreateFile, combined with bitwise OR.
 */
namespace IXREVAN.Interop;

public static class PipeFlags
{
    public const uint FILE_FLAG_FIRST_PIPE_INSTANCE = 0x00080000;
    public const uint FILE_FLAG_WRITE_THROUGH = 0x80000000;
    public const uint FILE_FLAG_OVERLAPPED = 0x40000000;
}
