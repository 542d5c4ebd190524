/*
 * Finds a name not yet used by existing objects, comparing names case-insensitively. Each public
 * method first collects the upper-cased names that start with the base name, then tries numbered
 * candidates until one is free. Names come from the getter, or from ToString when no getter is
 * given.
 */
using System;
using System.Collections.Generic;
namespace IXREVAN.Utils
{
	public static class NameGenerator
{
	public static string CreateCopyOf<T>(string baseName, IEnumerable<T> existingObjects, GetNameDelegate<T> nameGetter = null)
	{
		var names = StartingWithUpper(baseName, existingObjects, nameGetter);
		// A free base name is returned as is. Otherwise the first try uses one resource format,
		// and later tries use another with the counter starting at 2.
		if( !names.Contains(baseName.ToUpper()) ) return baseName;
		int i = 1;
		string currentName = String.Format(Properties.Resources.String380, baseName);
		while( names.Contains(currentName.ToUpper()) )
		{
			i++;
			currentName = String.Format(Properties.Resources.String385, baseName, i);
		}
		return currentName;
	}
	public static string CreateNextName<T>(string baseName, IEnumerable<T> existingObjects, GetNameDelegate<T> nameGetter = null)
	{
		var names = StartingWithUpper(baseName, existingObjects, nameGetter);
		int i = 1;
		string currentName = baseName;
		while( names.Contains(currentName.ToUpper()) )
		{
			i++;
			// The base name is tried first, then "Base (2)", "Base (3)" and so on.
			currentName = string.Format("{0} ({1})", baseName, i);
		}
		return currentName;
	}
	public static string GenerateName<T>(string baseName, IEnumerable<T> existingObjects, GetNameDelegate<T> nameGetter = null, string format = null)
	{
		var names = StartingWithUpper(baseName, existingObjects, nameGetter);
		int i = 1;
		// Numbering starts at 1, so the bare base name is never returned. A custom format gets the
		// base as {0} and the number as {1}.
		string currentName = String.Format(format ?? "{0} {1}", baseName, i);
		while( names.Contains(currentName.ToUpper()) )
		{
			i++;
			currentName = String.Format(format ?? "{0} {1}", baseName, i);
		}
		return currentName;
	}
	private static HashSet<string> StartingWithUpper<T>(string baseName, IEnumerable<T> existingObjects, GetNameDelegate<T> nameGetter)
	{
		var res = new HashSet<string>();
		foreach( var obj in existingObjects )
		{
			var name = nameGetter == null ? obj.ToString() : nameGetter(obj);
			if( name.StartsWith(baseName, StringComparison.OrdinalIgnoreCase) )
				res.Add(name.ToUpper());
		}
		return res;
	}
}
}
