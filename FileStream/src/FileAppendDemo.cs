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
			// The encoding that the reader found (UTF-8 unless a byte-order mark names another).
			Encoding encoding = f.CurrentEncoding;
			// Closing first lets the writer open the same file.
			f.Close();
			Console.WriteLine(s);
			
			// Appends in the file's own encoding (UTF-16 for a UTF-16 file), so it reads back whole.
			StreamWriter fs = new StreamWriter("1.txt", true, encoding);
			fs.Write("Добавляем текст");
			fs.Close();
			f = new StreamReader("1.txt");
			s = f.ReadToEnd();
			f.Close();
			Console.WriteLine(s);
		}
	}
}
