/*
 * Progress callback given done and total amounts; returning false cancels.
 */
namespace IXREVAN.VM {
    public delegate bool ProgressRoutine(long doneProgress, long totalProgress);
}
