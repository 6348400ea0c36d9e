using System;
using Manager.Schemas;

namespace Manager.Schemas.Example
{
    // Builds a MainDataSet, adds a client and a RealizedTable row for that client, prints the
    // client's name reached through the row's clientsRow, and writes the set as XML.
    internal static class Program
    {
        private static void Main()
        {
            MainDataSet set = new MainDataSet();
            MainDataSet.clientsRow client = set.clients.NewclientsRow();
            client.fname = "Anna";
            client.lname = "Petrova";
            set.clients.Rows.Add(client);

            MainDataSet.RealizedTableRow realized = set.RealizedTable.NewRealizedTableRow();
            realized.clientsRow = client;
            realized.realizedSumm = 1500.50m;
            realized.realizingDate = new DateTime(2026, 12, 15);
            realized.note = "first payment";
            set.RealizedTable.Rows.Add(realized);

            Console.WriteLine("Client: {0} {1}", realized.clientsRow.fname, realized.clientsRow.lname);
            set.WriteXml(Console.Out);
            Console.WriteLine();
        }
    }
}
