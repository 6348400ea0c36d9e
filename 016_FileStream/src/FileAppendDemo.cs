using System;
using System.IO;
using System.Text;

namespace FileStream
{
	class FileAppendDemo
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			StreamReader f = new StreamReader("1.txt");
			string s = f.ReadToEnd();
			// Closing first lets the writer open the same file.
			f.Close();
			Console.WriteLine(s);
			
			// Appends UTF-16 text whatever the file's existing encoding.
			StreamWriter fs = new StreamWriter("1.txt", true, Encoding.Unicode);
			fs.Write("Добавляем текст");
			fs.Close();
			f = new StreamReader("1.txt");
			s = f.ReadToEnd();
			f.Close();
			Console.WriteLine(s);
		}
	}
}
