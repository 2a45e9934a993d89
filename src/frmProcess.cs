using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Warns that listed programs are running before an encode starts. Continue sets IsOK.
    /// </summary>
    public class frmProcess : MetroForm
    {
        /// <summary>
        /// Process names to warn about, set from the plugin data.
        /// </summary>
        public static List<string> FList { get; set; } = new List<string>();
        public static bool IsOK { get; set; }

        public frmProcess()
        {
            InitializeComponent();
            lstProcess.Items.AddRange(Process.GetProcesses().Select(ProcessName).Where(FList.Contains).Distinct().ToArray());
        }

        /// <summary>
        /// The process's name, or null for a process that ended while it was read, so the warning
        /// and frmMain's check pass it over as a snapshot would.
        /// </summary>
        internal static string ProcessName(Process p)
        {
            try
            {
                return p.ProcessName;
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            IsOK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsOK = false;
            Close();
        }

        #region Designer

        private MetroLabel lblMessage;
        private ListBox lstProcess;
        private MetroButton btnContinue;
        private MetroButton btnCancel;

        private void InitializeComponent()
        {
            lblMessage = new MetroLabel();
            lstProcess = new ListBox();
            btnContinue = new MetroButton();
            btnCancel = new MetroButton();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Location = new Point(23, 64);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(354, 40);
            lblMessage.Text = "These programs are running and will slow the encode down. Close them first?";
            // 
            // lstProcess
            // 
            lstProcess.Location = new Point(23, 108);
            lstProcess.Name = "lstProcess";
            lstProcess.Size = new Size(354, 95);
            // 
            // btnContinue
            // 
            btnContinue.Location = new Point(196, 215);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(85, 28);
            btnContinue.Text = "Continue";
            btnContinue.Click += btnContinue_Click;
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(292, 215);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(85, 28);
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // frmProcess
            // 
            ClientSize = new Size(400, 260);
            Controls.Add(lblMessage);
            Controls.Add(lstProcess);
            Controls.Add(btnContinue);
            Controls.Add(btnCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmProcess";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Style = MetroFramework.MetroColorStyle.Pink;
            Text = "Warning";
            ResumeLayout(false);
        }

        #endregion
    }
}
