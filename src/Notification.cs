/*
 * Builds a borderless top-most toast. The constructor fills the labels and icon, starts a close
 * timer when the duration is positive, attaches an animator, and routes clicks from the form and
 * its children to one handler. On Load the toast places itself above every toast in the shared
 * static list and records the foreground window, and Shown hands focus back to that window.
 * FormClosed removes the toast from the list so later toasts can take its place. FilePath is
 * static, so every toast shares the last value set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ToastNotifications;

namespace IxreNix
{
    /// <summary>
    /// Toast shown in the bottom-right corner above earlier toasts. It closes after the given
    /// seconds (-1: only when clicked); a click closes it and, when open is set, opens FilePath.
    /// </summary>
    public class Notification : Form
    {
        /// <summary>
        /// The file a click opens, set by the caller before the toast is shown.
        /// </summary>
        public static string FilePath { get; set; }

        /// <summary>
        /// Shared by all toasts. Load adds a toast and FormClosed removes it, so the list holds the
        /// toasts that have loaded and not yet closed.
        /// </summary>
        private static readonly List<Notification> openNotifications = new List<Notification>();
        private readonly bool open;
        private IntPtr foregroundWindow;

        public Notification(string title, string body, int duration, NotifyType type)
            : this(title, body, duration, type, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, false)
        {
        }

        public Notification(string title, string body, int duration, NotifyType type, FormAnimator.AnimationMethod method, FormAnimator.AnimationDirection direction, bool open)
        {
            InitializeComponent();
            this.open = open;
            lblTitle.Text = title;
            lblBody.Text = body;
            picIcon.Image = GetPicture(type);
            // Zero or a negative value such as -1 starts no timer, so only a click closes the
            // toast.
            if (duration > 0)
            {
                // Converts seconds to milliseconds, so 5 becomes 5000.
                lifeTimer.Interval = duration * 1000;
                lifeTimer.Tick += (s, e) => Close();
                lifeTimer.Start();
            }
            new FormAnimator(this, method, direction, 300);
            // Clicks on a child control do not raise the form's Click, so each child gets the same
            // handler.
            foreach (Control c in new Control[] { this, lblTitle, lblBody, picIcon }) c.Click += Notification_Click;
        }

        private static Image GetPicture(NotifyType type)
        {
            switch (type)
            {
                case NotifyType.Success: return Properties.Resources.MsgBox_Success;
                case NotifyType.Warning: return Properties.Resources.MsgBox_Warning;
                case NotifyType.Error: return Properties.Resources.MsgBox_Error;
                // Any type not listed above shows the info image.
                default: return Properties.Resources.MsgBox_Info;
            }
        }

        private void Notification_Load(object sender, EventArgs e)
        {
            // Stacked above the toasts still open, so none covers another.
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // With area.Bottom 1040 and Height 80, top starts at 955; an open toast at Top 955
            // gives min(955, 870) = 870, so the new toast sits 5 pixels above it.
            int top = area.Bottom - Height - 5;
            foreach (Notification other in openNotifications) top = Math.Min(top, other.Top - Height - 5);
            // Placed 5 pixels in from the right edge of the working area.
            Location = new Point(area.Right - Width - 5, top);
            // Added after the loop, so the toast never measures against itself.
            openNotifications.Add(this);
            // Read during Load, before this form is shown.
            foregroundWindow = NativeMethods.GetForegroundWindow();
        }

        private void Notification_Shown(object sender, EventArgs e)
        {
            // The toast must not take the focus from the window the user works in.
            NativeMethods.SetForegroundWindow(foregroundWindow);
        }

        private void Notification_Click(object sender, EventArgs e)
        {
            // FilePath is read at click time, so the toast opens the last path set, not the path
            // set when it was created.
            if (open && FilePath != null) kFunc.Open(FilePath);
            Close();
        }

        private void Notification_FormClosed(object sender, FormClosedEventArgs e)
        {
            openNotifications.Remove(this);
            // Disposed here so the timer cannot tick again after the form has closed.
            lifeTimer.Dispose();
        }

        #region Designer

        private Label lblTitle;
        private Label lblBody;
        private PictureBox picIcon;
        private Timer lifeTimer;

        private void InitializeComponent()
        {
            lblTitle = new Label();
            lblBody = new Label();
            picIcon = new PictureBox();
            lifeTimer = new Timer();
            SuspendLayout();
            // 
            // picIcon
            // 
            picIcon.Location = new Point(10, 10);
            picIcon.Size = new Size(48, 48);
            picIcon.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lblTitle
            // 
            lblTitle.AutoEllipsis = true;
            lblTitle.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            lblTitle.Location = new Point(66, 8);
            lblTitle.Size = new Size(250, 22);
            // 
            // lblBody
            // 
            lblBody.Font = new Font("Segoe UI", 9F);
            lblBody.Location = new Point(66, 32);
            lblBody.Size = new Size(250, 40);
            // 
            // Notification
            // 
            BackColor = Color.White;
            ClientSize = new Size(326, 80);
            Controls.Add(picIcon);
            Controls.Add(lblTitle);
            Controls.Add(lblBody);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Notification";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Notification";
            TopMost = true;
            Load += Notification_Load;
            Shown += Notification_Shown;
            FormClosed += Notification_FormClosed;
            ResumeLayout(false);
        }

        #endregion
    }
}
