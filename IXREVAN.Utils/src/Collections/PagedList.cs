/*
 * Stores a list in fixed-size pages held by a fixed-length outer array, so inserts and removals
 * can move whole pages by swapping references. Elements occupy the absolute positions first
 * through last across pages, and position p is stored at pages[p / PageSize][p % PageSize]. The
 * code keeps first on page 0. Pages past last stay allocated as spares: inserts rotate them into
 * place, removals rotate emptied pages back behind the tail, and Compact releases them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IXREVAN.Utils.Collections;

public class PagedList<T> : IList<T>, ICollection<T>, IEnumerable<T>, IEnumerable, IList, ICollection
{
	/// <summary>
	/// Reads each Current through the list's indexer. After the end, current stays at Count and
	/// MoveNext keeps returning false.
	/// </summary>
	protected class PagedListEnumerator : IEnumerator<T>, IDisposable, IEnumerator
	{
		protected int current;

		protected PagedList<T> list;

		object IEnumerator.Current => Current;

		public T Current => list[current];

		public PagedListEnumerator(PagedList<T> list)
		{
			current = -1;
			this.list = list;
		}

		public void Dispose()
		{
		}

		public bool MoveNext()
		{
			if (current < list.Count)
			{
				current++;
			}
			return current < list.Count;
		}

		public void Reset()
		{
			current = -1;
		}
	}

	public readonly int PageSize;

	/// <summary>
	/// Never replaced after construction; a slot stays null until a page is first needed there.
	/// </summary>
	protected T[][] pages;

	/// <summary>
	/// Absolute position of list index 0, or -1 when empty, as is last; Count is last - first + 1.
	/// </summary>
	protected int first;

	protected int last;

	public int NumPages => pages.Length;

	bool IList.IsReadOnly => IsReadOnly;

	bool IList.IsFixedSize => false;

	int ICollection.Count => Count;

	object ICollection.SyncRoot => this;

	bool ICollection.IsSynchronized => false;

	object IList.this[int index]
	{
		get
		{
			return this[index];
		}
		set
		{
			this[index] = (T)value;
		}
	}

	/// <summary>
	/// Capacity is fixed at pageSize * numPages positions, which is 524288 with the defaults.
	/// </summary>
	public PagedList(int pageSize = 512, int numPages = 1024)
	{
		PageSize = pageSize;
		pages = new T[numPages][];
		first = (last = -1);
	}

	public int Count
	{
		get
		{
			if (last >= 0)
			{
				return last - first + 1;
			}
			return 0;
		}
	}

	public bool IsReadOnly => false;

	/// <summary>
	/// With PageSize 512 and first 10, index 600 is position 610, which is page 1, offset 98.
	/// </summary>
	public T this[int index]
	{
		get
		{
			index += first;
			if (index > last || index < first)
			{
				throw new IndexOutOfRangeException();
			}
			int pageIndex = index / PageSize;
			int offset = index % PageSize;
			return pages[pageIndex][offset];
		}
		set
		{
			index += first;
			if (index > last || index < first)
			{
				throw new IndexOutOfRangeException();
			}
			int pageIndex = index / PageSize;
			int offset = index % PageSize;
			pages[pageIndex][offset] = value;
		}
	}

	public void Clear()
	{
		first = (last = -1);
	}

	/// <summary>
	/// Keeps the first leaveBlocks allocated pages after the page holding last and nulls the rest,
	/// stopping at the first null slot. With leaveBlocks 1, last on page 2 and spares on pages 3 to
	/// 5, page 3 stays and pages 4 and 5 are dropped.
	/// </summary>
	public void Compact(int leaveBlocks = 1)
	{
		int pageIndex = last / PageSize + 1;
		while (pageIndex < pages.Length && pages[pageIndex] != null)
		{
			if (leaveBlocks <= 0)
			{
				pages[pageIndex] = null;
			}
			pageIndex++;
			leaveBlocks--;
		}
	}

	/// <summary>
	/// Scans from first to last with object.Equals. With PageSize 4 and first 2, a hit at page 1
	/// offset 1 returns 4 + 1 - 2 = 3.
	/// </summary>
	public int IndexOf(T item)
	{
		if (first == -1)
		{
			return -1;
		}
		int lastOffset = last % PageSize + 1;
		for (int i = 0; i <= last / PageSize; i++)
		{
			int offset = ((i == 0) ? first : 0);
			for (int end = ((i == last / PageSize) ? lastOffset : PageSize); offset < end; offset++)
			{
				if (object.Equals(pages[i][offset], item))
				{
					return i * PageSize + offset - first;
				}
			}
		}
		return -1;
	}

	/// <summary>
	/// Appends go through AddRange. Otherwise whole pages are rotated in at the insertion page,
	/// displaced elements are pulled back into the last partly filled new page, and
	/// CompactTailPages slides later elements down. moveFrom is the absolute position of the next
	/// displaced element, available is how many displaced elements remain on its page, and filled
	/// is the used slots of the current new page.
	/// </summary>
	public void InsertRange(int index, IEnumerable<T> collection)
	{
		int position = first + index;
		if (position == last + 1 || (first == -1 && index == 0))
		{
			AddRange(collection);
			return;
		}
		IEnumerator<T> enumerator = collection.GetEnumerator();
		int pageIndex = 0;
		int pageOffset = 0;
		int moveTo = 0;
		int moveFrom = first;
		int available = PageSize - first;
		int filled = 0;
		if (index != 0)
		{
			if (position > last + 1 || index < 0)
			{
				throw new IndexOutOfRangeException();
			}
			moveTo = (moveFrom = position);
			pageIndex = moveTo / PageSize;
			pageOffset = moveTo % PageSize;
			// Mid-page start: the target page's tail is copied to the same offsets of a spare page
			// rotated in after it, so the tail sits PageSize positions later. New items fill the
			// freed tail, and any slots they leave unused are refilled from that copy.
			if (pageOffset != 0)
			{
				moveFrom = moveTo + PageSize;
				available = PageSize - pageOffset;
				int unusedPageIndex = GetLastUnusedPageIndex();
				T[] page = ((unusedPageIndex >= pages.Length || pages[unusedPageIndex] == null) ? new T[PageSize] : pages[unusedPageIndex]);
				Array.Copy(pages, pageIndex + 1, pages, pageIndex + 2, unusedPageIndex - pageIndex - 1);
				pages[pageIndex + 1] = page;
				Array.Copy(pages[pageIndex], pageOffset, pages[pageIndex + 1], pageOffset, available);
				last += PageSize;
				for (; filled < available && enumerator.MoveNext(); filled++)
				{
					pages[pageIndex][pageOffset + filled] = enumerator.Current;
				}
				moveTo += available;
				if (filled < available)
				{
					int remaining = available - filled;
					Array.Copy(pages[pageIndex + 1], pageOffset, pages[pageIndex], pageOffset + filled, remaining);
					moveFrom += remaining;
					available -= remaining;
				}
				pageIndex++;
				filled = 0;
			}
		}
		while (enumerator.MoveNext())
		{
			if (filled == 0)
			{
				int unusedPageIndex = GetLastUnusedPageIndex();
				T[] page = ((unusedPageIndex >= pages.Length || pages[unusedPageIndex] == null) ? new T[PageSize] : pages[unusedPageIndex]);
				Array.Copy(pages, pageIndex, pages, pageIndex + 1, unusedPageIndex - pageIndex);
				pages[pageIndex] = page;
				if (pageIndex == 0)
				{
					first = 0;
				}
				moveFrom += PageSize;
				last += PageSize;
			}
			pages[pageIndex][filled] = enumerator.Current;
			filled++;
			moveTo++;
			if (filled == PageSize)
			{
				filled = 0;
				pageIndex++;
			}
		}
		// Displaced elements fill the last new page's free slots. A page emptied this way is
		// rotated behind the tail, and last drops by PageSize.
		if (filled != 0)
		{
			int free = PageSize - filled;
			int count = Math.Min(free, available);
			Array.Copy(pages[pageIndex + 1], moveFrom % PageSize, pages[pageIndex], filled, count);
			moveFrom += count;
			moveTo += count;
			available -= count;
			filled += count;
			if (available == 0)
			{
				T[] emptyPage = pages[pageIndex + 1];
				int lastPage = last / PageSize;
				Array.Copy(pages, pageIndex + 2, pages, pageIndex + 1, lastPage - pageIndex - 1);
				pages[lastPage] = emptyPage;
				moveFrom -= PageSize;
				last -= PageSize;
			}
			if (free > count)
			{
				count = free - count;
				Array.Copy(pages[pageIndex + 1], moveFrom % PageSize, pages[pageIndex], filled, count);
				moveTo += count;
				moveFrom += count;
				available = PageSize - count;
			}
		}
		CompactTailPages(moveTo, moveFrom, available);
	}

	public void Insert(int index, T item)
	{
		int position = first + index;
		if (position == last + 1 || (first == -1 && index == 0))
		{
			Add(item);
			return;
		}
		// Uses the free slot before first when first > 0. Otherwise a spare page becomes page 0
		// with the item in its last slot, so with PageSize 4, first 0 and last 5 become 3 and 9.
		if (index == 0)
		{
			if (first > 0)
			{
				first--;
				pages[0][first] = item;
				return;
			}
			int unusedPageIndex = GetLastUnusedPageIndex();
			T[] page = ((unusedPageIndex >= pages.Length || pages[unusedPageIndex] == null) ? new T[PageSize] : pages[unusedPageIndex]);
			Array.Copy(pages, 0, pages, 1, unusedPageIndex);
			pages[0] = page;
			int offset = PageSize - 1;
			pages[0][offset] = item;
			first += offset;
			last += PageSize;
			return;
		}
		if (position > last + 1 || index < 0)
		{
			throw new IndexOutOfRangeException();
		}
		// Shifts each page from the new last back to the target right by one, carrying the
		// previous page's final element into slot 0. For example, a b c d | e f with x inserted at
		// index 2 becomes a b x c | d e f.
		last++;
		int pageIndex = last / PageSize;
		int pageOffset = last % PageSize;
		if (pages[pageIndex] == null)
		{
			pages[pageIndex] = new T[PageSize];
		}
		int targetPage = position / PageSize;
		int targetOffset = position % PageSize;
		for (; pageIndex != targetPage; pageIndex--)
		{
			if (pageOffset > 0)
			{
				Array.Copy(pages[pageIndex], 0, pages[pageIndex], 1, pageOffset);
			}
			pageOffset = PageSize - 1;
			pages[pageIndex][0] = pages[pageIndex - 1][pageOffset];
		}
		Array.Copy(pages[targetPage], targetOffset, pages[targetPage], targetOffset + 1, pageOffset - targetOffset);
		pages[targetPage][targetOffset] = item;
	}

	/// <summary>
	/// Returns the last allocated spare after the page holding last, or the first slot past that
	/// page when that spare slot is null or out of range. Callers reuse the page found there or
	/// create a new one, shift the pages from the insertion slot up to it by one, and store it at
	/// the insertion slot, so the reused page moves rather than appearing twice.
	/// </summary>
	protected int GetLastUnusedPageIndex()
	{
		int i;
		for (i = last / PageSize + 1; i < pages.Length - 1 && pages[i + 1] != null; i++)
		{
		}
		return i;
	}

	public void RemoveAt(int index)
	{
		RemoveRange(index, 1);
	}

	public void RemoveRange(int index, int count)
	{
		int lastRemoved = first + index + count - 1;
		if (index < 0 || lastRemoved > last)
		{
			throw new IndexOutOfRangeException();
		}
		if (count == Count)
		{
			Clear();
			return;
		}
		if (lastRemoved == last)
		{
			last -= count;
			return;
		}
		// Once first passes page 0, the emptied leading pages rotate behind the tail, and first
		// and last drop by their span. With PageSize 4, first 1, last 9 and count 5, the result is
		// first 2 and last 5.
		if (index == 0)
		{
			first += count;
			if (first >= PageSize)
			{
				int emptyPages = first / PageSize;
				int shift = PageSize;
				if (emptyPages == 1)
				{
					T[] page = pages[0];
					int lastPage = last / PageSize;
					Array.Copy(pages, emptyPages, pages, 0, lastPage);
					pages[lastPage] = page;
				}
				else
				{
					T[][] removedPages = new T[emptyPages][];
					Array.Copy(pages, 0, removedPages, 0, emptyPages);
					int usedPages = last / PageSize - emptyPages + 1;
					Array.Copy(pages, emptyPages, pages, 0, usedPages);
					Array.Copy(removedPages, 0, pages, usedPages, emptyPages);
					shift *= emptyPages;
				}
				first -= shift;
				last -= shift;
			}
			return;
		}
		// Same-page case, where the range and the element after it share a page: the rest of the
		// page slides left, the next page's head fills its end, and CompactTailPages shifts the
		// remainder down by count.
		int removeStart = first + index;
		int startPage = removeStart / PageSize;
		int removeEnd = lastRemoved;
		int endPage = (removeEnd + 1) / PageSize;
		int startOffset = removeStart % PageSize;
		if (startPage == endPage)
		{
			int endOffset = removeEnd % PageSize;
			int chunk = PageSize - 1 - endOffset;
			Array.Copy(pages[startPage], endOffset + 1, pages[startPage], startOffset, chunk);
			removeStart += chunk;
			removeEnd += chunk;
			startOffset += chunk;
			if (removeEnd < last)
			{
				chunk = Math.Min(count, last - removeEnd);
				Array.Copy(pages[startPage + 1], 0, pages[startPage], startOffset, chunk);
				removeStart += chunk;
				removeEnd += chunk;
				CompactTailPages(removeStart, removeEnd + 1, PageSize - count);
			}
			else
			{
				last -= count;
			}
			return;
		}
		// Pages wholly inside the range rotate behind the tail, lowering last and removeEnd by
		// their span. Elements after the range then fill the start page's gap.
		if (startOffset > 0)
		{
			startPage++;
		}
		int wholePages = endPage - startPage;
		if (wholePages > 0)
		{
			int shift = PageSize;
			if (wholePages == 1)
			{
				T[] page = pages[startPage];
				int lastPage = last / PageSize;
				Array.Copy(pages, endPage, pages, startPage, lastPage - endPage + 1);
				pages[lastPage] = page;
			}
			else
			{
				T[][] removedPages = new T[wholePages][];
				Array.Copy(pages, startPage, removedPages, 0, wholePages);
				int usedPages = last / PageSize + 1;
				Array.Copy(pages, endPage, pages, startPage, usedPages - endPage);
				int destinationIndex = usedPages - wholePages;
				Array.Copy(removedPages, 0, pages, destinationIndex, wholePages);
				shift *= wholePages;
			}
			last -= shift;
			removeEnd -= shift;
		}
		int startFree = PageSize - startOffset;
		int endUsed = (removeEnd + 1) % PageSize;
		if (startFree + endUsed <= 0)
		{
			return;
		}
		int moveTo = removeStart;
		int moveFrom = removeEnd + 1;
		int toFill = startFree;
		int moved = 0;
		int available = PageSize - endUsed;
		if (startFree > 0)
		{
			moved = Math.Min(toFill, available);
			Array.Copy(pages[startPage], moveFrom % PageSize, pages[startPage - 1], moveTo % PageSize, moved);
			moveTo += moved;
			moveFrom += moved;
			available -= moved;
			toFill -= moved;
			if (available == 0)
			{
				T[] page = pages[startPage];
				int lastPage = last / PageSize;
				Array.Copy(pages, startPage + 1, pages, startPage, lastPage - startPage);
				pages[lastPage] = page;
				last -= PageSize;
				moveFrom -= PageSize;
			}
			if (toFill > 0 && moveFrom < last)
			{
				available = Math.Min(PageSize, last - moveFrom);
				moved = Math.Min(toFill, available);
				Array.Copy(pages[startPage], moveFrom % PageSize, pages[startPage - 1], moveTo % PageSize, moved);
				moveTo += moved;
				moveFrom += moved;
				available -= moved;
			}
		}
		if (available == 0)
		{
			last -= moved;
		}
		else
		{
			CompactTailPages(moveTo, moveFrom, available);
		}
	}

	/// <summary>
	/// Closes a gap of tail = PageSize - nextPageAvailable positions. While moveFromOffsetStart is
	/// below last, each pass copies nextPageAvailable elements from the source page, then up to
	/// tail elements from the next page, into the target page. Afterwards last drops by tail.
	/// </summary>
	protected void CompactTailPages(int moveToOffsetStart, int moveFromOffsetStart, int nextPageAvailable)
	{
		int tail = PageSize - nextPageAvailable;
		int targetPage = moveToOffsetStart / PageSize;
		int sourcePage = targetPage;
		while (moveFromOffsetStart < last)
		{
			Array.Copy(pages[sourcePage], moveFromOffsetStart % PageSize, pages[targetPage], moveToOffsetStart % PageSize, nextPageAvailable);
			moveToOffsetStart += nextPageAvailable;
			moveFromOffsetStart += nextPageAvailable;
			sourcePage++;
			int count = Math.Min(tail, last - moveFromOffsetStart);
			if (count > 0)
			{
				Array.Copy(pages[sourcePage], moveFromOffsetStart % PageSize, pages[targetPage], moveToOffsetStart % PageSize, tail);
				moveToOffsetStart += count;
				moveFromOffsetStart += count;
				targetPage++;
			}
		}
		last -= tail;
	}

	/// <summary>
	/// Reuses a page left in its slot by Clear or by removals and allocates only when the slot is
	/// null. The first add on an empty list sets first to 0.
	/// </summary>
	public void Add(T item)
	{
		last++;
		if (last == 0)
		{
			first = 0;
		}
		int pageIndex = last / PageSize;
		int offset = last % PageSize;
		if (pages[pageIndex] == null)
		{
			pages[pageIndex] = new T[PageSize];
		}
		pages[pageIndex][offset] = item;
	}

	public void AddRange(IEnumerable<T> collection)
	{
		foreach (T item in collection)
		{
			Add(item);
		}
	}

	public bool Contains(T item)
	{
		return IndexOf(item) >= 0;
	}

	public void CopyTo(T[] array, int arrayIndex)
	{
		CopyToImpl(array, arrayIndex);
	}

	public bool Remove(T item)
	{
		int index = IndexOf(item);
		if (index < 0)
		{
			return false;
		}
		RemoveAt(index);
		return true;
	}

	public IEnumerator<T> GetEnumerator()
	{
		return new PagedListEnumerator(this);
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	int IList.Add(object value)
	{
		Add((T)value);
		return Count - 1;
	}

	bool IList.Contains(object value)
	{
		return Contains((T)value);
	}

	void IList.Clear()
	{
		Clear();
	}

	int IList.IndexOf(object value)
	{
		return IndexOf((T)value);
	}

	void IList.Insert(int index, object value)
	{
		Insert(index, (T)value);
	}

	void IList.Remove(object value)
	{
		Remove((T)value);
	}

	void IList.RemoveAt(int index)
	{
		RemoveAt(index);
	}

	void ICollection.CopyTo(Array array, int arrayIndex)
	{
		CopyToImpl(array, arrayIndex);
	}

	/// <summary>
	/// When a chunk reaches the end of the array, only array.Length - arrayIndex elements are
	/// copied and the loop stops.
	/// </summary>
	protected void CopyToImpl(Array array, int arrayIndex)
	{
		if (first == -1)
		{
			return;
		}
		int position = first;
		int pageIndex = position / PageSize;
		int offset = position % PageSize;
		while (position <= last)
		{
			int count = Math.Min(PageSize - offset, last - position + 1);
			if (arrayIndex + count < array.Length)
			{
				Array.Copy(pages[pageIndex], offset, array, arrayIndex, count);
				arrayIndex += count;
				position += count;
				pageIndex++;
				offset = 0;
				continue;
			}
			Array.Copy(pages[pageIndex], offset, array, arrayIndex, array.Length - arrayIndex);
			break;
		}
	}
}
