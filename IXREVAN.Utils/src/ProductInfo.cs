using System;
using System.Collections.Generic;

namespace IXREVAN.Utils;

/// <summary>
/// Facts about the running product: names and version from the IXREVAN constants, the descriptor
/// the application sets at start, and the configuration it runs in.
/// </summary>
public static class ProductInfo
{
	private static readonly Version version = new Version(ProductVersion.VERSION);

	public static IProductDescriptor Descriptor { get; set; }

	public static ProductConfig Config { get; set; }

	public static string FullProductName
	{
		get { return ProductInfoConstants.FULL_NAME; }
	}

	/// <summary>
	/// The name without spaces, as used in service addresses.
	/// </summary>
	public static string ShortProductName
	{
		get { return ProductInfoConstants.SHORT_FULL_NAME; }
	}

	public static string ProductID
	{
		get { return ProductInfoConstants.ID; }
	}

	public static Version Version
	{
		get { return version; }
	}

	/// <summary>
	/// The product's key under HKEY_LOCAL_MACHINE.
	/// </summary>
	public static string RegistryPath
	{
		get { return @"SOFTWARE\" + VendorInfoConstants.BRAND + @"\" + ProductInfoConstants.SHORT_EDITION_NAME; }
	}

	/// <summary>
	/// Puts the path and query of url on the given site root.
	/// </summary>
	public static string CreateURL(string site, string url)
	{
		return new Uri(new Uri(site), new Uri(url).PathAndQuery).ToString();
	}
}

/// <summary>
/// A descriptor whose values are all fixed at construction.
/// </summary>
public class StaticProductDescriptor : IProductDescriptor
{
	private readonly string id;
	private readonly ProductType productType;
	private readonly UpgradeType? upgradeType;
	private readonly ProductEdition edition;
	private readonly int allowedEntries;
	private readonly bool isLimited;
	private readonly string entriesName;

	public StaticProductDescriptor(string id, ProductType productType, UpgradeType? upgradeType, ProductEdition edition, int allowedEntries, bool isLimited, string entriesName)
	{
		this.id = id;
		this.productType = productType;
		this.upgradeType = upgradeType;
		this.edition = edition;
		this.allowedEntries = allowedEntries;
		this.isLimited = isLimited;
		this.entriesName = entriesName;
	}

	public string ID { get { return id; } }

	/// <summary>
	/// None when no upgrade type was given.
	/// </summary>
	public UpgradeType UpgradeType { get { return upgradeType ?? UpgradeType.None; } }

	public ProductType ProductType { get { return productType; } }

	public ProductEdition Edition { get { return edition; } }

	public int AllowedEntries { get { return allowedEntries; } }

	public string EntriesName { get { return entriesName; } }

	public bool IsLimited { get { return isLimited; } }
}

/// <summary>
/// Descriptor of a licensed (shareware) product edition; derived classes supply the licence
/// details.
/// </summary>
public abstract class SharewareProductDescriptor : IProductDescriptor
{
	private readonly string id;
	private readonly ProductEdition edition;
	private readonly LicenseType licenseType;
	private readonly int allowedEntries;
	private readonly bool isLimited;
	private readonly string entriesName;

	protected SharewareProductDescriptor(string id, ProductEdition edition, ProductEdition licensedEdition, LicenseType licenseType, int allowedEntries, bool isLimited, string entriesName)
	{
		this.id = id;
		this.edition = edition;
		this.licenseType = licenseType;
		this.allowedEntries = allowedEntries;
		this.isLimited = isLimited;
		this.entriesName = entriesName;
	}

	public string ID { get { return id; } }

	public UpgradeType UpgradeType { get { return ProductInfoConstants.UPGRADE_TYPE; } }

	public ProductType ProductType { get { return ProductType.Shareware; } }

	public ProductEdition Edition { get { return edition; } }

	public LicenseType LicenseType { get { return licenseType; } }

	public int AllowedEntries { get { return allowedEntries; } }

	public string EntriesName { get { return entriesName; } }

	public bool IsLimited { get { return isLimited; } }

	public abstract string Info { get; }

	public abstract KeyValuePair<int, int>[] PreviousInfo { get; }
}
