namespace IXREVAN.Utils;

/// <summary>
/// A byte array that readers may replace with a larger one; reused across reads.
/// </summary>
public class Buffer
{
	public Buffer(int size)
	{
		BufferedData = new byte[size];
	}

	public byte[] BufferedData { get; set; }
}
