using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Hidden helper window that preview prepares beside frmHelper: borderless, parked
    /// off-screen and kept until the program exits.
    /// </summary>
    public class frmHelp : Form
    {
        public frmHelp()
        {
            ClientSize = new System.Drawing.Size(1, 1);
            FormBorderStyle = FormBorderStyle.None;
            Location = new System.Drawing.Point(-9999, -9999);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            FormClosing += (s, e) => e.Cancel = e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.WindowsShutDown;
        }
    }

    /// <summary>
    /// Hidden helper window of the preview, prepared like frmHelp.
    /// </summary>
    public class frmTimer : frmHelp
    {
    }

    /// <summary>
    /// Hidden helper window of the preview on Windows 10, prepared like frmHelp.
    /// </summary>
    public class frmBorder : frmHelp
    {
    }
}
