/*
 * Shows the program name and the running assembly's version in a fixed dialog that its OK button
 * closes.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Program name and version.
    /// </summary>
    public class frmAbout : MetroForm
    {
        public frmAbout()
        {
            InitializeComponent();
            // Filled after InitializeComponent creates the label, using the assembly's four-part
            // version.
            lblVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }

        #region Designer

        private MetroLabel lblName;
        private MetroLabel lblVersion;
        private MetroButton btnOK;

        private void InitializeComponent()
        {
            lblName = new MetroLabel();
            lblVersion = new MetroLabel();
            btnOK = new MetroButton();
            SuspendLayout();
            // 
            // lblName
            // 
            lblName.FontSize = MetroFramework.MetroLabelSize.Tall;
            lblName.Location = new Point(23, 64);
            lblName.Name = "lblName";
            lblName.Size = new Size(254, 25);
            lblName.Text = "IXRENIX";
            // 
            // lblVersion
            // 
            lblVersion.Location = new Point(23, 94);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(254, 19);
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(192, 126);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(85, 28);
            btnOK.Text = "OK";
            // 
            // frmAbout
            // 
            AcceptButton = btnOK;
            ClientSize = new Size(300, 170);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            Controls.Add(btnOK);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Style = MetroFramework.MetroColorStyle.Pink;
            Text = "About";
            ResumeLayout(false);
        }

        #endregion
    }
}
