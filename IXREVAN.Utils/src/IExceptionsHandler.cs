/*
 * Contract for handling crashes, memory errors and storage errors, turning a DbException into a
 * StorageError, and logging unhandled errors.
 */
using System;
using System.Data.Common;

namespace IXREVAN.Utils;

public interface IExceptionsHandler
{
	void HandleCrash(Exception ex);

	void HandleCrash(Exception ex, bool allowSendReport);

	void HandleMemoryError(Exception ex);

	StorageError HandleDbException(DbException ex);

	void HandleStorageError(StorageError error);

	void LogUnhandledError(string title, Exception ex);
}
