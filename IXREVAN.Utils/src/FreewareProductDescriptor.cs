/*
 * Freeware descriptor that fixes the product type and passes its other settings on to the static
 * descriptor base.
 */
using IXREVAN.Utils.Extensions;
namespace IXREVAN.Utils
{
	public class FreewareProductDescriptor : StaticProductDescriptor
{
	public FreewareProductDescriptor(string id, ProductEdition edition = ProductEdition.None, int allowedEntries = 0)
		: base(id, ProductType.Freeware, null, edition, allowedEntries, false, Properties.Resources.String66)
	{
	}
}
}
