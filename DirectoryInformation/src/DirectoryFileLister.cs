/*
 * Prints every file directly inside each top-level folder of the C drive, without descending
 * further.
 */
using System;
using System.IO;

namespace DirectoryInformation
{
	class DirectoryFileLister
	{
		[STAThread]
		static void Main(string[] args)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(@"C:\");


			DirectoryInfo[] arrDirectory = directoryInfo.GetDirectories();
			foreach (DirectoryInfo d in arrDirectory)
			{
				// Exact equality skips folders carrying any other attribute flag, such as Hidden
				// or System.
				if (d.Attributes == FileAttributes.Directory)
				{
					FileInfo[] arrFiles = d.GetFiles();
					foreach (FileInfo f in arrFiles)
					{
						Console.WriteLine(f.ToString());
					}
				}
			}
		}
	}
}
