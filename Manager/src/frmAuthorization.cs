/*
 * Login dialog that starts the application. Main runs it, Activated fills in the current Windows
 * account name, and the OK button stays disabled until both boxes have text. CheckLogin hides the
 * dialog, shows a splash form and maps the session's domain group to a UserGroup. OpenMainForm
 * then sets up frmManager for that group, runs its loading steps with progress text on the splash
 * label and shows it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Manager.Forms;
using System.DirectoryServices;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace Manager
{
    public class frmAuthorization : System.Windows.Forms.Form
	{
        /// <summary>
        /// Access levels the main form can be set up for. FailGroup is the default when no role
        /// check succeeds, and it makes OpenMainForm end the process.
        /// </summary>
        internal enum UserGroup
        {
            ChiefManagers,
            PManagers,
            Recipients,
            FailGroup
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.Container components = null;

        public frmAuthorization()
		{
            // InitializeComponent must run first, because InitialDefaultSettings reads the
            // designed Size and subscribes to the controls it creates.
            InitializeComponent();
            InitialDefaultSettings();
        }

        // Запуск всех таблиц
        private void OpenMainForm(UserGroup userGroup, Label label)
        {
            frmManager fm = new frmManager();

            fm.userGroup = userGroup;

            // ChiefManagers see everything and start on the second tab. PManagers and Recipients
            // lose panel12, panel18, dgOut and splitter2, panel16 fills the space, and they start
            // on the first tab. Of these two, only PManagers keep rbIncomeMain.
            switch (userGroup)
            {
                case UserGroup.ChiefManagers:
                    {

                        fm.panel12.Visible = true;
                        fm.rbDataMain.Visible = true;
                        fm.rbIncomeMain.Visible = true;
                        fm.rbOutMain.Visible = true;
                        fm.dgWorkTable.ReadOnly = false;
                        fm.tcManager.SelectedTab = fm.tcManager.TabPages[1];
                        fm.btnShowPaymentTypeForm.Visible = true;

                    }
                    break;
                case UserGroup.PManagers:
                    {
                        fm.panel12.Visible = false;

                        fm.panel16.Dock = DockStyle.Fill;
                        fm.panel18.Visible = false;
                        fm.rbDataMain.Visible = false;
                        fm.dgOut.Visible = false;
                        fm.splitter2.Visible = false;
                        fm.rbIncomeMain.Visible = true;
                        fm.rbOutMain.Visible = false;
                        fm.dgWorkTable.ReadOnly = false;
                        fm.tcManager.SelectedTab = fm.tcManager.TabPages[0];
                        fm.btnShowPaymentTypeForm.Visible = false;
                    }
                    break;
                case UserGroup.Recipients:
                    {
                        fm.panel12.Visible = false;
                        fm.panel16.Dock = DockStyle.Fill;
                        fm.panel18.Visible = false;
                        fm.rbDataMain.Visible = false;
                        fm.dgOut.Visible = false;
                        fm.splitter2.Visible = false;
                        fm.rbIncomeMain.Visible = false;
                        fm.rbOutMain.Visible = false;
                        fm.dgWorkTable.ReadOnly = false;
                        fm.tcManager.SelectedTab = fm.tcManager.TabPages[0];
                        fm.gbBaseTables.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        fm.btnShowPaymentTypeForm.Visible = false;
                    }
                    break;
                case UserGroup.FailGroup:
                    {
                        MessageBox.Show("Вы не имеете полномочий запускать данное приложение.\n\nЧтобы запустить приложение вам необходимо принадлежать группам:\nChiefManagers, PManagers или Recipients.\n\nПроверьте учетную запись или обратитесь к администратору.",
                            "Ошибка",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                        // Exit ends the process here, so the loading steps below never run for an
                        // unrecognised user.
                        System.Environment.Exit(1);
                    }
                    break;
            }

            // Each step's text goes to the label passed in, which is the splash form's label, so
            // the user sees progress while frmManager loads before it is shown.
            label.Text = "Loading database ...";
            fm.LoadMainDataBase();
            label.Text = "Checking data ...";
            fm.PasteDateRow();
            label.Text = "Loading ...";
            fm.FillPaymentsPage();
            fm.Explorer();
            fm.Show();
            fm.CheckEmployeesBirthDays();

            label.Text = "Ready";
        }

        // Проверка логина
        private void CheckLogin()
        {
            // The dialog is hidden rather than closed, because closing the form given to
            // Application.Run would end the message loop and the main form with it.
            Visible = false;
            frmHeadBand fh = new frmHeadBand();
            try
            {
                fh.Show();
                fh.Cursor = Cursors.WaitCursor;
                fh.label1.Text = "Checking...";


                // Starts as FailGroup, so any path that matches no role ends in the refusal inside
                // OpenMainForm.
                UserGroup ug = UserGroup.FailGroup;


                DirectoryEntry dr = new DirectoryEntry();
                try
                {
                    dr.Path = @"LDAP://";
                    dr.Username = txtUserName.Text;
                    dr.Password = txtPassword.Text;
                }
                catch (COMException)
                {
                }

                WindowsIdentity windIdentity = WindowsIdentity.GetCurrent();

                WindowsPrincipal windPrincipal = new WindowsPrincipal(windIdentity);

                if (windIdentity.Name.ToLower() != dr.Username.ToLower())
                {
                    // The roles below are the session's: a name typed for another account gets none.
                }
                else if (windPrincipal.IsInRole(@"SomeDomain\ChiefManagers"))
                    ug = UserGroup.ChiefManagers;
                else if (windPrincipal.IsInRole(@"SomeDomain\PManagers"))
                    ug = UserGroup.PManagers;
                else if (windPrincipal.IsInRole(@"SomeDomain\Recipients"))
                    ug = UserGroup.Recipients;

                OpenMainForm(ug, fh.label1);
            }
            catch (Exception err)
            {
                // On failure the splash is still disposed by finally, and the dialog reappears so
                // the user can try again.
                MessageBox.Show(err.Message, err.Source);
                Visible = true;
            }
            finally
            {
                // This also runs on success, so the splash closes once OpenMainForm returns.
                fh.Dispose();
            }

        }

        // Инициализиация диалогового окна "Authorization"
        private void InitialDefaultSettings()
        {
            // Pinning both limits to the designed size stops the dialog from being resized.
            MinimumSize = Size;
            MaximumSize = Size;
            // Кнопка отмены
            btnCancel.Click += new EventHandler(btnCancel_Click);

            // Позиция окна по дефолту
            this.StartPosition = FormStartPosition.CenterScreen;

            // Значение в textBox_Name относительно завершения ввода
            txtUserName.TextChanged += new EventHandler(txtUserName_TextChanged);

            // Значение в textBox_Password относительно завершения ввода
            txtPassword.TextChanged += new EventHandler(txtPassword_TextChanged);

            // Кнопка проверки ОК
            btnOK.Click += new EventHandler(btnOK_Click);

            // Activated fires each time the dialog regains focus, so the user name is refilled
            // from the session on every return.
            Activated += new EventHandler(frmAuthorization_Activated);
        }

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called from Dispose; the finalizer path
			// skips them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread, and Application.Run
        /// returns when this dialog closes, which ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmAuthorization());
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// AcceptButton makes Enter click OK, and OK reaches CheckLogin through the handler added
		/// in InitialDefaultSettings, not through the designer.
		/// </summary>
		private void InitializeComponent()
		{
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            txtUserName = new System.Windows.Forms.TextBox();
            txtPassword = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(144, 136);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 2;
            btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(224, 136);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            // 
            // txtUserName
            // 
            txtUserName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtUserName.Location = new System.Drawing.Point(24, 49);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(280, 20);
            txtUserName.TabIndex = 0;
            txtUserName.Text = "";
            // 
            // txtPassword
            // 
            txtPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPassword.Location = new System.Drawing.Point(24, 97);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(280, 20);
            txtPassword.TabIndex = 1;
            txtPassword.Text = "";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(24, 32);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 16);
            label1.TabIndex = 4;
            label1.Text = "User name:";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(24, 80);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 16);
            label2.TabIndex = 5;
            label2.Text = "Password:";
            // 
            // frmAuthorization
            // 
            AcceptButton = this.btnOK;
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            CancelButton = this.btnCancel;
            ClientSize = new System.Drawing.Size(322, 175);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(txtPassword);
            Controls.Add(txtUserName);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "frmAuthorization";
            Text = "Authorization";
            Load += new System.EventHandler(frmAuthorization_Load);
            ResumeLayout(false);

        }
		#endregion

        // Выход из приложения
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closing this dialog ends Application.Run in Main, so Cancel, or Escape through
            // CancelButton, exits the program.
            Close();
        }

        // Проверка TextBox на String
        private void CheckTextBoxes()
        {
            // For example, Activated fills the name, TextChanged then calls here while the
            // password is still empty, and OK stays disabled until a password is typed.
            if (txtPassword.Text != "" && txtUserName.Text != "")
                btnOK.Enabled = true;
            else
                btnOK.Enabled = false;
        }

        private void txtUserName_TextChanged(object sender, System.EventArgs e)
        {
            CheckTextBoxes();
        }

        private void txtPassword_TextChanged(object sender, System.EventArgs e)
        {
            CheckTextBoxes();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            CheckLogin();
        }

        private void frmAuthorization_Activated(object sender, EventArgs e)
        {
            // Вытягиваем логин из текущей учётной записи Windows
            WindowsIdentity wi = WindowsIdentity.GetCurrent();

            // Assigning Text raises TextChanged, which runs CheckTextBoxes.
            txtUserName.Text = wi.Name;

            txtPassword.Focus();
        }

        private void frmAuthorization_Load(object sender, EventArgs e)
        {
 
        }
    }
}
