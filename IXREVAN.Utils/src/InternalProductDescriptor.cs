/*
 * Describes an internal product. Only the ID and the settable entries name vary; upgrade type and
 * edition are always None, allowed entries is zero and the product is never limited.
 */
using System;
using IXREVAN.Utils.Extensions;
namespace IXREVAN.Utils
{
	public class InternalProductDescriptor : IProductDescriptor
{
	private String id;
	public InternalProductDescriptor(String id)
	{
		this.id = id;
	}
	public String ID
	{
		get
		{
			return id;
		}
	}
	public UpgradeType UpgradeType
	{
		get
		{
			return UpgradeType.None;
		}
	}
	public ProductType ProductType
	{
		get
		{
			return ProductType.Internal;
		}
	}
	public ProductEdition Edition
	{
		get
		{
			return ProductEdition.None;
		}
	}
	public Int32 AllowedEntries
	{
		get
		{
			return 0;
		}
	}
	public string EntriesName
	{
		get;
		set;
	}
	public Boolean IsLimited
	{
		get
		{
			return false;
		}
	}
}
}
