/*
 * Checks how a tree of ProgressMonitor instances combines weighted child progress into its
 * parents, and how cancellation travels down the tree, escalates, and passes over monitors already
 * done.
 */
using System;
using IXREVAN.Utils.Runtime;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.Utils.Properties;
using Xunit;

public class ProgressMonitorTests
{
    [Fact]
    public void WeightedChildrenMoveNestedParents()
    {
        var root = new ProgressMonitor(null);
        var light = new ProgressMonitor(root, 1);
        // With weights 1 and 3, light at 100 adds 100 × 1/4 = 25 to the root.
        var heavy = new ProgressMonitor(root, 3);
        var leaf = new ProgressMonitor(heavy);
        root.Started();
        light.ReportProgress(100);
        Assert.Equal(25f, root.GetProgress());
        // Leaf at half puts heavy at 50, and the root becomes 25 + 50 × 3/4 = 62.5.
        leaf.ReportProgress(50);
        Assert.Equal(50f, heavy.GetProgress());
        Assert.Equal(62.5f, root.GetProgress());
        // Adding 80 to 50 is capped at 100.
        leaf.IncrementProgress(80);
        Assert.Equal(100f, leaf.GetProgress());
        leaf.Done();
        Assert.Equal(100f, root.GetProgress());
        Assert.Equal(ProgressMonitorState.Done, leaf.State);
        Assert.Throws<ArgumentException>(() => light.ReportProgress(10));
    }

    [Fact]
    public void CancelReachesChildrenEscalatesAndSkipsDoneMonitors()
    {
        var root = new ProgressMonitor(null);
        var child = new ProgressMonitor(root);
        var finished = new ProgressMonitor(root);
        finished.Done();
        // Cancel reaches child but skips the monitor already done, and afterwards the root no
        // longer allows cancellation.
        root.Cancel();
        Assert.True(child.IsCanceled);
        Assert.False(finished.IsCanceled);
        Assert.False(root.AllowCancellation);
        // A later SystemShutdown cancel replaces the type down the tree, but a User cancel after
        // it does not change the type back.
        root.Cancel(CancellationType.SystemShutdown);
        Assert.Equal(CancellationType.SystemShutdown, child.CancellationType);
        root.Cancel(CancellationType.User);
        Assert.Equal(CancellationType.SystemShutdown, root.CancellationType);
        // A monitor created under a cancelled parent starts cancelled, with the parent's type.
        var late = new ProgressMonitor(root);
        Assert.True(late.IsCanceled);
        Assert.Equal(CancellationType.SystemShutdown, late.CancellationType);
        // Once cancelled, a monitor ignores info reports, and GetInfo returns a resource text
        // instead.
        child.ReportInfo("ignored after cancel");
        Assert.Equal(Resources.String155, child.GetInfo().Text);
    }
}
