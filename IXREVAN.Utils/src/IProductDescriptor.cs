/*
 * Read-only product description: ID, upgrade and product types, edition, and entry limits.
 */
namespace IXREVAN.Utils;

public interface IProductDescriptor
{
	string ID { get; }

	UpgradeType UpgradeType { get; }

	ProductType ProductType { get; }

	ProductEdition Edition { get; }

	int AllowedEntries { get; }

	string EntriesName { get; }

	bool IsLimited { get; }
}
