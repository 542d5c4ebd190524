/*
 * Contract for receiving rows one at a time, each as column values.
 */
namespace IXREVAN.Utils.CSV;

public interface ICSVParser
{
	void ProcessRow(string[] columnValues);
}
