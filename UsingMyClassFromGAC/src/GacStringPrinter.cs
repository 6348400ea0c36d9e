/*
 * Writes the string returned by MyClass.GetString, from the AssVersion namespace, to the console.
 */
using System;
using AssVersion;
namespace UsingMyClassFromGAC
{
	class GacStringPrinter
	{
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			String strRes=MyClass.GetString();
			Console.WriteLine(strRes);
		}
	}
}
