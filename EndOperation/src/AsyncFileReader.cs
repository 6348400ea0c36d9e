/*
 * Reads all of text.txt asynchronously, loops while the read may still be pending, then waits for
 * it and prints the bytes as text.
 */
using System;
using System.Text;
using System.IO;
 
namespace EndOperation
{
    class AsyncFileReader
    {
        [STAThread]
        static void Main(string[] args)
        {
            FileStream fs=new FileStream("text.txt",FileMode.Open);
            byte[] bt = new byte[fs.Length];
            IAsyncResult _iar = fs.BeginRead(bt, 0, bt.Length, null, null);
            for (Int32 i = 0; i < 10000000; i++)
            {

            }
            // Blocks until the read completes, so it must come before Close.
            fs.EndRead(_iar);
            fs.Close();

            Console.Write(Encoding.Default.GetString(bt));
        }
    }
}
