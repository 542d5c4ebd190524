/*
 * Copies every file of a source directory into a destination, creating the destination first, and
 * repeats this for each subdirectory unless recursion is off. A missing source copies nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace IXREVAN.Utils
{
	public class FileSystem
{
	public static void CopyDirectory(string destinationDir, string sourceDir, bool recursive = true)
	{
		var dir = new DirectoryInfo(sourceDir);
		if( !dir.Exists )
			return;
		// create directory 
		Directory.CreateDirectory(destinationDir);
		// get files 
		foreach( var f in dir.GetFiles() )
		{
			// CopyTo without an overwrite flag throws if the destination already holds a file of
			// that name.
			f.CopyTo(Path.Combine(destinationDir, f.Name));
		}
		// copy subdir 
		if( recursive )
		{
			foreach( var d in dir.GetDirectories() )
			{
				CopyDirectory(Path.Combine(destinationDir, d.Name), d.FullName);
			}
		}
	}
}
}
