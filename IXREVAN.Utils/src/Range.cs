namespace IXREVAN.Utils;

/// <summary>
/// A pair of bounds. Whether End is inclusive is up to the user (date ranges of whole days keep
/// the last day as End; GetHistoricalRange moves it one day on for an exclusive end).
/// </summary>
public struct Range<T>
{
	public Range(T start, T end)
	{
		Start = start;
		End = end;
	}

	public T Start { get; set; }

	public T End { get; set; }

	public override string ToString()
	{
		return Start + " - " + End;
	}
}
