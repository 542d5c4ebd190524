/// <summary>
/// Two classes, each holding a single private long field named userObject.
/// </summary>
internal class TaskProgressReporter
{
    private long userObject;
}

internal class TransferProgressReporter
{
    private long userObject;
}
