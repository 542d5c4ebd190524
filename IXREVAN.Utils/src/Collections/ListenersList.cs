/*
 * Guards a listener list with a reader-writer lock. Add, remove and clear take the write lock, and
 * GetListeners returns an array copy made under the read lock, so callers can iterate without
 * holding the lock.
 */
using System.Collections.Generic;
using System.Threading;

namespace IXREVAN.Utils.Collections;

public class ListenersList<T>
{
	private List<T> listeners;

	/// <summary>
	/// Public, so other code can hold this lock too; SupportsRecursion lets the holding thread
	/// re-enter it.
	/// </summary>
	public readonly ReaderWriterLockSlim Lock;

	public ListenersList()
	{
		listeners = new List<T>();
		Lock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
	}

	public void AddListener(T listener)
	{
		Lock.EnterWriteLock();
		try
		{
			listeners.Add(listener);
		}
		finally
		{
			Lock.ExitWriteLock();
		}
	}

	public void RemoveListener(T listener)
	{
		Lock.EnterWriteLock();
		try
		{
			listeners.Remove(listener);
		}
		finally
		{
			Lock.ExitWriteLock();
		}
	}

	public T[] GetListeners()
	{
		Lock.EnterReadLock();
		try
		{
			return listeners.ToArray();
		}
		finally
		{
			Lock.ExitReadLock();
		}
	}

	public void Clear()
	{
		Lock.EnterWriteLock();
		try
		{
			listeners.Clear();
		}
		finally
		{
			Lock.ExitWriteLock();
		}
	}
}
