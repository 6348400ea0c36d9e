/*
 * A dialog for attaching and detaching .mdf database files on the local SQL Server. On
 * construction it lists the logical drives in a tree and fills folders and .mdf files lazily, one
 * level ahead, as nodes are expanded or selected. Selecting a node stores its full path and its
 * text. It also writes the lowercased path into a read-only box, whose change handler enables both
 * buttons only for a .mdf path. Attach uses the stored path, detach uses the node text, and both
 * update the shared frmManager.flashAttached flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SQLDBAD;
using System.IO;

namespace Manager
{
	/// <summary>
	/// Summary description for frmFlash.
	/// </summary>
	public class frmFlash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnDetachDB;
		private System.Windows.Forms.Button btnAttachDB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.TreeView tvBrowserFoldersAndFiles;
		private System.Windows.Forms.ImageList imageList;
		/// <summary>
		/// Full tree path of the last selected node, such as "D:\Data\Sales.mdf"; only
		/// btnAttachDB_Click reads it.
		/// </summary>
		private string dbPath="";
		/// <summary>
		/// Text of the last selected node, a bare file name such as "Sales.mdf", from which
		/// btnDetachDB_Click derives the database name.
		/// </summary>
		private string nodeName="";
		private System.Windows.Forms.TextBox txtDBAddress;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.Button btnClose;
		public frmFlash()
		{
			InitializeComponent();
			// Runs before LoadTree so both buttons start disabled until a selection produces a
			// .mdf path.
			InitDefaultSettings();
			LoadTree();
		}
		private void InitDefaultSettings()
		{
			btnAttachDB.Enabled=false;
			btnDetachDB.Enabled=false;
			txtDBAddress.TextChanged += new EventHandler(txtDBAddress_TextChanged);
		}
		/// <summary>
		/// Builds the drive nodes, then fills their folders and .mdf files; a failure here is shown
		/// in a message box rather than stopping the form from opening.
		/// </summary>
		private void LoadTree()
		{
			try
			{
				tvBrowserFoldersAndFiles.Nodes.Clear();
				string[] Drives = Environment.GetLogicalDrives();

				// Drive names come back as "C:\"; dropping the trailing backslash leaves "C:", so
				// each node's FullPath joins cleanly with the tree's "\" separator, e.g.
				// "C:\Data\Sales.mdf".
				for (int d=0; d<Drives.Length; d++) Drives[d]=Drives[d].Remove(Drives[d].Length-1,1);
				foreach (string Dr in Drives)
				{
					TreeNode TN = new TreeNode(Dr);
					// Drive nodes use image 4, folders 0 and .mdf files 3, while
					// SelectedImageIndex 2 replaces any of them when selected.
					TN.ImageIndex = 4;
					tvBrowserFoldersAndFiles.Nodes.Add( TN );
				}
				for (int i=1; i<tvBrowserFoldersAndFiles.Nodes.Count; i++)
				{
					tvBrowserFoldersAndFiles.Nodes[i].Nodes.Clear();
					AddDirectories( tvBrowserFoldersAndFiles.Nodes[i] );
					AddFiles(tvBrowserFoldersAndFiles.Nodes[i]);
				}
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,err.Source);
			}
		}
		private void AddDirectories( TreeNode tn )
		{
			try
			{
				// Clearing first lets a re-expanded node rebuild without duplicates. Any exception
				// leaves the node with no children.
				tn.Nodes.Clear();
				// The trailing "\" matters: a bare "C:" would name the current directory on that
				// drive, not its root.
				string s = tn.FullPath+@"\";
				DirectoryInfo directoryAsDir = new DirectoryInfo (s);
				DirectoryInfo[] directoryAsArray=directoryAsDir.GetDirectories();
				foreach (DirectoryInfo di in directoryAsArray)
				{
					TreeNode TN = new TreeNode( di.Name );
					TN.ImageIndex = 0;
					tn.Nodes.Add( TN );
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Appends only files whose extension is ".mdf" in any letter case, without clearing the
		/// node, so it must run after AddDirectories. Errors such as a denied folder or an empty
		/// drive are swallowed and leave the node as it was.
		/// </summary>
		private void AddFiles( TreeNode tn )
		{
			try
			{
				string s = tn.FullPath+@"\";
				DirectoryInfo directoryAsDir = new DirectoryInfo (s);
				FileInfo[] fileAsArray=directoryAsDir.GetFiles();
				foreach (FileInfo fi in fileAsArray)
					if (fi.Extension.ToLower()==".mdf")
					{
						TreeNode TN = new TreeNode( fi.Name  );
						TN.ImageIndex = 3;
						tn.Nodes.Add( TN );
					}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmFlash));
			this.btnDetachDB = new System.Windows.Forms.Button();
			this.btnAttachDB = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.tvBrowserFoldersAndFiles = new System.Windows.Forms.TreeView();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.txtDBAddress = new System.Windows.Forms.TextBox();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnDetachDB
			// 
			this.btnDetachDB.Location = new System.Drawing.Point(328, 72);
			this.btnDetachDB.Name = "btnDetachDB";
			this.helpProvider1.SetShowHelp(this.btnDetachDB, true);
			this.btnDetachDB.Size = new System.Drawing.Size(80, 23);
			this.btnDetachDB.TabIndex = 3;
			this.btnDetachDB.Text = "Detach ...";
			this.helpProvider1.SetHelpString(this.btnDetachDB, "Detaching database from SqlServer");
			this.btnDetachDB.Click += new System.EventHandler(this.btnDetachDB_Click);
			// 
			// btnAttachDB
			// 
			this.btnAttachDB.Location = new System.Drawing.Point(328, 40);
			this.btnAttachDB.Name = "btnAttachDB";
			this.helpProvider1.SetShowHelp(this.btnAttachDB, true);
			this.btnAttachDB.Size = new System.Drawing.Size(80, 23);
			this.btnAttachDB.TabIndex = 2;
			this.btnAttachDB.Text = "Attach ...";
			this.helpProvider1.SetHelpString(this.btnAttachDB, "Attaching a database to SqlServer");
			this.btnAttachDB.Click += new System.EventHandler(this.btnAttachDB_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
			this.label2.Location = new System.Drawing.Point(8, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(312, 24);
			this.label2.TabIndex = 19;
			this.label2.Text = "Подключение/Отключение БД на flash к/от SQL Server";
			// 
			// tvBrowserFoldersAndFiles
			// 
			this.tvBrowserFoldersAndFiles.ImageList = this.imageList;
			this.tvBrowserFoldersAndFiles.Location = new System.Drawing.Point(8, 72);
			this.tvBrowserFoldersAndFiles.Name = "tvBrowserFoldersAndFiles";
			this.tvBrowserFoldersAndFiles.SelectedImageIndex = 2;
			this.helpProvider1.SetShowHelp(this.tvBrowserFoldersAndFiles, true);
			this.tvBrowserFoldersAndFiles.Size = new System.Drawing.Size(304, 296);
			this.tvBrowserFoldersAndFiles.TabIndex = 1;
			this.helpProvider1.SetHelpString(this.tvBrowserFoldersAndFiles, "Find database here");
			this.tvBrowserFoldersAndFiles.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBrowserFoldersAndFiles_AfterSelect);
			this.tvBrowserFoldersAndFiles.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvBrowserFoldersAndFiles_BeforeSelect);
			this.tvBrowserFoldersAndFiles.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvBrowserFoldersAndFiles_BeforeExpand);
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// txtDBAddress
			// 
			this.txtDBAddress.Location = new System.Drawing.Point(8, 40);
			this.txtDBAddress.Name = "txtDBAddress";
			this.txtDBAddress.ReadOnly = true;
			this.helpProvider1.SetShowHelp(this.txtDBAddress, true);
			this.txtDBAddress.Size = new System.Drawing.Size(304, 20);
			this.txtDBAddress.TabIndex = 0;
			this.txtDBAddress.Text = "";
			this.helpProvider1.SetHelpString(this.txtDBAddress, "Full path to flash-database ");
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(328, 344);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Закрыть";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmFlash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(418, 383);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtDBAddress);
			this.Controls.Add(this.tvBrowserFoldersAndFiles);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnDetachDB);
			this.Controls.Add(this.btnAttachDB);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFlash";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Flash";
			this.Load += new System.EventHandler(this.frmFlash_Load);
			this.Activated += new System.EventHandler(this.frmFlash_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnAttachDB_Click(object sender, System.EventArgs e)
		{
			SQLDbManager sm=new SQLDbManager();
			try
			{
				// FileInfo resolves dbPath to an absolute path before it is passed to AttachDB.
				FileInfo fi=new FileInfo(dbPath);
				// "." is the local default server instance.
				sm.Connect(".");
				sm.AttachDB(fi.FullName);
				sm.Disconnect();
				// The flag is set only when attach and disconnect both succeed.
				frmManager.flashAttached=true;
			}
			catch(Exception err)
			{
				// flashAttached keeps its previous value, and Disconnect is still called before
				// the handler returns.
				MessageBox.Show(err.Message,err.Source);
				sm.Disconnect();
			}
		}
		private void btnDetachDB_Click(object sender, System.EventArgs e)
		{
			SQLDbManager sm=new SQLDbManager();
			try
			{
				// nodeName holds only the node text, so FileInfo here serves just to take the name
				// part.
				FileInfo fi=new FileInfo(nodeName);
				// The database name is the file name without its extension, the name that
				// AttachDB(path) gave it: "Sales.2024.mdf" gives "Sales.2024".
				string s=Path.GetFileNameWithoutExtension(fi.Name);
				sm.Connect(".");
				sm.DetachDB(s);
				sm.Disconnect();
				// Cleared only after detach and disconnect both return without throwing.
				frmManager.flashAttached=false;
			}
			catch(Exception err)
			{
				MessageBox.Show(err.Message,err.Source);
				sm.Disconnect();
			}

		}

		private void driveListBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			try
			{
			}
			catch
			{
			}
		}

		private void tvBrowserFoldersAndFiles_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Fills one level ahead, so child folders show an expand mark before they are opened.
			// Directories must come before files, because AddDirectories clears the node.
			foreach( TreeNode tn in e.Node.Nodes)
			{
				AddDirectories( tn );
				AddFiles(tn);
			}
		}

		private void tvBrowserFoldersAndFiles_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			
		}

		/// <summary>
		/// Besides recording the selection, fills the selected node's children one level ahead, as
		/// BeforeExpand does.
		/// </summary>
		private void tvBrowserFoldersAndFiles_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			
			dbPath=e.Node.FullPath;
			nodeName=e.Node.Text;
			// Lowercasing lets ".MDF" pass the extension check in txtDBAddress_TextChanged, which
			// enables the buttons.
			txtDBAddress.Text=dbPath.ToLower();
			foreach( TreeNode tn in e.Node.Nodes)
			{
				AddDirectories( tn );
				AddFiles(tn);
			}
		}

		private void frmFlash_Load(object sender, System.EventArgs e)
		{
			// Also wired to Activated, so focus returns to the path box each time the form is
			// reactivated.
			txtDBAddress.Focus();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// btnClose is also the form's CancelButton, so pressing Esc closes the form as well.
			Close();
		}

		/// <summary>
		/// The comparison is exact, and only AfterSelect lowercases the text. "d:\data\sales.mdf"
		/// gives ".mdf" and enables both buttons, while a folder such as "d:\data" gives "" and
		/// disables them.
		/// </summary>
		private void txtDBAddress_TextChanged(object sender, System.EventArgs e)
		{
			FileInfo fi=new FileInfo(txtDBAddress.Text);
			if (fi.Extension!=".mdf")
			{
				btnAttachDB.Enabled=false;
				btnDetachDB.Enabled=false;
			}
			else
			{
				btnAttachDB.Enabled=true;
				btnDetachDB.Enabled=true;
			}
		}
	}
}
