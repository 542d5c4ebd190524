namespace IXREVAN.Utils;

/// <summary>
/// Outcome of handling a storage (database) failure.
/// </summary>
public enum StorageError
{
	None
}
