/*
 * Runs each small console program through Programs.Run in a new folder from Programs.NewFolder,
 * after seeding that folder with any input files the program reads. Each test then checks either
 * the returned console text or the files the program leaves behind. Every test owns its own
 * folder, so tests share no state and can run in any order. Expected output uses
 * Environment.NewLine where the program writes whole lines, and a raw '\n' where file contents are
 * echoed exactly as stored.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    public class ConsoleProgramTests
    {
        [Fact]
        public void PrecisionCounterPrintsBothTimingsInSeconds()
        {
            string[] lines = Programs.Run("PrecisionCounter", Programs.NewFolder()).Split('\n');
            // Each timing line holds a label, a colon and a number. The text after the first colon
            // is trimmed and parsed with the current culture, so a decimal comma parses where the
            // culture uses one.
            float[] times = lines.Where(l => l.Contains("(сек):"))
                .Select(l => float.Parse(l.Substring(l.IndexOf(':') + 1).Trim(), CultureInfo.CurrentCulture)).ToArray();
            // Exactly two timings must appear, and each must be under a minute. Only the first
            // must be strictly positive, so the second may be zero.
            Assert.Equal(2, times.Length);
            Assert.All(times, t => Assert.InRange(t, 0f, 60f));
            Assert.True(times[0] > 0f);
        }

        [Fact]
        public void BinaryReadWriteCopiesTheWholeMusicFile()
        {
            string dir = Programs.NewFolder();
            // A fixed seed makes the random content the same on every run. The byte-for-byte
            // comparison below catches any dropped, repeated or reordered chunk in the copy.
            byte[] music = new byte[1200000];
            new Random(1).NextBytes(music);
            File.WriteAllBytes(Path.Combine(dir, "music.mp3"), music);
            Programs.Run("BinaryReadWrite", dir);
            Assert.Equal(music, File.ReadAllBytes(Path.Combine(dir, "newmusic.mp3")));
        }

        [Fact]
        public void BinaryReadWriteSaysWhyItCopiesNothing()
        {
            string dir = Programs.NewFolder();
            // With no source file present, the output must name the missing music.mp3.
            Assert.Contains("music.mp3", Programs.Run("BinaryReadWrite", dir));
            File.WriteAllText(Path.Combine(dir, "music.mp3"), "new music");
            File.WriteAllText(Path.Combine(dir, "newmusic.mp3"), "old copy");
            // With both files present, the output must name the existing target, and the next
            // assert shows that the target is left as it was rather than overwritten.
            Assert.Contains("newmusic.mp3", Programs.Run("BinaryReadWrite", dir));
            Assert.Equal("old copy", File.ReadAllText(Path.Combine(dir, "newmusic.mp3")));
        }

        [Fact]
        public void DirectoryInformationListsFilesOfPlainSubFoldersOnly()
        {
            string dir = Programs.NewFolder();
            // Path.Combine returns the second part alone when that part is rooted. On Windows this
            // is therefore the C: drive itself, while on other systems it is a folder literally
            // named C:\ inside dir.
            string drive = Path.Combine(dir, @"C:\");
            Directory.CreateDirectory(Path.Combine(drive, "plain"));
            Directory.CreateDirectory(Path.Combine(drive, ".hidden"));
            File.WriteAllText(Path.Combine(drive, "plain", "a.txt"), "a");
            File.WriteAllText(Path.Combine(drive, ".hidden", "b.txt"), "b");
            File.WriteAllText(Path.Combine(drive, "top.txt"), "top");
            string output = Programs.Run("DirectoryInformation", dir);
            // The output must be exactly one line: the file in the folder without a leading dot.
            // The dot-folder's file and the file lying directly in the drive folder must both be
            // absent.
            Assert.Equal(Path.Combine(drive, "plain", "a.txt") + Environment.NewLine, output);
        }

        [Fact]
        public void UsingLoadFromCallsHelloWorldOfSimpleAssembly()
        {
            string dir = Programs.NewFolder();
            // The built SimpleAssembly.dll is copied from the test binaries into the run folder so
            // that the program finds it there.
            File.Copy(Path.Combine(Programs.Bin, "SimpleAssembly.dll"), Path.Combine(dir, "SimpleAssembly.dll"));
            Assert.Equal("Результат выполнения метода: hello world" + Environment.NewLine, Programs.Run("UsingLoadFrom", dir));
        }

        [Fact]
        public void UsingMyClassFromGacPrintsTheVersion()
        {
            Assert.Equal("Version Two" + Environment.NewLine, Programs.Run("UsingMyClassFromGAC", Programs.NewFolder()));
        }

        [Theory]
        [InlineData("Pooling")]
        [InlineData("EndOperation")]
        public void AsyncReadersPrintTextFile(string program)
        {
            string dir = Programs.NewFolder();
            // The Cyrillic text checks decoding. EndsWith allows any text the reader prints before
            // the file's contents.
            File.WriteAllText(Path.Combine(dir, "text.txt"), "Текст файла\nline two\n");
            Assert.EndsWith("Текст файла\nline two\n", Programs.Run(program, dir));
        }

        [Fact]
        public void PartPrintsItsGreeting()
        {
            Assert.Equal("Hello World Crack" + Environment.NewLine, Programs.Run("part", Programs.NewFolder()));
        }

        [Fact]
        public void SBuilderPrintsItsDemonstrations()
        {
            string output = Programs.Run("SBuilder", Programs.NewFolder());
            // Each demonstration must appear as a whole line somewhere in the output; the order of
            // the lines is not checked.
            foreach (string line in new[] { "Длина строки sb1 5", "Hello World !!!", "Строки не равны", "Приветствие!", "Казнить, нельзя помиловать", "Intranet" })
                Assert.Contains(line + Environment.NewLine, output);
        }

        [Fact]
        public void FileStreamPrintsFileThenAppendsALineInItsEncoding()
        {
            string dir = Programs.NewFolder(), file = Path.Combine(dir, "1.txt");
            File.WriteAllText(file, "first line\n");
            string output = Programs.Run("FileStream", dir);
            // The file is echoed once as read, and then again after the append. No separator is
            // inserted between the old text and the added text.
            Assert.Equal("first line\n" + Environment.NewLine + "first line\nДобавляем текст" + Environment.NewLine, output);
            // File.WriteAllText without an encoding writes no byte order mark, and the appended
            // file must still have none.
            Assert.Equal(Encoding.UTF8.GetBytes("first line\nДобавляем текст"), File.ReadAllBytes(file));

            // A UTF-16 file gets UTF-16.
            File.WriteAllText(file, "первая\n", Encoding.Unicode);
            Programs.Run("FileStream", dir);
            // The UTF-16 preamble must stay in front, and the appended text must also be UTF-16,
            // so the program has to follow the file's own encoding rather than always writing
            // UTF-8.
            Assert.Equal(Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes("первая\nДобавляем текст")), File.ReadAllBytes(file));
        }
    }
}
