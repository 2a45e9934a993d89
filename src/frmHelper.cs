/*
 * Shows a semi-transparent, click-through, always-on-top image over the foreground window of class
 * "PREVIEW". A 1 ms WinForms timer started in Load polls that window on the UI thread. While the
 * static IsHelper flag is set and that window is in front, the timer pins the form inside the
 * window's bounds, shrinking it to fit when needed. In every other case it parks the form at
 * (-9999, -9999) and hides it. FormClosing refuses to close except on application exit or Windows
 * shutdown.
 */
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IxreNix
{
    public class frmHelper : Form
    {
        public frmHelper()
        {
            Hide();
            InitializeComponent();
            Hide();
        }

        #region Variables

        /// <summary>
        /// Read on every timer tick, so changing it takes effect on the next tick; the form never
        /// sets it itself.
        /// </summary>
        public static bool IsHelper { get; set; } = false;

        #endregion

        #region Functions

        /// <summary>
        /// Returns null when the foreground window has no title or the call fails; titles longer
        /// than the 256-character buffer come back cut short.
        /// </summary>
        private string GetActiveWindowTitle()
        {
            StringBuilder Buffer = new StringBuilder(256);
            System.IntPtr windowHandle = GetForegroundWindow();
            if (GetWindowText(windowHandle, Buffer, 256) > 0)
            {
                return Buffer.ToString();
            }
            return null;
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowText(System.IntPtr hWnd, StringBuilder text, int count);

        [DllImport("user32.dll")]
        private static extern System.IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(System.IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        public static extern int SetWindowLong(System.IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern System.IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(HandleRef hwnd, out RECT lpRect);

        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);

        #endregion

        #region Events

        private void frmHelper_Load(object sender, System.EventArgs e)
        {
            // Index -20 is GWL_EXSTYLE; adding WS_EX_LAYERED (0x80000) and WS_EX_TRANSPARENT
            // (0x20) lets mouse input pass through the overlay to the window beneath.
            SetWindowLong(Handle, -20, GetWindowLong(Handle, -20) | 0x00080000 | 0x20);

            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer
            {
                Interval = 1,
                Enabled = true
            };

            t.Tick += (s, args) =>
            {
                IntPtr hWnd = FindWindow("PREVIEW", null);

                if (IsHelper)
                {
                    if (hWnd != IntPtr.Zero)
                    {
                        // A foreground window titled "ffplay" never gets the overlay, even when it
                        // has the "PREVIEW" class.
                        if (GetForegroundWindow() == hWnd && GetActiveWindowTitle() != "ffplay")
                        {
                            RECT Rct;
                            GetWindowRect(new HandleRef(this, hWnd), out Rct);
                            int CenterWidth = SystemInformation.PrimaryMonitorSize.Width / 2 - (Rct.Right - Rct.Left) / 2;
                            int WindowWidth = Rct.Right - Rct.Left;
                            int CenterHeight = SystemInformation.PrimaryMonitorSize.Height / 2 - (Rct.Bottom - Rct.Top) / 2;
                            int WindowHeight = Rct.Bottom - Rct.Top;
                            if ((GetWindowLong(hWnd, -16) & 0x00010000) == 0x00010000)
                            {
                                // The usable area is the window rectangle less 8 px on each side
                                // and 39 px vertically. Example: an 800x600 window at (100,50)
                                // gives 784x561, which fits 470x504, so the form goes to (108,81)
                                // at full image size.
                                if (Rct.Right - 8 - (Rct.Left + 8) >= picHelper.Width && Rct.Bottom - (Rct.Top + 39) >= picHelper.Height)
                                {
                                    SetWindowPos(Handle, 0, Rct.Left + 8, Rct.Top + 31, picHelper.Width, picHelper.Height, 0);
                                }
                                else
                                {
                                    // Each dimension is clipped separately. Example: a 400x300
                                    // window gives 384x261, both below the image, so the form is
                                    // sized 384x261.
                                    SetWindowPos(Handle, 0, Rct.Left + 8, Rct.Top + 31, Rct.Right - 8 - (Rct.Left + 8) >= picHelper.Width ? picHelper.Width : Rct.Right - 8 - (Rct.Left + 8), Rct.Bottom - (Rct.Top + 39) >= picHelper.Height ? picHelper.Height : Rct.Bottom - (Rct.Top + 39), 0);
                                }
                                Show();
                            }
                            else
                            {
                                // With that style bit clear, the form moves to the screen origin
                                // at image size, but its visibility is left unchanged.
                                SetWindowPos(Handle, 0, 0, 0, picHelper.Width, picHelper.Height, 0);
                            }
                        }
                        else
                        {
                            Location = new System.Drawing.Point(-9999, -9999);
                            Hide();
                        }
                    }
                    else
                    {
                        Location = new System.Drawing.Point(-9999, -9999);
                        Hide();
                    }
                }
                else
                {
                    Location = new System.Drawing.Point(-9999, -9999);
                    Hide();
                }
            };
        }

        private void frmHelper_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other close reason, such as the user closing the form, is cancelled, so the form
            // outlives user attempts to close it.
            if (e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.WindowsShutDown)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// picHelper uses AutoSize, so its Width and Height follow the embedded image. The form
        /// starts disabled, borderless, topmost, at 90% opacity, hidden from the taskbar and placed
        /// at (-9999, -9999).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelper));
            picHelper = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)picHelper).BeginInit();
            SuspendLayout();
            // 
            // picHelper
            // 
            picHelper.Image = (System.Drawing.Image)resources.GetObject("picHelper.Image");
            picHelper.Location = new System.Drawing.Point(0, 0);
            picHelper.Name = "picHelper";
            picHelper.Size = new System.Drawing.Size(470, 504);
            picHelper.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            picHelper.TabIndex = 1;
            picHelper.TabStop = false;
            // 
            // frmHelper
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(470, 504);
            Controls.Add(picHelper);
            Enabled = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Location = new System.Drawing.Point(-9999, -9999);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmHelper";
            Opacity = 0.9D;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "frmHelper";
            TopMost = true;
            FormClosing += frmHelper_FormClosing;
            Load += new System.EventHandler(frmHelper_Load);
            ((System.ComponentModel.ISupportInitialize)picHelper).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private System.Windows.Forms.PictureBox picHelper;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
