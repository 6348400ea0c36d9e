/*
 * Exercises SQLDbManager as it connects to a server, attaches .mdf and .ldf files under database
 * names through three AttachDB overloads, detaches by name and disconnects. Attach and detach
 * failures come back as AttachDetachFailedException, with a fixed message and the server's
 * COMException inside. Connection failures come back as ConnectionFailedException. Each test
 * creates fresh files with unique names, so attached database names never collide. The login test
 * swaps Thread.CurrentPrincipal and restores it in finally, so other tests keep the original
 * principal.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Threading;
using SQLDBAD;
using Xunit;

namespace Tests
{
    public class SQLDbManagerTests
    {
        // An .mdf and an .ldf under a new, unique database name; the stand-in's books live as long as the process.
        private static string NewDatabaseFile(string extension)
        {
            // The Guid "N" format gives 32 hex digits without hyphens, so the file name, and any
            // database name derived from it, is unique and holds only letters and digits.
            string path = Path.Combine(Programs.NewFolder(), "Lab" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, "data");
            return path;
        }

        [Fact]
        public void AttachesByEachOverloadDetachesAndDisconnects()
        {
            // ChangeExtension keeps the base name, so the log file pairs with the data file.
            string mdf = NewDatabaseFile(".mdf"), ldf = Path.ChangeExtension(mdf, ".ldf");
            File.WriteAllText(ldf, "log");
            string name = Path.GetFileNameWithoutExtension(mdf);
            using (SQLDbManager manager = new SQLDbManager("."))
            {
                manager.AttachDB(mdf, ldf, name + "Pair");
                manager.AttachDB(mdf, name + "Single");
                // Without a name, the overload returns the name it used, which is the data file's
                // name without its extension.
                Assert.Equal(name, manager.AttachDB(mdf));
                manager.DetachDB(name + "Pair");
                manager.DetachDB(name + "Single");
                manager.DetachDB(name);
                // Detaching a name a second time fails. The inner server error mentions that name.
                AttachDetachFailedException again = Assert.Throws<AttachDetachFailedException>(() => manager.DetachDB(name));
                Assert.Equal("Detachment failed", again.Message);
                Assert.Contains(name, Assert.IsType<COMException>(again.InnerException).Message);
                manager.Disconnect();
                // After Disconnect, attaching reports the missing connection rather than a server
                // error.
                Assert.Equal("Not connected", Assert.Throws<AttachDetachFailedException>(() => manager.AttachDB(mdf)).Message);
            }
        }

        [Fact]
        public void AttachRefusesWithoutConnectionMissingFilesAndTwiceTheSameName()
        {
            string mdf = NewDatabaseFile(".mdf"), ldf = NewDatabaseFile(".ldf");
            // The parameterless constructor leaves the manager unconnected, so the first attach
            // must fail.
            SQLDbManager manager = new SQLDbManager();
            Assert.Throws<AttachDetachFailedException>(() => manager.AttachDB(mdf, ldf, "Lab"));
            manager.Connect("localhost");
            // A missing file raises FileNotFoundException carrying the exact path that was passed.
            // This is checked for the data file and then for the log file.
            Assert.Equal(mdf + "x", Assert.Throws<FileNotFoundException>(() => manager.AttachDB(mdf + "x", ldf, "Lab")).FileName);
            Assert.Equal(ldf + "x", Assert.Throws<FileNotFoundException>(() => manager.AttachDB(mdf, ldf + "x", "Lab")).FileName);
            string name = manager.AttachDB(mdf);
            // Reusing a name that is already attached fails in both overloads that take an
            // explicit name.
            Assert.Equal("Attachment failed", Assert.Throws<AttachDetachFailedException>(() => manager.AttachDB(mdf, ldf, name)).Message);
            Assert.IsType<COMException>(Assert.Throws<AttachDetachFailedException>(() => manager.AttachDB(mdf, name)).InnerException);
            manager.DetachDB(name);
        }

        [Fact]
        public void RefusedServerGivesConnectionFailedWithTheServersError()
        {
            // The constructor that takes a server connects at once, so an unreachable server fails
            // during construction.
            ConnectionFailedException e = Assert.Throws<ConnectionFailedException>(() => new SQLDbManager("far-away-server"));
            Assert.Contains("far-away-server", Assert.IsType<COMException>(e.InnerException).Message);
        }

        [Fact]
        public void SqlLoginIsOnlyForAdministrators()
        {
            IPrincipal old = Thread.CurrentPrincipal;
            try
            {
                Thread.CurrentPrincipal = new WindowsPrincipal(new WindowsIdentity("root"));
                // The principal in place when the three-argument constructor runs decides whether
                // the SQL login is allowed. Each successful connection is closed at once.
                new SQLDbManager(".", "sa", "secret").Disconnect();
                // The default policy's principal: the process's account (root here) decides.
                Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity(""), new string[0]);
                new SQLDbManager(".", "sa", "secret").Disconnect();
                Thread.CurrentPrincipal = new WindowsPrincipal(new WindowsIdentity("nobody"));
                // An account without the required role gets a fixed denial message instead of a
                // connection.
                Assert.Equal("Connection denied", Assert.Throws<ConnectionFailedException>(() => new SQLDbManager(".", "sa", "secret")).Message);
            }
            finally
            {
                // Restoring the principal in finally keeps a failed assertion from leaking the
                // swapped principal into other tests.
                Thread.CurrentPrincipal = old;
            }
        }

        [Fact]
        public void AssemblyInfoGivesTheAuthorLine()
        {
            // Reading AssemblyInfo needs no connection, so the parameterless constructor is
            // enough.
            Assert.Equal("Author - Sample Author; Email - author@mail.example", new SQLDbManager().AssemblyInfo);
        }
    }
}
