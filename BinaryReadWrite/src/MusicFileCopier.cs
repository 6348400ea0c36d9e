using System;
using System.IO;

namespace BinaryReadWrite
{
    class MusicFileCopier
    {
        [STAThread]
        static void Main(string[] args)
        {
            /*
             * Create a file stream and associate it with the
             * music file.
             */
            try 
            {
                FileStream fileOne = new FileStream("music.mp3", FileMode.Open);

                /*
                 * Create a binary reader for the file using the
                 * file stream.
                 */
                BinaryReader binReader = new BinaryReader(fileOne);

                /*
                 * Read the whole file into a byte array.
                 */
                byte [] byteArray = binReader.ReadBytes((int)fileOne.Length);
                // Closing the reader also closes fileOne.
                binReader.Close();
                // CreateNew throws IOException when newmusic.mp3 already exists, so an earlier
                // copy is never overwritten; the catch below prints why.
                FileStream fileTwo = new FileStream("newmusic.mp3", FileMode.CreateNew, FileAccess.Write);
               
                /*
                 * Create a binary writer for the file using the
                 * file stream.
                 */
                BinaryWriter binWriter = new BinaryWriter(fileTwo);

                /*
                 * Write the bytes from the array into the file.
                 */
                binWriter.Write(byteArray);
                // Closing flushes buffered bytes to fileTwo and closes it; without this the copy
                // may stay incomplete.
                binWriter.Close();
            }
            catch( Exception e ) when ( e is System.Security.SecurityException || e is IOException )   {
            Console.WriteLine( e.Message );
        }
        }
    }
}
