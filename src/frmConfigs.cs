/*
 * Loads configs.json from beside the executable into a kConfigs, writing the defaults when reading
 * or parsing throws, and copies the values into four toggles and a combo box. Save copies the
 * controls back, overwrites the file and closes the form. The combo box lists the kPostProgress
 * names, so AfterCompletion is kept as a position in that list.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Settings dialog; Save writes configs.json beside the executable, which the main timer
    /// reads again on its next tick.
    /// </summary>
    public class frmConfigs : MetroForm
    {
        private static string ConfigsPath => Path.Combine(Application.StartupPath, "configs.json");

        kConfigs kc = new kConfigs();

        public frmConfigs()
        {
            InitializeComponent();
            // Items must exist before SelectedIndex is set below; an index outside the name count
            // would throw.
            cboAfterCompletion.Items.AddRange(Enum.GetNames(typeof(kPostProgress)));
            try
            {
                // If this throws, kc keeps the default instance from its initializer.
                kc = JsonConvert.DeserializeObject<kConfigs>(File.ReadAllText(ConfigsPath));
            }
            catch
            {
                // Writes the same defaults that kc already holds, so the form and the file agree.
                Configs();
            }
            togAutoLoadSub.Checked = kc.IsAutoLoadSub;
            togMT.Checked = kc.IsMT;
            togSDL2.Checked = kc.IsSDL2;
            togCRC32.Checked = kc.IsCRC32;
            cboAfterCompletion.SelectedIndex = kc.AfterCompletion;
        }

        /// <summary>
        /// Writes the default settings, for a configs.json that is missing or unreadable.
        /// </summary>
        public static void Configs()
        {
            File.WriteAllText(ConfigsPath, JsonConvert.SerializeObject(new kConfigs(), Formatting.Indented));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            kc.IsAutoLoadSub = togAutoLoadSub.Checked;
            kc.IsMT = togMT.Checked;
            kc.IsSDL2 = togSDL2.Checked;
            kc.IsCRC32 = togCRC32.Checked;
            // Stored as the chosen name's index in Enum.GetNames order.
            kc.AfterCompletion = cboAfterCompletion.SelectedIndex;
            // Overwrites the whole file with every field of kc, including any this form does not
            // show.
            File.WriteAllText(ConfigsPath, JsonConvert.SerializeObject(kc, Formatting.Indented));
            Close();
        }

        #region Designer

        private MetroToggle togAutoLoadSub;
        private MetroToggle togMT;
        private MetroToggle togSDL2;
        private MetroToggle togCRC32;
        private MetroComboBox cboAfterCompletion;
        private MetroButton btnSave;

        /// <summary>
        /// Adds a label and a toggle on one row at the given top and returns the toggle for the
        /// caller to keep.
        /// </summary>
        private MetroToggle AddSetting(string text, int top)
        {
            Controls.Add(new MetroLabel() { Location = new Point(23, top), Size = new Size(250, 19), Text = text });
            MetroToggle toggle = new MetroToggle() { Location = new Point(287, top), Size = new Size(80, 19) };
            Controls.Add(toggle);
            return toggle;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            togAutoLoadSub = AddSetting("Load same-named subtitle automatically", 68);
            togMT = AddSetting("Multithreading (MT) in the script", 98);
            togSDL2 = AddSetting("Preview while encoding (SDL2)", 128);
            togCRC32 = AddSetting("CRC32 in the output name", 158);
            Controls.Add(new MetroLabel() { Location = new Point(23, 192), Size = new Size(130, 19), Text = "After completion" });
            cboAfterCompletion = new MetroComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(167, 188), Name = "cboAfterCompletion", Size = new Size(200, 25) };
            Controls.Add(cboAfterCompletion);
            btnSave = new MetroButton() { Location = new Point(282, 230), Name = "btnSave", Size = new Size(85, 28), Text = "Save" };
            btnSave.Click += btnSave_Click;
            Controls.Add(btnSave);
            ClientSize = new Size(390, 280);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmConfigs";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Style = MetroFramework.MetroColorStyle.Pink;
            Text = "Settings";
            ResumeLayout(false);
        }

        #endregion
    }
}
