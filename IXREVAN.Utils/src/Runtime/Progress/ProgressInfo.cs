/*
 * Holds a monitor and its text as a read-only pair. ProgressMonitor.ReportInfo compares instances
 * with Equals and ignores a report that equals the current info.
 */
using System;

namespace IXREVAN.Utils.Runtime.Progress
{
    /// <summary>
    /// Represents a structure holding progress information.
    /// </summary>
    public class ProgressInfo
    {
        public readonly ProgressMonitor Initiator;
        public readonly string Text;

        public ProgressInfo(ProgressMonitor initiator, string info)
        {
            this.Initiator = initiator;
            this.Text = info;
        }

        /// <summary>
        /// Only Text is hashed, which stays consistent with Equals; a null Text hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            return Text != null ? Text.GetHashCode() : 0;
        }

        public override bool Equals(object obj)
        {
            var other = obj as ProgressInfo;
            // Initiator is compared by reference, so the same text from two different monitors
            // does not count as equal.
            return other != null && other.Initiator == Initiator && other.Text == Text;
        }
    }

}
