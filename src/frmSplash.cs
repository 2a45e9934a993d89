using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// The start form. It loads the plugin data shipped beside the program into
    /// frmMain.api_data, opens frmMain and then stays hidden; closing it ends the program.
    /// </summary>
    public class frmSplash : Form
    {
        public frmSplash()
        {
            InitializeComponent();
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            frmMain.api_data = File.ReadAllText(Path.Combine(Application.StartupPath, "plugins.dat"));
            new frmMain().Show();
            Hide();
        }

        #region Designer

        private Label lblTitle;

        private void InitializeComponent()
        {
            lblTitle = new Label();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            lblTitle.Text = "IXRENIX";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmSplash
            // 
            BackColor = Color.White;
            ClientSize = new Size(320, 120);
            Controls.Add(lblTitle);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmSplash";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "IXRENIX";
            Shown += frmSplash_Shown;
            ResumeLayout(false);
        }

        #endregion
    }
}
