// Stand-in for SQL-DMO's COM server "SQLDMO.SqlServer" (SQL Server's management objects), which
// SQLDBAD drives late-bound. It has only the members that SQLDbManager calls and keeps the
// server's list of attached databases for the whole process; every refusal is a COMException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace SQLDMO
{
    [ComVisible(true)]
    [ProgId("SQLDMO.SqlServer")]
    public class SqlServer
    {
        private static readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private bool connected;

        public bool LoginSecure { get; set; }

        public void Connect(string server, string login, string password)
        {
            string name = (server ?? "").Trim();
            if (name != "." && !name.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                && !name.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                && !name.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                throw new COMException("SQL Server does not exist or access denied: " + server);
            connected = true;
        }

        public void DisConnect()
        {
            connected = false;
        }

        public void Close()
        {
            connected = false;
        }

        // files is the list SQL-DMO takes: each path in square brackets, "[a.mdf][a.ldf]".
        public void AttachDB(string name, string files)
        {
            Attach(name, files.Trim('[', ']').Split(new[] { "][" }, StringSplitOptions.None));
        }

        public void AttachDBWithSingleFile(string name, string file)
        {
            Attach(name, new[] { file });
        }

        public void DetachDB(string name, bool skipChecks)
        {
            RequireConnection();
            lock (attached)
            {
                if (!attached.Remove(name))
                    throw new COMException("Database '" + name + "' is not attached.");
            }
        }

        private void Attach(string name, string[] files)
        {
            RequireConnection();
            foreach (string file in files)
                if (!File.Exists(file))
                    throw new COMException("Cannot open file '" + file + "'.");
            lock (attached)
            {
                if (!attached.Add(name))
                    throw new COMException("Database '" + name + "' is already attached.");
            }
        }

        private void RequireConnection()
        {
            if (!connected)
                throw new COMException("Not connected to a server.");
        }
    }
}
