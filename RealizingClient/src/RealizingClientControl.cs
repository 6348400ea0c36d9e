/*
 * A Windows Forms user control that shows one client's row and keeps the values entered for it.
 * SetValues copies clientID, fname and lname, and in its longer overloads the amount and notes,
 * from a DataRow into both the text boxes and the backing fields. After that, each editable box's
 * Validated handler copies its text back into its field, and the public properties read only those
 * fields. No overload touches the date, which starts at the picker's value when the control is
 * built and then follows the picker's Validated event.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace RealizingClient
{
	/// <summary>
	/// Row panel for one client: shows number and names and holds the entered amount, date and
	/// notes. Each value lives in a field that the surrounding screen reads through the properties.
	/// </summary>
	public class RealizingClientControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox txtClientName;
		private System.Windows.Forms.TextBox txtClientLastName;
		private System.Windows.Forms.TextBox txtRealizingSumm;
		private System.Windows.Forms.TextBox txtClientID;
		private System.Windows.Forms.TextBox txtNotes;
		private System.Windows.Forms.DateTimePicker dtpRealizedDate;
        private DateTime dateOfRealization;
		private System.ComponentModel.Container components = null;
        private int clientID = 0;
        private string clientFirstName = "";
        private string clientLastName = "";
        /// <summary>
        /// Only the two longer SetValues overloads set this, so after the one-argument overload it
        /// stays 0.0 and the box stays empty, which its handler also turns into 0.0.
        /// </summary>
        private double realizedSumm = 0.0;
        private string notes = "";

		public RealizingClientControl()
		{
			InitializeComponent();
            // Capture the picker's initial value so DateOfRealization has a date even if the user
            // never leaves the picker.
            dateOfRealization = dtpRealizedDate.Value;
		}
        
        /// <summary>
        /// Read-only; stays 0 until SetValues runs.
        /// </summary>
        public int ClientID { get { return clientID; } }
        /// <summary>
        /// Property setters change only the fields. The text boxes keep showing their old text.
        /// </summary>
        public string ClientFirstName { get { return clientFirstName; } set { clientFirstName = value; } }
        public string ClientLastName { get { return clientLastName; } set { clientLastName = value; } }
        public double RealizedSumm { get { return realizedSumm; } set { realizedSumm = value; } }
        public System.DateTime DateOfRealization { get { return dateOfRealization; } set { dateOfRealization = value; } }
        public string Notes { get { return notes; } set { notes = value; } }

        public void SetValues(DataRow clientRow)
        {
            // txtClientID is read-only and has no Validated handler, so the three SetValues
            // overloads are the only places that change clientID.
            this.txtClientID.Text = clientRow["clientID"].ToString();
            // Unboxing cast: the column must hold an Int32, and DBNull throws. The text box is
            // filled first, so after a throw it shows the new ID while clientID keeps the old one.
            this.clientID = (int) clientRow["clientID"];
            this.txtClientName.Text = clientRow["fname"].ToString();
            this.clientFirstName = clientRow["fname"].ToString();
            this.txtClientLastName.Text = clientRow["lname"].ToString();
            this.clientLastName = clientRow["lname"].ToString();
        }

        /// <summary>
        /// Does the same column reads as the one-argument overload, then sets the amount; txtNotes
        /// and notes keep whatever they held before, so reusing a control keeps its earlier notes.
        /// </summary>
        public void SetValues(DataRow clientRow, double realizedSumm)
        {
            this.txtClientID.Text = clientRow["clientID"].ToString();
            this.clientID = (int) clientRow["clientID"];
            this.txtClientName.Text = clientRow["fname"].ToString();
            this.clientFirstName = clientRow["fname"].ToString();
            this.txtClientLastName.Text = clientRow["lname"].ToString();
            this.clientLastName = clientRow["lname"].ToString();
            // Formatted with the current culture, the same one Double.TryParse reads back in
            // txtRealizingSumm_Validated.
            this.txtRealizingSumm.Text = realizedSumm.ToString();
            this.realizedSumm = realizedSumm;
        }

        /// <summary>
        /// Each overload repeats the column reads instead of calling a shorter one, so a renamed
        /// column has to be changed in all three.
        /// </summary>
        public void SetValues(DataRow clientRow, double realizedSumm, string notes)
        {
            this.txtClientID.Text = clientRow["clientID"].ToString();
            this.clientID = (int) clientRow["clientID"];
            this.txtClientName.Text = clientRow["fname"].ToString();
            this.clientFirstName = clientRow["fname"].ToString();
            this.txtClientLastName.Text = clientRow["lname"].ToString();
            this.clientLastName = clientRow["lname"].ToString();
            this.txtRealizingSumm.Text = realizedSumm.ToString();
            this.realizedSumm = realizedSumm;
            this.txtNotes.Text = notes;
            this.notes = notes;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it is still null here and this
				// check is what skips the call.
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtClientName = new System.Windows.Forms.TextBox();
            this.txtClientLastName = new System.Windows.Forms.TextBox();
            this.txtRealizingSumm = new System.Windows.Forms.TextBox();
            this.txtClientID = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.dtpRealizedDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // txtClientName
            // 
            this.txtClientName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtClientName.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtClientName.Location = new System.Drawing.Point(96, 8);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(184, 20);
            this.txtClientName.TabIndex = 21;
            this.txtClientName.Text = "";
            this.txtClientName.Validated += new System.EventHandler(this.txtClientName_Validated);
            // 
            // txtClientLastName
            // 
            this.txtClientLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtClientLastName.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.txtClientLastName.Location = new System.Drawing.Point(288, 8);
            this.txtClientLastName.Name = "txtClientLastName";
            this.txtClientLastName.Size = new System.Drawing.Size(184, 20);
            this.txtClientLastName.TabIndex = 22;
            this.txtClientLastName.Text = "";
            this.txtClientLastName.Validated += new System.EventHandler(this.txtClientLastName_Validated);
            // 
            // txtRealizingSumm
            // 
            this.txtRealizingSumm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtRealizingSumm.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtRealizingSumm.Location = new System.Drawing.Point(480, 8);
            this.txtRealizingSumm.Name = "txtRealizingSumm";
            this.txtRealizingSumm.Size = new System.Drawing.Size(184, 20);
            this.txtRealizingSumm.TabIndex = 23;
            this.txtRealizingSumm.Text = "";
            this.txtRealizingSumm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRealizingSumm.Validated += new System.EventHandler(this.txtRealizingSumm_Validated);
            // 
            // txtClientID
            // 
            this.txtClientID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtClientID.ForeColor = System.Drawing.SystemColors.Highlight;
            this.txtClientID.Location = new System.Drawing.Point(8, 8);
            this.txtClientID.Name = "txtClientID";
            this.txtClientID.ReadOnly = true;
            this.txtClientID.Size = new System.Drawing.Size(80, 20);
            this.txtClientID.TabIndex = 20;
            this.txtClientID.Text = "";
            this.txtClientID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtNotes.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtNotes.Location = new System.Drawing.Point(776, 8);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtNotes.Size = new System.Drawing.Size(208, 96);
            this.txtNotes.TabIndex = 25;
            this.txtNotes.Text = "";
            this.txtNotes.Validated += new System.EventHandler(this.txtNotes_Validated);
            // 
            // dtpRealizedDate
            // 
            this.dtpRealizedDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRealizedDate.Location = new System.Drawing.Point(672, 8);
            this.dtpRealizedDate.Name = "dtpRealizedDate";
            this.dtpRealizedDate.Size = new System.Drawing.Size(96, 20);
            this.dtpRealizedDate.TabIndex = 24;
            this.dtpRealizedDate.Validated += new System.EventHandler(this.dtpRealizedDate_Validated);
            // 
            // RealizingClientControl
            // 
            this.Controls.Add(this.dtpRealizedDate);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.txtClientID);
            this.Controls.Add(this.txtRealizingSumm);
            this.Controls.Add(this.txtClientLastName);
            this.Controls.Add(this.txtClientName);
            this.Name = "RealizingClientControl";
            this.Size = new System.Drawing.Size(992, 112);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Fields follow the text boxes only after Validated, so text not yet validated is not in
        /// the properties.
        /// </summary>
        private void txtClientName_Validated(object sender, System.EventArgs e)
        {
            this.clientFirstName = this.txtClientName.Text;
        }

        private void txtClientLastName_Validated(object sender, System.EventArgs e)
        {
            this.clientLastName = this.txtClientLastName.Text;
        }

        private void txtRealizingSumm_Validated(object sender, System.EventArgs e)
        {
            // Empty text means 0.0, and so does text that is not a number.
            if(this.txtRealizingSumm.Text == "")
                this.realizedSumm = 0.0;
            else
                Double.TryParse(this.txtRealizingSumm.Text, out this.realizedSumm);
        }

        /// <summary>
        /// Only Validated updates the field, so a date picked while focus stays in the picker is
        /// not in DateOfRealization yet, and setting the property does not move the picker.
        /// </summary>
        private void dtpRealizedDate_Validated(object sender, System.EventArgs e)
        {
            this.dateOfRealization = dtpRealizedDate.Value;
        }

        private void txtNotes_Validated(object sender, System.EventArgs e)
        {
            this.notes = txtNotes.Text;
        }

	}
}
