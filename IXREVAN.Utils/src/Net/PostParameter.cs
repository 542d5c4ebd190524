/*
 * Name and value pair, both fixed at construction.
 */
namespace IXREVAN.Utils.Net
{
	public class PostParameter
	{
		public readonly string Name;
		public readonly string Value;

		public PostParameter(string name, string value)
		{
			Name = name;
			Value = value;
		}
	}
}
