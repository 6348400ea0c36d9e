/*
 * Start-up splash: a small centered window with no control box, whose only content is a bold label
 * filling it. The caller writes each loading step into label1, and every text change repaints the
 * label at once.
 */
using System;
using System.Windows.Forms;

namespace Manager
{
    /// <summary>
    /// Заставка, которую показывает вход в систему, пока загружается главное окно; label1 несёт шаги загрузки.
    /// </summary>
    public class frmHeadBand : System.Windows.Forms.Form
    {
        internal System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;

        public frmHeadBand()
        {
            InitializeComponent();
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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.TextChanged += new System.EventHandler(this.label1_TextChanged);
            // 
            // frmHeadBand
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(300, 64);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "frmHeadBand";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manager";
            this.ResumeLayout(false);

        }
        #endregion

        // Загрузка идёт без перерисовки окна, поэтому каждый шаг рисуется сразу
        private void label1_TextChanged(object sender, EventArgs e)
        {
            // Refresh paints synchronously, while Invalidate would only queue a paint message that
            // is not handled until loading ends.
            label1.Refresh();
        }
    }
}
