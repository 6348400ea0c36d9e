/*
 * Reads all of text.txt asynchronously, printing progress while polling for completion, then
 * decodes the bytes with the default encoding and prints the text.
 */
using System;
using System.IO;
namespace Pooling
{
 class AsyncFileReader
 {
    [STAThread]
    static void Main(string[] args)
    {
    FileStream fStream= new FileStream("text.txt", FileMode.Open);
    // The buffer is sized to the file length, so one read requests the whole file.
    byte[] buffer = new byte[fStream.Length];
    Console.Write("Выполнение метода Read асинхронно.");
    IAsyncResult res = fStream.BeginRead(buffer, 0, buffer.Length, null, null);
    while (res.IsCompleted == false) Console.Write("Процесс идет");
    fStream.Close();
    Console.WriteLine();
    string str= System.Text.Encoding.Default.GetString(buffer);
    Console.Write(str);
    }
   }
}
