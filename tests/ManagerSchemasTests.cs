/*
 * Checks the typed MainDataSet from Manager.Schemas: its table and relation layout, typed row
 * access across the clients-to-payments relation, and whether its typed properties stay bound
 * after XML and binary round trips and after Clone. SetWithPayment builds one client with one
 * payment. AssertWhole is the shared check applied to every round-tripped copy. The SchemasExample
 * console program is also run to check the client and XML it prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Manager.Schemas;
using Xunit;

namespace Tests
{
    public class ManagerSchemasTests
    {
        /// <summary>
        /// Builds one client and one payment, both added to their tables. Setting clientsRow links
        /// the payment to the client, so the payment's clientID takes the client's key, which
        /// RealizedRowReachesItsClient checks.
        /// </summary>
        private static MainDataSet SetWithPayment()
        {
            MainDataSet set = new MainDataSet();
            MainDataSet.clientsRow client = set.clients.NewclientsRow();
            client.fname = "Anna";
            client.lname = "Petrova";
            set.clients.Rows.Add(client);
            MainDataSet.RealizedTableRow realized = set.RealizedTable.NewRealizedTableRow();
            realized.clientsRow = client;
            realized.realizedSumm = 12.5m;
            realized.realizingDate = new DateTime(2026, 12, 15);
            realized.note = "note";
            set.RealizedTable.Rows.Add(realized);
            return set;
        }

        // Every typed property is bound to its table and the payment reaches its client again.
        private static void AssertWhole(MainDataSet set)
        {
            // A round trip must keep all 13 tables and 14 relations, so a copy that loses schema
            // parts fails here first.
            Assert.Equal(13, set.Tables.Count);
            Assert.Equal(14, set.Relations.Count);
            // Same, not Equal: each typed property must point at the very table held in the Tables
            // collection, not at a separate table left over from construction.
            Assert.Same(set.Tables["clients"], set.clients);
            Assert.Same(set.Tables["RealizedTable"], set.RealizedTable);
            MainDataSet.RealizedTableRow realized = (MainDataSet.RealizedTableRow)set.RealizedTable.Rows[0];
            Assert.Equal(12.5m, realized.realizedSumm);
            Assert.Equal(new DateTime(2026, 12, 15), realized.realizingDate);
            // Reaching the client's last name through clientsRow shows that both the relation and
            // the parent row came back.
            Assert.Equal("Petrova", realized.clientsRow.lname);
        }

        [Fact]
        public void ExamplePrintsTheClientsNameAndTheXml()
        {
            string output = Programs.Run("SchemasExample", Programs.NewFolder());
            Assert.StartsWith("Client: Anna Petrova", output);
            // The payment amount must appear as an XML element written with two decimal places.
            Assert.Contains("<realizedSumm>1500.50</realizedSumm>", output);
        }

        [Fact]
        public void NewSetHoldsTheTablesAndRelationsOfInitVars()
        {
            MainDataSet set = new MainDataSet();
            string[] tables = { "clients", "course", "data", "directions", "employees", "expenses", "group_clients",
                "groups", "GroupStatus", "income", "payment_type", "PlanRealization", "RealizedTable" };
            // Both lists are sorted before the comparison, so only the set of table names matters,
            // not the order in which they were added.
            Assert.Equal(tables.OrderBy(t => t), set.Tables.Cast<DataTable>().Select(t => t.TableName).OrderBy(t => t));
            // Reflection finds every property whose type derives from DataTable, and each one must
            // return the table of the same name.
            Assert.All(typeof(MainDataSet).GetProperties().Where(p => p.PropertyType.IsSubclassOf(typeof(DataTable))),
                p => Assert.Same(set.Tables[p.Name], p.GetValue(set)));
            string[] relations = { "clientsRealizedTable", "incomePlanRealization", "clientsincome", "payment_typeincome",
                "dataincome", "coursegroups", "GroupStatusgroups", "employeesgroups", "groupsgroup_clients",
                "clientsgroup_clients", "clientsexpenses", "payment_typeexpenses", "dataexpenses", "directionscourse" };
            // Relation names are also compared after sorting. The payment relation is then checked
            // column by column.
            Assert.Equal(relations.OrderBy(r => r), set.Relations.Cast<DataRelation>().Select(r => r.RelationName).OrderBy(r => r));
            DataRelation payments = set.Relations["clientsRealizedTable"];
            Assert.Equal("clientID", payments.ParentColumns.Single().ColumnName);
            // The child column must be the typed table's own clientIDColumn instance, not merely a
            // column with the same name.
            Assert.Same(set.RealizedTable.clientIDColumn, payments.ChildColumns.Single());
        }

        [Fact]
        public void RealizedRowReachesItsClient()
        {
            MainDataSet set = SetWithPayment();
            MainDataSet.RealizedTableRow realized = (MainDataSet.RealizedTableRow)set.RealizedTable.Rows[0];
            Assert.Equal(set.clients.Rows[0]["clientID"], realized.clientID);
            Assert.Equal("Anna", realized.clientsRow.fname);
            // A new payment row that is not yet linked has a null clientID, and the typed null
            // check reports that.
            Assert.True(set.RealizedTable.NewRealizedTableRow().IsclientIDNull());
        }

        [Fact]
        public void SetComesBackWholeFromXmlSerializer()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(MainDataSet));
            StringWriter xml = new StringWriter();
            serializer.Serialize(xml, SetWithPayment());
            // The set is written to a string and read back into a new typed set, which AssertWhole
            // then checks.
            AssertWhole((MainDataSet)serializer.Deserialize(new StringReader(xml.ToString())));
        }

        [Fact]
        public void SetComesBackWholeFromBinarySerialization()
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, SetWithPayment());
            // The stream is rewound first; otherwise Deserialize would start reading at the end of
            // the written data.
            stream.Position = 0;
            AssertWhole((MainDataSet)formatter.Deserialize(stream));
        }

        [Fact]
        public void CloneKeepsTheTypedTablesWithoutRows()
        {
            // Clone copies the schema but not the rows, so the typed properties of the clone must
            // be bound to the clone's own tables.
            MainDataSet clone = (MainDataSet)SetWithPayment().Clone();
            Assert.Same(clone.Tables["RealizedTable"], clone.RealizedTable);
            Assert.Same(clone.Tables["clients"], clone.clients);
            Assert.Equal(0, clone.RealizedTable.Rows.Count);
            // All five columns remain even though the table has no rows.
            Assert.Equal(5, clone.RealizedTable.Columns.Count);
            // NewRow on the cloned table must still create the typed row class.
            Assert.IsType<MainDataSet.RealizedTableRow>(clone.RealizedTable.NewRow());
        }

        [Fact]
        public void RealizedTableRowChangesReachTheirEvents()
        {
            MainDataSet set = new MainDataSet();
            List<string> seen = new List<string>();
            set.RealizedTable.RealizedTableRowChanged += (s, e) => seen.Add("changed " + e.Action + " " + e.Row.note);
            set.RealizedTable.RealizedTableRowChanging += (s, e) => seen.Add("changing " + e.Action);
            set.RealizedTable.RealizedTableRowDeleted += (s, e) => seen.Add("deleted " + e.Action);
            set.RealizedTable.RealizedTableRowDeleting += (s, e) => seen.Add("deleting " + e.Action);
            MainDataSet.RealizedTableRow row = set.RealizedTable.NewRealizedTableRow();
            row.note = "n";
            set.RealizedTable.Rows.Add(row);
            row.Delete();
            // Add raises the changing event before the changed event, and the changed handler
            // already sees the note. Delete raises the deleting event before the deleted event,
            // and no changed event follows it.
            Assert.Equal(new[] { "changing Add", "changed Add n", "deleting Delete", "deleted Delete" }, seen);
        }
    }
}
