/*
 * Main window whose data lives in one typed dataset; the grids bind to it by table name, so
 * filling a table shows it without rebinding. Code outside this form drives start-up.
 * LoadMainDataBase must run first, because PasteDateRow, FillPaymentsPage and
 * CheckEmployeesBirthDays only read what it put into mainDataSet. Writes go straight to SQL Server
 * over a fresh connection each time and are followed by a refill of the table they touched.
 * Closing the window ends the application.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Windows.Forms;

using RealizingClient;

namespace Manager
{
    /// <summary>
    /// Главное окно: рабочие таблицы, страница платежей, проводник по БД и доп. меню.
    /// </summary>
    public class frmManager : System.Windows.Forms.Form
    {
        // Ставит и снимает frmFlash, когда БД на flash подключена к SQL Server
        public static bool flashAttached = false;

        internal frmAuthorization.UserGroup userGroup;

        /// <summary>
        /// Read once per instance from the application settings; every method builds its own
        /// SqlConnection from it instead of sharing one.
        /// </summary>
        private string connS = ConfigurationManager.AppSettings["ConnectionString"];
        private Manager.Forms.MainDataSet mainDataSet;
        internal System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button btnFlash;
        private System.Windows.Forms.TreeView tvExplorer;
        private System.Windows.Forms.Splitter splitter1;
        internal System.Windows.Forms.TabControl tcManager;
        private System.Windows.Forms.TabPage tpTables;
        private System.Windows.Forms.TabPage tpPayments;
        internal System.Windows.Forms.Panel panel16;
        internal System.Windows.Forms.DataGrid dgWorkTable;
        internal System.Windows.Forms.GroupBox gbBaseTables;
        internal System.Windows.Forms.RadioButton rbDataMain;
        internal System.Windows.Forms.RadioButton rbIncomeMain;
        internal System.Windows.Forms.RadioButton rbOutMain;
        internal System.Windows.Forms.Button btnShowPaymentTypeForm;
        internal System.Windows.Forms.Splitter splitter2;
        internal System.Windows.Forms.Panel panel18;
        internal System.Windows.Forms.DataGrid dgOut;
        private System.Windows.Forms.Panel pnlClients;
        internal System.Windows.Forms.GroupBox gbPaymentDB;
        private System.Windows.Forms.Button btnSavePayments;
        private System.ComponentModel.Container components = null;

        public frmManager()
        {
            InitializeComponent();
        }

        // Загрузка всех таблиц БД в mainDataSet
        internal void LoadMainDataBase()
        {
            // The connection is never opened here, because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again after each table.
            SqlConnection conn = new SqlConnection(connS);
            try
            {
                foreach (DataTable table in mainDataSet.Tables)
                {
                    SqlDataAdapter mainDA = new SqlDataAdapter("SELECT * FROM " + table.TableName, conn);
                    // A failure on one table shows its message and skips the tables after it,
                    // while tables filled earlier keep their rows.
                    mainDA.Fill(table);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, err.Source);
            }
        }

        // Строка с сегодняшней датой в таблице data
        internal void PasteDateRow()
        {
            // Only the date part is compared, so a row stamped at any time today counts. If the
            // table has not been loaded yet, it is empty and a new row is always inserted.
            foreach (DataRow row in mainDataSet.data.Rows)
                if (((DateTime)row["data"]).Date == DateTime.Today)
                    return;

            SqlConnection conn = new SqlConnection(connS);
            try
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO data (data) VALUES (@data)", conn);
                cmd.Parameters.Add("@data", SqlDbType.DateTime).Value = DateTime.Today;
                // ExecuteNonQuery, unlike Fill, needs an open connection; the refill below then
                // finds it open and leaves it open until finally closes it.
                conn.Open();
                cmd.ExecuteNonQuery();
                // Перечитать, чтобы новая строка пришла с ключом из БД
                new SqlDataAdapter("SELECT * FROM data", conn).Fill(mainDataSet.data);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, err.Source);
            }
            finally
            {
                conn.Close();
            }
        }

        // Страница платежей: по элементу на каждого клиента
        internal void FillPaymentsPage()
        {
            // Clearing first keeps repeated calls from stacking a second set of controls under the
            // first.
            pnlClients.Controls.Clear();
            int top = 0;
            foreach (DataRow row in mainDataSet.clients.Rows)
            {
                RealizingClientControl rcc = new RealizingClientControl();
                rcc.SetValues(row);
                rcc.Location = new Point(0, top);
                // Controls stack downward by their own height: with a height of 40 the tops are 0,
                // 40 and 80. The panel scrolls once the stack outgrows it.
                top += rcc.Height;
                pnlClients.Controls.Add(rcc);
            }
        }

        // Проводник: узел на каждую таблицу БД, под ним её строки
        internal void Explorer()
        {
            tvExplorer.Nodes.Clear();
            foreach (DataTable table in mainDataSet.Tables)
            {
                // Only the table name is taken from mainDataSet; the rows under the node come from
                // the node's own query, not from the dataset.
                TableTreeNode node = new TableTreeNode(table.TableName);
                node.GetChilds();
                tvExplorer.Nodes.Add(node);
            }
        }

        // Сотрудники, у которых сегодня день рождения
        internal void CheckEmployeesBirthDays()
        {
            string names = "";
            foreach (DataRow row in mainDataSet.employees.Rows)
            {
                object birthday = row["birthday"];
                // Month and day are compared and the year is ignored, so a person matches every
                // anniversary. A leap-day birthday matches only in leap years, and a DBNull value
                // fails the is-test and is skipped.
                if (birthday is DateTime && ((DateTime)birthday).Month == DateTime.Today.Month && ((DateTime)birthday).Day == DateTime.Today.Day)
                    names += "\n" + row["fname"] + " " + row["lname"];
            }
            // All matches go into a single message, and no message is shown when nobody matches.
            if (names != "")
                MessageBox.Show("Сегодня день рождения:" + names, "Дни рождения", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.mainDataSet = new Manager.Forms.MainDataSet();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btnFlash = new System.Windows.Forms.Button();
            this.tvExplorer = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tcManager = new System.Windows.Forms.TabControl();
            this.tpTables = new System.Windows.Forms.TabPage();
            this.tpPayments = new System.Windows.Forms.TabPage();
            this.panel16 = new System.Windows.Forms.Panel();
            this.dgWorkTable = new System.Windows.Forms.DataGrid();
            this.gbBaseTables = new System.Windows.Forms.GroupBox();
            this.rbDataMain = new System.Windows.Forms.RadioButton();
            this.rbIncomeMain = new System.Windows.Forms.RadioButton();
            this.rbOutMain = new System.Windows.Forms.RadioButton();
            this.btnShowPaymentTypeForm = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel18 = new System.Windows.Forms.Panel();
            this.dgOut = new System.Windows.Forms.DataGrid();
            this.pnlClients = new System.Windows.Forms.Panel();
            this.gbPaymentDB = new System.Windows.Forms.GroupBox();
            this.btnSavePayments = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.btnFlash);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(800, 32);
            this.panel12.TabIndex = 0;
            // 
            // btnFlash
            // 
            this.btnFlash.Location = new System.Drawing.Point(8, 4);
            this.btnFlash.Name = "btnFlash";
            this.btnFlash.Size = new System.Drawing.Size(96, 24);
            this.btnFlash.TabIndex = 0;
            this.btnFlash.Text = "Flash ...";
            this.btnFlash.Click += new System.EventHandler(this.btnFlash_Click);
            // 
            // tvExplorer
            // 
            this.tvExplorer.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvExplorer.Name = "tvExplorer";
            this.tvExplorer.Size = new System.Drawing.Size(200, 528);
            this.tvExplorer.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabIndex = 2;
            // 
            // tcManager
            // 
            this.tcManager.Controls.Add(this.tpTables);
            this.tcManager.Controls.Add(this.tpPayments);
            this.tcManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcManager.Name = "tcManager";
            this.tcManager.Size = new System.Drawing.Size(597, 528);
            this.tcManager.TabIndex = 3;
            // 
            // tpTables
            // 
            this.tpTables.Controls.Add(this.panel18);
            this.tpTables.Controls.Add(this.splitter2);
            this.tpTables.Controls.Add(this.panel16);
            this.tpTables.Name = "tpTables";
            this.tpTables.Size = new System.Drawing.Size(589, 502);
            this.tpTables.TabIndex = 0;
            this.tpTables.Text = "Таблицы";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.dgWorkTable);
            this.panel16.Controls.Add(this.gbBaseTables);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(589, 264);
            this.panel16.TabIndex = 0;
            // 
            // dgWorkTable
            // 
            this.dgWorkTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgWorkTable.DataMember = "data";
            this.dgWorkTable.DataSource = this.mainDataSet;
            this.dgWorkTable.Location = new System.Drawing.Point(8, 8);
            this.dgWorkTable.Name = "dgWorkTable";
            this.dgWorkTable.ReadOnly = true;
            this.dgWorkTable.Size = new System.Drawing.Size(421, 248);
            this.dgWorkTable.TabIndex = 0;
            // 
            // gbBaseTables
            // 
            this.gbBaseTables.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.gbBaseTables.Controls.Add(this.rbDataMain);
            this.gbBaseTables.Controls.Add(this.rbIncomeMain);
            this.gbBaseTables.Controls.Add(this.rbOutMain);
            this.gbBaseTables.Controls.Add(this.btnShowPaymentTypeForm);
            this.gbBaseTables.Location = new System.Drawing.Point(437, 8);
            this.gbBaseTables.Name = "gbBaseTables";
            this.gbBaseTables.Size = new System.Drawing.Size(144, 128);
            this.gbBaseTables.TabIndex = 1;
            this.gbBaseTables.TabStop = false;
            this.gbBaseTables.Text = "Таблицы БД";
            // 
            // rbDataMain
            // 
            this.rbDataMain.Checked = true;
            this.rbDataMain.Location = new System.Drawing.Point(8, 16);
            this.rbDataMain.Name = "rbDataMain";
            this.rbDataMain.Size = new System.Drawing.Size(128, 24);
            this.rbDataMain.TabIndex = 0;
            this.rbDataMain.Text = "Даты";
            this.rbDataMain.CheckedChanged += new System.EventHandler(this.rbBaseTables_CheckedChanged);
            // 
            // rbIncomeMain
            // 
            this.rbIncomeMain.Location = new System.Drawing.Point(8, 40);
            this.rbIncomeMain.Name = "rbIncomeMain";
            this.rbIncomeMain.Size = new System.Drawing.Size(128, 24);
            this.rbIncomeMain.TabIndex = 1;
            this.rbIncomeMain.Text = "Доходы";
            this.rbIncomeMain.CheckedChanged += new System.EventHandler(this.rbBaseTables_CheckedChanged);
            // 
            // rbOutMain
            // 
            this.rbOutMain.Location = new System.Drawing.Point(8, 64);
            this.rbOutMain.Name = "rbOutMain";
            this.rbOutMain.Size = new System.Drawing.Size(128, 24);
            this.rbOutMain.TabIndex = 2;
            this.rbOutMain.Text = "Расходы";
            this.rbOutMain.CheckedChanged += new System.EventHandler(this.rbBaseTables_CheckedChanged);
            // 
            // btnShowPaymentTypeForm
            // 
            this.btnShowPaymentTypeForm.Location = new System.Drawing.Point(8, 96);
            this.btnShowPaymentTypeForm.Name = "btnShowPaymentTypeForm";
            this.btnShowPaymentTypeForm.Size = new System.Drawing.Size(128, 24);
            this.btnShowPaymentTypeForm.TabIndex = 3;
            this.btnShowPaymentTypeForm.Text = "Виды оплаты ...";
            this.btnShowPaymentTypeForm.Click += new System.EventHandler(this.btnShowPaymentTypeForm_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Name = "splitter2";
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.dgOut);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Name = "panel18";
            this.panel18.TabIndex = 2;
            // 
            // dgOut
            // 
            this.dgOut.CaptionText = "Расходы";
            this.dgOut.DataMember = "expenses";
            this.dgOut.DataSource = this.mainDataSet;
            this.dgOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOut.Name = "dgOut";
            this.dgOut.ReadOnly = true;
            this.dgOut.TabIndex = 0;
            // 
            // tpPayments
            // 
            this.tpPayments.Controls.Add(this.pnlClients);
            this.tpPayments.Controls.Add(this.gbPaymentDB);
            this.tpPayments.Name = "tpPayments";
            this.tpPayments.Size = new System.Drawing.Size(589, 502);
            this.tpPayments.TabIndex = 1;
            this.tpPayments.Text = "Платежи";
            // 
            // pnlClients
            // 
            this.pnlClients.AutoScroll = true;
            this.pnlClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClients.Name = "pnlClients";
            this.pnlClients.TabIndex = 0;
            // 
            // gbPaymentDB
            // 
            this.gbPaymentDB.Controls.Add(this.btnSavePayments);
            this.gbPaymentDB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbPaymentDB.Name = "gbPaymentDB";
            this.gbPaymentDB.Size = new System.Drawing.Size(589, 56);
            this.gbPaymentDB.TabIndex = 1;
            this.gbPaymentDB.TabStop = false;
            this.gbPaymentDB.Text = "Платежи в БД";
            // 
            // btnSavePayments
            // 
            this.btnSavePayments.Location = new System.Drawing.Point(8, 20);
            this.btnSavePayments.Name = "btnSavePayments";
            this.btnSavePayments.Size = new System.Drawing.Size(160, 24);
            this.btnSavePayments.TabIndex = 0;
            this.btnSavePayments.Text = "Сохранить платежи";
            this.btnSavePayments.Click += new System.EventHandler(this.btnSavePayments_Click);
            // 
            // frmManager
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.tcManager);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tvExplorer);
            this.Controls.Add(this.panel12);
            this.Name = "frmManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manager";
            this.Closed += new System.EventHandler(this.frmManager_Closed);
            this.ResumeLayout(false);

        }
        #endregion

        // Рабочая таблица: даты, доходы или расходы
        private void rbBaseTables_CheckedChanged(object sender, System.EventArgs e)
        {
            // This handler is wired to all three buttons. CheckedChanged fires on the button
            // losing the check and on the one gaining it, so one switch runs it twice, and both
            // runs bind the table of the button that is checked now.
            if (rbDataMain.Checked)
                dgWorkTable.SetDataBinding(mainDataSet, "data");
            else if (rbIncomeMain.Checked)
                dgWorkTable.SetDataBinding(mainDataSet, "income");
            else if (rbOutMain.Checked)
                dgWorkTable.SetDataBinding(mainDataSet, "expenses");
        }

        // Каждый элемент с суммой - строка RealizedTable в БД и в mainDataSet
        private void btnSavePayments_Click(object sender, System.EventArgs e)
        {
            SqlConnection conn = new SqlConnection(connS);
            try
            {
                // One connection serves all inserts and the refill, and finally closes it whatever
                // fails.
                conn.Open();
                // The cast expects every child of pnlClients to be a RealizingClientControl; that
                // holds while only FillPaymentsPage adds to the panel.
                foreach (RealizingClientControl rcc in pnlClients.Controls)
                {
                    if (rcc.RealizedSumm == 0.0)
                        continue;

                    SqlCommand cmd = new SqlCommand("INSERT INTO RealizedTable (clientID, realizedSumm, realizingDate, note) VALUES (@clientID, @realizedSumm, @realizingDate, @note)", conn);
                    cmd.Parameters.Add("@clientID", SqlDbType.Int).Value = rcc.ClientID;
                    cmd.Parameters.Add("@realizedSumm", SqlDbType.Decimal).Value = (decimal)rcc.RealizedSumm;
                    cmd.Parameters.Add("@realizingDate", SqlDbType.DateTime).Value = rcc.DateOfRealization;
                    cmd.Parameters.Add("@note", SqlDbType.NVarChar).Value = rcc.Notes;
                    // There is no transaction. If an insert fails, the rows already inserted stay,
                    // the remaining inserts and the refill are skipped, and the error is shown.
                    cmd.ExecuteNonQuery();
                }
                // Новые строки приходят с ключами из БД
                new SqlDataAdapter("SELECT * FROM RealizedTable", conn).Fill(mainDataSet.RealizedTable);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, err.Source);
            }
            finally
            {
                conn.Close();
            }
        }

        // Окно с видами оплаты
        private void btnShowPaymentTypeForm_Click(object sender, System.EventArgs e)
        {
            // Each click creates another window bound to the shared mainDataSet. It is shown owned
            // and non-modal, so it stays above this form and closes with it.
            Form paymentTypeForm = new Form();
            DataGrid dgPaymentType = new DataGrid();
            dgPaymentType.Dock = DockStyle.Fill;
            dgPaymentType.SetDataBinding(mainDataSet, "payment_type");
            paymentTypeForm.Controls.Add(dgPaymentType);
            paymentTypeForm.Text = "Виды оплаты";
            paymentTypeForm.Show(this);
        }

        // Доп. меню: перенос БД на flash и обратно
        private void btnFlash_Click(object sender, System.EventArgs e)
        {
            // Modal, so the main window waits until the flash dialog closes.
            new frmFlash().ShowDialog(this);
        }

        // Окно входа только скрыто, поэтому с главным окном закрывается приложение
        private void frmManager_Closed(object sender, System.EventArgs e)
        {
            // Application.Exit closes all open forms and stops the message loop.
            Application.Exit();
        }
    }
}
