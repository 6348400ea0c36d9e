/*
 * Runs the Manager forms against a SQL Server process that SqlServerStandIn starts once for the
 * ManagerTests class. It also checks the Manager.Forms copy of MainDataSet and the dialogs, which
 * need no database. The ManagerTests constructor empties every table and inserts the same rows
 * again, so each test starts from the same data whatever ran before it. Execute and Select reach
 * the database through the ConnectionString app setting. Shown reads back whichever table a grid
 * displays, and Messages runs an action while a timer closes each message box it shows and
 * collects their texts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Manager;
using RealizingClient;
using Xunit;
using UserGroup = Manager.frmAuthorization.UserGroup;

namespace Tests
{
    /// <summary>stubs/SqlServer on the port that the tests' App.config names, with its databases in a new folder.</summary>
    public sealed class SqlServerStandIn : IDisposable
    {
        /// <summary>
        /// The fixture owns this process and kills it in Dispose.
        /// </summary>
        private readonly Process server;

        public SqlServerStandIn()
        {
            // The server DLL path is resolved relative to Programs.Bin, so it depends on the test
            // build's output folder.
            string dll = Path.GetFullPath(Path.Combine(Programs.Bin, "../../../../stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"));
            // The arguments are a new empty folder for the databases and the port. Both paths are
            // quoted so that spaces in them survive.
            ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + dll + "\" \"" + Programs.NewFolder() + "\" 14330");
            // UseShellExecute must be false for RedirectStandardOutput to be allowed.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            server = Process.Start(start);
            // The stand-in names its port once it listens.
            server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // WaitForExit after Kill makes sure the process is gone before the fixture's disposal
            // returns.
            server.Kill();
            server.WaitForExit();
        }
    }

    public class ManagerTests : IClassFixture<SqlServerStandIn>
    {
        /// <summary>
        /// The order matters: ExplorerShowsEachTableWithItsRows expects the tree nodes in exactly
        /// this order.
        /// </summary>
        private static readonly string[] Tables = { "clients", "course", "data", "directions", "employees", "expenses", "group_clients", "groups", "GroupStatus", "income", "payment_type", "PlanRealization", "RealizedTable" };

        // Every test starts from two clients, yesterday's date row and one expense.
        public ManagerTests()
        {
            foreach (string table in Tables)
                Execute("DELETE FROM " + table);
            // Both clients go in through one statement. ExplorerShowsEachTableWithItsRows expects
            // them to hold keys 1 and 2 in every test, even though earlier tests inserted and
            // deleted rows.
            Execute("INSERT INTO clients (fname, lname) VALUES (@p0, @p1), (@p2, @p3)", "Anna", "Petrova", "Ivan", "Sidorov");
            Execute("INSERT INTO data (data) VALUES (@p0)", DateTime.Today.AddDays(-1));
            // The expense belongs to client 1 with a sum of 300. The main-form and radio-button
            // tests read that 300 back from the grids.
            Execute("INSERT INTO expenses (clientID, summ) VALUES (@p0, @p1)", 1, 300m);
        }

        private static void Execute(string sql, params object[] values)
        {
            // Each call opens its own connection, and using closes it, so no connection state
            // carries over between statements.
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                // Values bind to @p0, @p1 and so on in argument order, so the SQL text must use
                // exactly those names.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private static DataRow[] Select(string table)
        {
            DataTable result = new DataTable();
            new SqlDataAdapter("SELECT * FROM " + table, ConfigurationManager.AppSettings["ConnectionString"]).Fill(result);
            // Select() without a filter returns every row of the filled table as an array.
            return result.Select();
        }

        /// <summary>The table that a grid shows.</summary>
        private static DataTable Shown(DataGrid grid)
        {
            // The grid's DataSource is cast to a DataSet, and its DataMember names the table
            // within that set.
            return ((DataSet)grid.DataSource).Tables[grid.DataMember];
        }

        /// <summary>Runs action, closing each message box that it shows (Mono's MessageBoxForm), and returns their texts.</summary>
        internal static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread's message loop, so it keeps firing
            // while a modal message box shown inside action is pumping messages.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // Boxes are found by type name among the open forms. They are copied to an array
                // first because closing a form changes Application.OpenForms while the loop runs.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    // The text of each box is read from its private msgbox_text field through
                    // reflection.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is disposed even when action throws, so it cannot close boxes that a
                // later test opens.
                timer.Dispose();
            }
            // An empty list means that action showed no message box at all.
            return texts;
        }

        private static frmManager Loaded()
        {
            frmManager fm = new frmManager();
            // LoadMainDataBase fills the form's data set from the database before any test reads a
            // grid.
            fm.LoadMainDataBase();
            return fm;
        }

        [Fact]
        public void OpenMainFormLaysOutEachGroupsWindowWithItsData()
        {
            // OpenMainForm is not public, so reflection calls it with a user group and the label
            // it writes its status to.
            MethodInfo open = typeof(frmAuthorization).GetMethod("OpenMainForm", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (UserGroup group in new[] { UserGroup.ChiefManagers, UserGroup.PManagers, UserGroup.Recipients })
            {
                Label label = new Label();
                open.Invoke(new frmAuthorization(), new object[] { group, label });
                // Each call must leave exactly one frmManager open. That form is disposed in
                // finally so that Single still finds exactly one for the next group.
                frmManager fm = Application.OpenForms.OfType<frmManager>().Single();
                try
                {
                    bool chief = group == UserGroup.ChiefManagers;
                    Assert.Equal("Ready", label.Text);
                    Assert.Equal(group, fm.userGroup);
                    // Chief managers start on the second tab, with panel12 shown and panel16
                    // docked to the top. Other groups start on the first tab, with panel16 filling
                    // the space.
                    Assert.Equal(chief ? 1 : 0, fm.tcManager.SelectedIndex);
                    Assert.Equal(chief, fm.panel12.Visible);
                    Assert.Equal(chief ? DockStyle.Top : DockStyle.Fill, fm.panel16.Dock);
                    Assert.Equal(group == UserGroup.Recipients ? AnchorStyles.Bottom | AnchorStyles.Right : AnchorStyles.Top | AnchorStyles.Right, fm.gbBaseTables.Anchor);
                    // The first tab is selected before visibility is checked, because Visible
                    // reports false for controls whose parent is not shown.
                    fm.tcManager.SelectedIndex = 0;
                    foreach (Control chiefsOnly in new Control[] { fm.panel18, fm.dgOut, fm.splitter2, fm.rbDataMain, fm.rbOutMain, fm.btnShowPaymentTypeForm })
                        Assert.Equal(chief, chiefsOnly.Visible);
                    // Only recipients lose the income radio button; every other group keeps it.
                    Assert.Equal(group != UserGroup.Recipients, fm.rbIncomeMain.Visible);
                    Assert.False(fm.dgWorkTable.ReadOnly);
                    // Yesterday's row from the database and today's, which the start added.
                    Assert.Equal(new[] { DateTime.Today.AddDays(-1), DateTime.Today }, Shown(fm.dgWorkTable).Select().Select(r => (DateTime)r["data"]));
                    // The out grid must show the seeded expense of 300.
                    Assert.Equal(300m, Shown(fm.dgOut).Rows[0]["summ"]);
                }
                finally
                {
                    fm.Dispose();
                }
            }
        }

        [Fact]
        public void RadioButtonsPutTheirTableIntoTheWorkTable()
        {
            frmManager fm = Loaded();
            // Each radio button swaps the table behind dgWorkTable. The out table is recognised by
            // the seeded 300 rather than by its name.
            fm.rbIncomeMain.Checked = true;
            Assert.Equal("income", Shown(fm.dgWorkTable).TableName);
            fm.rbOutMain.Checked = true;
            Assert.Equal(300m, Shown(fm.dgWorkTable).Rows[0]["summ"]);
            fm.rbDataMain.Checked = true;
            Assert.Equal("data", Shown(fm.dgWorkTable).TableName);
        }

        [Fact]
        public void PasteDateRowAddsTodaysRowOnce()
        {
            // With no date rows, two separate form starts each call PasteDateRow twice. The final
            // check requires a single row for today, so repeated calls and repeated starts add
            // nothing more.
            Execute("DELETE FROM data");
            for (int start = 0; start < 2; start++)
            {
                frmManager fm = Loaded();
                fm.PasteDateRow();
                fm.PasteDateRow();
                // The set's rows are the database's, keys included.
                Assert.Equal(Select("data").Select(r => r["dataID"] + " " + r["data"]), Shown(fm.dgWorkTable).Select().Select(r => r["dataID"] + " " + r["data"]));
            }
            Assert.Equal(DateTime.Today, Select("data").Single()["data"]);
        }

        [Fact]
        public void PaymentsButtonWritesARowForEachAmount()
        {
            frmManager fm = Loaded();
            // FillPaymentsPage puts one payment control per client into pnlClients on the second
            // tab. The form is shown before that tab is selected and the save button is clicked.
            fm.FillPaymentsPage();
            fm.Show();
            try
            {
                fm.tcManager.SelectedIndex = 1;
                RealizingClientControl[] payments = fm.tcManager.TabPages[1].Controls["pnlClients"].Controls.Cast<RealizingClientControl>().ToArray();
                Assert.Equal(new[] { "Anna", "Ivan" }, payments.Select(p => p.ClientFirstName));
                // The amount is typed as text in the current culture's number format.
                RealizingClientControlTests.Enter(payments[0], "txtRealizingSumm", 12.5.ToString());
                RealizingClientControlTests.Enter(payments[0], "txtNotes", "first lesson");
                // Saving must show no message box, since any error box would appear in the
                // returned list.
                Assert.Empty(Messages(((Button)fm.gbPaymentDB.Controls["btnSavePayments"]).PerformClick));

                DataRow saved = Select("RealizedTable").Single();
                Assert.Equal(payments[0].ClientID, saved["clientID"]);
                Assert.Equal(12.5m, saved["realizedSumm"]);
                // Only the date parts are compared, so any time of day on either side is ignored.
                Assert.Equal(payments[0].DateOfRealization.Date, ((DateTime)saved["realizingDate"]).Date);
                Assert.Equal("first lesson", saved["note"]);
                DataRow inSet = ((DataSet)fm.dgWorkTable.DataSource).Tables["RealizedTable"].Rows.Cast<DataRow>().Single();
                // The row in the form's set must carry the ID the database assigned, so the set
                // has to reflect the database after saving.
                Assert.Equal(saved["ID"], inSet["ID"]);
                Assert.Equal(12.5m, inSet["realizedSumm"]);
            }
            finally
            {
                fm.Dispose();
            }
        }

        [Fact]
        public void ExplorerShowsEachTableWithItsRows()
        {
            frmManager fm = Loaded();
            // Explorer fills tvExplorer with one node per table in Tables order. Each table node
            // gets one child per row, joining the row's column values with a comma and a space. A
            // table with no rows, such as income, has no children.
            fm.Explorer();
            TreeView tree = (TreeView)fm.Controls["tvExplorer"];
            Assert.Equal(Tables, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            TreeNode clients = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "clients");
            Assert.Equal(new[] { "1, Anna, Petrova", "2, Ivan, Sidorov" }, clients.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Empty(tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "income").Nodes);
        }

        [Fact]
        public void BirthdayMessageNamesOnlyTodaysBirthdays()
        {
            // One employee was born exactly 30 years before today. The other's birthday falls
            // tomorrow, so that employee must not be named.
            Execute("INSERT INTO employees (fname, lname, birthday) VALUES (@p0, @p1, @p2), (@p3, @p4, @p5)",
                "Maria", "Ivanova", DateTime.Today.AddYears(-30), "Petr", "Kuznetsov", DateTime.Today.AddYears(-40).AddDays(1));
            // Exactly one box must appear, and it must name only today's birthday.
            string message = Messages(Loaded().CheckEmployeesBirthDays).Single();
            Assert.Contains("Maria Ivanova", message);
            Assert.DoesNotContain("Petr", message);

            Execute("DELETE FROM employees WHERE fname = @p0", "Maria");
            // With no birthday today, no box is shown at all.
            Assert.Empty(Messages(Loaded().CheckEmployeesBirthDays));
        }
    }

    /// <summary>
    /// Manager.Forms.MainDataSet is a separate typed set with 15 relations. It has employees
    /// relations to expenses and directions but no employees-to-groups relation.
    /// </summary>
    public class ManagerFormsSetTests
    {
        [Fact]
        public void SetHoldsTheRelationsOfInitVars()
        {
            Manager.Forms.MainDataSet set = new Manager.Forms.MainDataSet();
            string[] relations = { "clientsRealizedTable", "incomePlanRealization", "clientsincome", "payment_typeincome",
                "dataincome", "GroupStatusgroups", "coursegroups", "clientsgroup_clients", "groupsgroup_clients", "employeesexpenses",
                "clientsexpenses", "payment_typeexpenses", "dataexpenses", "directionsemployees", "directionscourse" };
            // The relations are compared in order, without sorting, so they must be added in
            // exactly this sequence.
            Assert.Equal(relations, set.Relations.Cast<DataRelation>().Select(r => r.RelationName));
            // Every relation joins columns that have the same name on both sides.
            Assert.All(set.Relations.Cast<DataRelation>(), r => Assert.Equal(r.ParentColumns.Single().ColumnName, r.ChildColumns.Single().ColumnName));
            Assert.Same(set.RealizedTable.clientIDColumn, set.Relations["clientsRealizedTable"].ChildColumns.Single());
        }

        [Fact]
        public void RealizedTableRowChangesReachTheirEvents()
        {
            Manager.Forms.MainDataSet.RealizedTableDataTable table = new Manager.Forms.MainDataSet().RealizedTable;
            List<string> seen = new List<string>();
            table.RealizedTableRowChanged += (s, e) => seen.Add("changed " + e.Action + " " + e.Row.note);
            table.RealizedTableRowChanging += (s, e) => seen.Add("changing " + e.Action);
            table.RealizedTableRowDeleted += (s, e) => seen.Add("deleted " + e.Action);
            table.RealizedTableRowDeleting += (s, e) => seen.Add("deleting " + e.Action);
            Manager.Forms.MainDataSet.RealizedTableRow row = table.NewRealizedTableRow();
            row.note = "n";
            table.Rows.Add(row);
            row.Delete();
            // The event order is the same as for the Schemas set.
            Assert.Equal(new[] { "changing Add", "changed Add n", "deleting Delete", "deleted Delete" }, seen);
        }
    }

    public class ManagerDialogTests
    {
        [Fact]
        public void SignInOkIsEnabledOnlyWithNameAndPassword()
        {
            frmAuthorization signIn = new frmAuthorization();
            TextBox name = (TextBox)signIn.Controls["txtUserName"], password = (TextBox)signIn.Controls["txtPassword"];
            Button ok = (Button)signIn.Controls["btnOK"];
            name.Text = "root";
            // OK turns on only when both boxes hold text, and it turns off again as soon as either
            // box is emptied, so it must react to every text change.
            Assert.False(ok.Enabled);
            password.Text = "secret";
            Assert.True(ok.Enabled);
            name.Text = "";
            Assert.False(ok.Enabled);
        }

        [Fact]
        public void FlashAttachesAndDetachesTheSelectedMdf()
        {
            // A dot in the name too: detach takes the name that attach gave.
            string mdf = Path.Combine(Programs.NewFolder(), "flash." + Guid.NewGuid().ToString("N") + ".mdf");
            File.WriteAllText(mdf, "data");
            frmFlash flash = new frmFlash();
            flash.Show();
            try
            {
                TreeView tree = (TreeView)flash.Controls["tvBrowserFoldersAndFiles"];
                Button attach = (Button)flash.Controls["btnAttachDB"], detach = (Button)flash.Controls["btnDetachDB"];
                // A node that does not end in .mdf disables both buttons, and selecting the .mdf
                // node enables both.
                tree.SelectedNode = tree.Nodes.Add(Path.ChangeExtension(mdf, ".txt"));
                Assert.False(attach.Enabled || detach.Enabled);
                tree.SelectedNode = tree.Nodes.Add(mdf);
                Assert.True(attach.Enabled && detach.Enabled);

                Assert.Empty(ManagerTests.Messages(attach.PerformClick));
                // frmManager.flashAttached is static, so the value set here stays visible to every
                // form and test in the process.
                Assert.True(frmManager.flashAttached);
                Assert.Empty(ManagerTests.Messages(detach.PerformClick));
                Assert.False(frmManager.flashAttached);
                // Detached: a second detach is refused, and the flag stays.
                Assert.Contains("Detachment failed", ManagerTests.Messages(detach.PerformClick).Single());
            }
            finally
            {
                flash.Dispose();
            }
        }

        [Fact]
        public void UserAccountsAddIndexRemoveAndClear()
        {
            UserAccount anna = new UserAccount("anna", "secret", 1);
            UserAccounts accounts = new UserAccounts(new[] { anna });
            accounts.AddUserAccount("ivan", "pw");
            accounts.AddUserAccount(new UserAccount("olga"));
            // ToString gives the name, a space, a colon, a space and the number. The account added
            // by name and password shows 0.
            Assert.Equal("anna : 1", accounts[0].ToString());
            Assert.Equal("ivan : 0", accounts[1].ToString());
            // Removing by instance or by index shifts the later accounts down, so index 0 moves to
            // the next remaining account.
            accounts.RemoveUserAccount(anna);
            Assert.Equal("ivan", accounts[0].UserName);
            accounts.RemoveUserAccountAt(0);
            Assert.Equal("olga", accounts[0].UserName);
            accounts.Clear();
            // After Clear, even index 0 is out of range, and the indexer throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => accounts[0]);
        }
    }
}
