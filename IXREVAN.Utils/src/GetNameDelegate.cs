/*
 * Contravariant delegate that maps a T value to a string name.
 */
namespace IXREVAN.Utils;

public delegate string GetNameDelegate<in T>(T obj);
