// Stand-in for the MetroFramework library, which is not available here (no Windows, not on NuGet).
// MetroTextBox is a UserControl holding a TextBox, an optional side button (ShowButton, raises
// ButtonClick) and an optional small clear button (ShowClearButton, shown while the box is
// editable and not empty). While the text is empty and the box is not focused, the WaterMark
// (also PromptText) is shown over it in WaterMarkColor and WaterMarkFont. ReadOnly only affects
// the inner TextBox, so the side button can still be clicked.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : UserControl
    {
        public delegate void ButClick(object sender, EventArgs e);

        public event ButClick ButtonClick;

        private readonly TextBox textBox = new TextBox();
        private readonly MetroButton button = new MetroButton();
        private readonly Button clearButton = new Button();
        private readonly Label waterMarkLabel = new Label();
        private string waterMark = "";
        private bool showButton;
        private bool showClearButton;
        private bool focused;

        public MetroTextBox()
        {
            Font = MetroPaint.GetFont(12);

            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = BorderStyle.FixedSingle;
            textBox.BackColor = SystemColors.Window;
            textBox.TextChanged += (sender, e) => { UpdateParts(); OnTextChanged(e); };
            textBox.GotFocus += (sender, e) => { focused = true; UpdateParts(); };
            textBox.LostFocus += (sender, e) => { focused = false; UpdateParts(); };
            textBox.SizeChanged += (sender, e) => PlaceWaterMark();
            textBox.LocationChanged += (sender, e) => PlaceWaterMark();

            clearButton.Text = "x";
            clearButton.Dock = DockStyle.Right;
            clearButton.Width = 20;
            clearButton.FlatStyle = FlatStyle.Flat;
            clearButton.FlatAppearance.BorderSize = 0;
            clearButton.TabStop = false;
            clearButton.Visible = false;
            clearButton.Click += (sender, e) => { Text = ""; textBox.Focus(); };

            button.Text = "...";
            button.Dock = DockStyle.Right;
            button.Width = 23;
            button.Visible = false;
            button.Click += (sender, e) => OnButtonClick(e);

            waterMarkLabel.ForeColor = Color.FromArgb(109, 109, 109);
            waterMarkLabel.Font = new Font(Font, FontStyle.Italic);
            waterMarkLabel.TextAlign = ContentAlignment.MiddleLeft;
            waterMarkLabel.AutoEllipsis = true;
            waterMarkLabel.Visible = false;
            waterMarkLabel.Click += (sender, e) => textBox.Focus();

            // Docking starts from the last control added: the side button ends up rightmost, then
            // the clear button, and the text box fills the rest. The watermark is not docked.
            Controls.Add(textBox);
            Controls.Add(clearButton);
            Controls.Add(button);
            Controls.Add(waterMarkLabel);
            waterMarkLabel.BringToFront();
        }

        protected override Size DefaultSize
        {
            get { return new Size(100, 23); }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? ""; }
        }

        /// <summary>
        /// The side button; ShowButton makes it visible.
        /// </summary>
        public MetroButton CustomButton
        {
            get { return button; }
        }

        public bool ShowButton
        {
            get { return showButton; }
            set { showButton = value; button.Visible = value; }
        }

        public bool ShowClearButton
        {
            get { return showClearButton; }
            set { showClearButton = value; UpdateParts(); }
        }

        public string WaterMark
        {
            get { return waterMark; }
            set { waterMark = value ?? ""; UpdateParts(); }
        }

        public string PromptText
        {
            get { return WaterMark; }
            set { WaterMark = value; }
        }

        public Color WaterMarkColor
        {
            get { return waterMarkLabel.ForeColor; }
            set { waterMarkLabel.ForeColor = value; }
        }

        public Font WaterMarkFont
        {
            get { return waterMarkLabel.Font; }
            set { waterMarkLabel.Font = value; }
        }

        public string[] Lines
        {
            get { return textBox.Lines; }
            set { textBox.Lines = value; }
        }

        public int MaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return textBox.Multiline; }
            set { textBox.Multiline = value; }
        }

        public char PasswordChar
        {
            get { return textBox.PasswordChar; }
            set { textBox.PasswordChar = value; }
        }

        public bool ReadOnly
        {
            get { return textBox.ReadOnly; }
            set { textBox.ReadOnly = value; UpdateParts(); }
        }

        public ScrollBars ScrollBars
        {
            get { return textBox.ScrollBars; }
            set { textBox.ScrollBars = value; }
        }

        public string SelectedText
        {
            get { return textBox.SelectedText; }
            set { textBox.SelectedText = value; }
        }

        public int SelectionLength
        {
            get { return textBox.SelectionLength; }
            set { textBox.SelectionLength = value; }
        }

        public int SelectionStart
        {
            get { return textBox.SelectionStart; }
            set { textBox.SelectionStart = value; }
        }

        public bool ShortcutsEnabled
        {
            get { return textBox.ShortcutsEnabled; }
            set { textBox.ShortcutsEnabled = value; }
        }

        public MetroColorStyle Style { get; set; }

        public MetroThemeStyle Theme { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }

        public bool UseCustomForeColor { get; set; }

        protected virtual void OnButtonClick(EventArgs e)
        {
            ButClick handler = ButtonClick;
            if (handler != null)
                handler(this, e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateParts();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox.Focus();
        }

        /// <summary>
        /// Shows the watermark and the clear button only when they apply.
        /// </summary>
        private void UpdateParts()
        {
            bool empty = textBox.TextLength == 0;
            waterMarkLabel.Text = waterMark;
            waterMarkLabel.BackColor = Enabled ? textBox.BackColor : SystemColors.Control;
            waterMarkLabel.Visible = empty && !focused && waterMark.Length > 0;
            clearButton.Visible = showClearButton && !empty && !textBox.ReadOnly;
            PlaceWaterMark();
        }

        private void PlaceWaterMark()
        {
            Rectangle r = textBox.Bounds;
            waterMarkLabel.Bounds = new Rectangle(r.X + 2, r.Y + 1, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - 2));
        }
    }
}
