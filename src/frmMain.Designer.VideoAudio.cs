namespace IxreNix {
    /// <summary>
    /// frmMain Class
    /// </summary>
    public partial class frmMain {
        /// <summary>
        /// Initializes the transition, video, log, audio and main tab controls.
        /// </summary>
        private void InitializeComponentPart3() {
            this.txtEndCardTransitionOverlay.SelectionStart = 0;
            this.txtEndCardTransitionOverlay.ShortcutsEnabled = true;
            this.txtEndCardTransitionOverlay.ShowButton = true;
            this.txtEndCardTransitionOverlay.ShowClearButton = true;
            this.txtEndCardTransitionOverlay.Size = new System.Drawing.Size(406, 23);
            this.txtEndCardTransitionOverlay.TabIndex = 55;
            this.txtEndCardTransitionOverlay.UseSelectable = true;
            this.txtEndCardTransitionOverlay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtEndCardTransitionOverlay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            this.txtEndCardTransitionOverlay.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtEndCardTransitionOverlay_ButtonClick);

            // 
            // txtEndCardTransition
            // 
            // 
            // 
            // 
            this.txtEndCardTransition.CustomButton.Image = null;
            this.txtEndCardTransition.CustomButton.Location = new System.Drawing.Point(384, 1);
            this.txtEndCardTransition.CustomButton.Name = "";
            this.txtEndCardTransition.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtEndCardTransition.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtEndCardTransition.CustomButton.TabIndex = 1;
            this.txtEndCardTransition.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtEndCardTransition.CustomButton.UseSelectable = true;
            this.txtEndCardTransition.Lines = new string[0];
            this.txtEndCardTransition.Location = new System.Drawing.Point(86, 25);
            this.txtEndCardTransition.MaxLength = 32767;
            this.txtEndCardTransition.Name = "txtEndCardTransition";
            this.txtEndCardTransition.PasswordChar = '\0';
            this.txtEndCardTransition.ReadOnly = true;
            this.txtEndCardTransition.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEndCardTransition.SelectedText = "";
            this.txtEndCardTransition.SelectionLength = 0;
            this.txtEndCardTransition.SelectionStart = 0;
            this.txtEndCardTransition.ShortcutsEnabled = true;
            this.txtEndCardTransition.ShowButton = true;
            this.txtEndCardTransition.ShowClearButton = true;
            this.txtEndCardTransition.Size = new System.Drawing.Size(406, 23);
            this.txtEndCardTransition.TabIndex = 52;
            this.txtEndCardTransition.UseSelectable = true;
            this.txtEndCardTransition.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtEndCardTransition.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            this.txtEndCardTransition.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtEndCardTransition_ButtonClick);

            // 
            // grpTransitionIntro
            // 
            this.grpTransitionIntro.BackColor = System.Drawing.Color.Transparent;
            this.grpTransitionIntro.Controls.Add(this.chkIntroTransitionOverlay);
            this.grpTransitionIntro.Controls.Add(this.lblIntroTransitionFile);
            this.grpTransitionIntro.Controls.Add(this.lblIntroTransition);
            this.grpTransitionIntro.Controls.Add(this.lblIntroTransitionAudioSec);
            this.grpTransitionIntro.Controls.Add(this.lblIntroTransitionAudio);
            this.grpTransitionIntro.Controls.Add(this.udIntroTransitionAudioTime);
            this.grpTransitionIntro.Controls.Add(this.txtIntroTransitionOverlay);
            this.grpTransitionIntro.Controls.Add(this.txtIntroTransition);
            this.grpTransitionIntro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpTransitionIntro.Location = new System.Drawing.Point(0, 31);
            this.grpTransitionIntro.Name = "grpTransitionIntro";
            this.grpTransitionIntro.Size = new System.Drawing.Size(619, 97);
            this.grpTransitionIntro.TabIndex = 58;
            this.grpTransitionIntro.TabStop = false;
            // 
            // chkIntroTransitionOverlay
            // 
            this.chkIntroTransitionOverlay.AutoSize = true;
            this.chkIntroTransitionOverlay.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.chkIntroTransitionOverlay.Location = new System.Drawing.Point(17, 58);
            this.chkIntroTransitionOverlay.Name = "chkIntroTransitionOverlay";
            this.chkIntroTransitionOverlay.Size = new System.Drawing.Size(60, 15);
            this.chkIntroTransitionOverlay.TabIndex = 71;
            this.chkIntroTransitionOverlay.Text = "Overlay";
            this.chkIntroTransitionOverlay.UseSelectable = true;

            // 
            // lblIntroTransitionFile
            // 
            this.lblIntroTransitionFile.AutoSize = true;
            this.lblIntroTransitionFile.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblIntroTransitionFile.Location = new System.Drawing.Point(16, 29);
            this.lblIntroTransitionFile.Name = "lblIntroTransitionFile";
            this.lblIntroTransitionFile.Size = new System.Drawing.Size(53, 15);
            this.lblIntroTransitionFile.TabIndex = 54;
            this.lblIntroTransitionFile.Text = "Transition";
            // 
            // lblIntroTransition
            // 
            this.lblIntroTransition.AutoSize = true;
            this.lblIntroTransition.Location = new System.Drawing.Point(6, -3);
            this.lblIntroTransition.Name = "lblIntroTransition";
            this.lblIntroTransition.Size = new System.Drawing.Size(94, 19);
            this.lblIntroTransition.TabIndex = 22;
            this.lblIntroTransition.Text = "Intro Transition";
            // 
            // lblIntroTransitionAudioSec
            // 
            this.lblIntroTransitionAudioSec.AutoSize = true;
            this.lblIntroTransitionAudioSec.Location = new System.Drawing.Point(559, 56);
            this.lblIntroTransitionAudioSec.Name = "lblIntroTransitionAudioSec";
            this.lblIntroTransitionAudioSec.Size = new System.Drawing.Size(29, 19);
            this.lblIntroTransitionAudioSec.TabIndex = 50;
            this.lblIntroTransitionAudioSec.Text = "Sec";
            // 
            // lblIntroTransitionAudio
            // 
            this.lblIntroTransitionAudio.AutoSize = true;
            this.lblIntroTransitionAudio.Location = new System.Drawing.Point(498, 28);
            this.lblIntroTransitionAudio.Name = "lblIntroTransitionAudio";
            this.lblIntroTransitionAudio.Size = new System.Drawing.Size(109, 19);
            this.lblIntroTransitionAudio.TabIndex = 51;
            this.lblIntroTransitionAudio.Text = "Audio Fade Time";
            // 
            // udIntroTransitionAudioTime
            // 
            this.udIntroTransitionAudioTime.DecimalPlaces = 2;
            this.udIntroTransitionAudioTime.Increment = new decimal(new int[] {1, 0, 0, 65536});
            this.udIntroTransitionAudioTime.Location = new System.Drawing.Point(505, 56);
            this.udIntroTransitionAudioTime.Maximum = new decimal(new int[] {10, 0, 0, 0});
            this.udIntroTransitionAudioTime.Name = "udIntroTransitionAudioTime";
            this.udIntroTransitionAudioTime.Size = new System.Drawing.Size(50, 20);
            this.udIntroTransitionAudioTime.TabIndex = 2;
            this.udIntroTransitionAudioTime.Value = new decimal(new int[] {100, 0, 0, 131072});
            // 
            // txtIntroTransitionOverlay
            // 
            // 
            // 
            // 
            this.txtIntroTransitionOverlay.CustomButton.Image = null;
            this.txtIntroTransitionOverlay.CustomButton.Location = new System.Drawing.Point(384, 1);
            this.txtIntroTransitionOverlay.CustomButton.Name = "";
            this.txtIntroTransitionOverlay.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtIntroTransitionOverlay.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIntroTransitionOverlay.CustomButton.TabIndex = 1;
            this.txtIntroTransitionOverlay.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIntroTransitionOverlay.CustomButton.UseSelectable = true;
            this.txtIntroTransitionOverlay.Lines = new string[0];
            this.txtIntroTransitionOverlay.Location = new System.Drawing.Point(86, 54);
            this.txtIntroTransitionOverlay.MaxLength = 32767;
            this.txtIntroTransitionOverlay.Name = "txtIntroTransitionOverlay";
            this.txtIntroTransitionOverlay.PasswordChar = '\0';
            this.txtIntroTransitionOverlay.ReadOnly = true;
            this.txtIntroTransitionOverlay.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIntroTransitionOverlay.SelectedText = "";
            this.txtIntroTransitionOverlay.SelectionLength = 0;
            this.txtIntroTransitionOverlay.SelectionStart = 0;
            this.txtIntroTransitionOverlay.ShortcutsEnabled = true;
            this.txtIntroTransitionOverlay.ShowButton = true;
            this.txtIntroTransitionOverlay.ShowClearButton = true;
            this.txtIntroTransitionOverlay.Size = new System.Drawing.Size(406, 23);
            this.txtIntroTransitionOverlay.TabIndex = 55;
            this.txtIntroTransitionOverlay.UseSelectable = true;
            this.txtIntroTransitionOverlay.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtIntroTransitionOverlay.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            this.txtIntroTransitionOverlay.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtIntroTransitionOverlay_ButtonClick);

            // 
            // txtIntroTransition
            // 
            // 
            // 
            // 
            this.txtIntroTransition.CustomButton.Image = null;
            this.txtIntroTransition.CustomButton.Location = new System.Drawing.Point(384, 1);
            this.txtIntroTransition.CustomButton.Name = "";
            this.txtIntroTransition.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtIntroTransition.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIntroTransition.CustomButton.TabIndex = 1;
            this.txtIntroTransition.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIntroTransition.CustomButton.UseSelectable = true;
            this.txtIntroTransition.Lines = new string[0];
            this.txtIntroTransition.Location = new System.Drawing.Point(86, 25);
            this.txtIntroTransition.MaxLength = 32767;
            this.txtIntroTransition.Name = "txtIntroTransition";
            this.txtIntroTransition.PasswordChar = '\0';
            this.txtIntroTransition.ReadOnly = true;
            this.txtIntroTransition.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIntroTransition.SelectedText = "";
            this.txtIntroTransition.SelectionLength = 0;
            this.txtIntroTransition.SelectionStart = 0;
            this.txtIntroTransition.ShortcutsEnabled = true;
            this.txtIntroTransition.ShowButton = true;
            this.txtIntroTransition.ShowClearButton = true;
            this.txtIntroTransition.Size = new System.Drawing.Size(406, 23);
            this.txtIntroTransition.TabIndex = 52;
            this.txtIntroTransition.UseSelectable = true;
            this.txtIntroTransition.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtIntroTransition.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);

            this.txtIntroTransition.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtIntroTransition_ButtonClick);

            // 
            // tpVideo
            // 
            this.tpVideo.Controls.Add(this.grpColorEnhancer);
            this.tpVideo.Controls.Add(this.grpVideoEnhancer);
            this.tpVideo.Controls.Add(this.grpVideoSetting);
            this.tpVideo.HorizontalScrollbar = true;
            this.tpVideo.HorizontalScrollbarBarColor = false;
            this.tpVideo.HorizontalScrollbarHighlightOnWheel = false;
            this.tpVideo.HorizontalScrollbarSize = 12;
            this.tpVideo.Location = new System.Drawing.Point(4, 34);
            this.tpVideo.Name = "tpVideo";
            this.tpVideo.Size = new System.Drawing.Size(912, 372);
            this.tpVideo.Style = MetroFramework.MetroColorStyle.Silver;
            this.tpVideo.TabIndex = 1;
            this.tpVideo.Text = "Video";
            this.tpVideo.VerticalScrollbar = true;
            this.tpVideo.VerticalScrollbarBarColor = true;
            this.tpVideo.VerticalScrollbarHighlightOnWheel = true;
            this.tpVideo.VerticalScrollbarSize = 12;

            // 
            // grpColorEnhancer
            // 
            this.grpColorEnhancer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpColorEnhancer.BackColor = System.Drawing.Color.Transparent;
            this.grpColorEnhancer.Controls.Add(this.lblLinkDebanding);
            this.grpColorEnhancer.Controls.Add(this.lblColorSaturationLevel);
            this.grpColorEnhancer.Controls.Add(this.lblColorContrastLevel);
            this.grpColorEnhancer.Controls.Add(this.lblColorSaturation);
            this.grpColorEnhancer.Controls.Add(this.tbColorSaturation);
            this.grpColorEnhancer.Controls.Add(this.lblColorContrast);
            this.grpColorEnhancer.Controls.Add(this.tbColorContrast);
            this.grpColorEnhancer.Controls.Add(this.lblColorEnhancer);
            this.grpColorEnhancer.Controls.Add(this.lblColorDebanding);
            this.grpColorEnhancer.Controls.Add(this.cboColorDebanding);
            this.grpColorEnhancer.Controls.Add(this.lblColorBrightnessLevel);
            this.grpColorEnhancer.Controls.Add(this.lblColorBrightness);
            this.grpColorEnhancer.Controls.Add(this.tbColorBrightness);
            this.grpColorEnhancer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpColorEnhancer.Location = new System.Drawing.Point(13, 451);
            this.grpColorEnhancer.Name = "grpColorEnhancer";
            this.grpColorEnhancer.Size = new System.Drawing.Size(874, 193);
            this.grpColorEnhancer.TabIndex = 51;
            this.grpColorEnhancer.TabStop = false;
            // 
            // lblLinkDebanding
            // 
            this.lblLinkDebanding.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblLinkDebanding.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLinkDebanding.Location = new System.Drawing.Point(74, 162);
            this.lblLinkDebanding.Name = "lblLinkDebanding";
            this.lblLinkDebanding.Size = new System.Drawing.Size(49, 15);
            this.lblLinkDebanding.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblLinkDebanding.TabIndex = 51;
            this.lblLinkDebanding.Text = "Example";
            this.lblLinkDebanding.UseSelectable = true;
            this.lblLinkDebanding.Click += new System.EventHandler(this.lblLinkDebanding_Click);
            // 
            // lblColorSaturationLevel
            // 
            this.lblColorSaturationLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColorSaturationLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorSaturationLevel.Location = new System.Drawing.Point(823, 111);
            this.lblColorSaturationLevel.Name = "lblColorSaturationLevel";
            this.lblColorSaturationLevel.Size = new System.Drawing.Size(43, 15);
            this.lblColorSaturationLevel.TabIndex = 43;
            this.lblColorSaturationLevel.Text = "Disable";
            this.lblColorSaturationLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblColorContrastLevel
            // 
            this.lblColorContrastLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColorContrastLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorContrastLevel.Location = new System.Drawing.Point(823, 68);
            this.lblColorContrastLevel.Name = "lblColorContrastLevel";
            this.lblColorContrastLevel.Size = new System.Drawing.Size(43, 15);
            this.lblColorContrastLevel.TabIndex = 42;
            this.lblColorContrastLevel.Text = "Disable";
            this.lblColorContrastLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblColorSaturation
            // 
            this.lblColorSaturation.AutoSize = true;
            this.lblColorSaturation.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorSaturation.Location = new System.Drawing.Point(8, 111);
            this.lblColorSaturation.Name = "lblColorSaturation";
            this.lblColorSaturation.Size = new System.Drawing.Size(58, 15);
            this.lblColorSaturation.TabIndex = 41;
            this.lblColorSaturation.Text = "Saturation";
            // 
            // tbColorSaturation
            // 
            this.tbColorSaturation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbColorSaturation.BackColor = System.Drawing.Color.Transparent;
            this.tbColorSaturation.LargeChange = 10;
            this.tbColorSaturation.Location = new System.Drawing.Point(8, 128);
            this.tbColorSaturation.Maximum = 200;
            this.tbColorSaturation.MouseWheelBarPartitions = 200;
            this.tbColorSaturation.Name = "tbColorSaturation";
            this.tbColorSaturation.Size = new System.Drawing.Size(858, 23);
            this.tbColorSaturation.TabIndex = 40;
            this.tbColorSaturation.Text = "metroTrackBar3";
            this.tbColorSaturation.Value = 100;

            this.tbColorSaturation.ValueChanged += new System.EventHandler(this.tbColorSaturation_ValueChanged);

            // 
            // lblColorContrast
            // 
            this.lblColorContrast.AutoSize = true;
            this.lblColorContrast.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorContrast.Location = new System.Drawing.Point(8, 68);
            this.lblColorContrast.Name = "lblColorContrast";
            this.lblColorContrast.Size = new System.Drawing.Size(50, 15);
            this.lblColorContrast.TabIndex = 38;
            this.lblColorContrast.Text = "Contrast";
            // 
            // tbColorContrast
            // 
            this.tbColorContrast.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbColorContrast.BackColor = System.Drawing.Color.Transparent;
            this.tbColorContrast.LargeChange = 10;
            this.tbColorContrast.Location = new System.Drawing.Point(8, 85);
            this.tbColorContrast.Maximum = 200;
            this.tbColorContrast.MouseWheelBarPartitions = 200;
            this.tbColorContrast.Name = "tbColorContrast";
            this.tbColorContrast.Size = new System.Drawing.Size(858, 23);
            this.tbColorContrast.TabIndex = 37;
            this.tbColorContrast.Text = "metroTrackBar8";
            this.tbColorContrast.Value = 100;

            this.tbColorContrast.ValueChanged += new System.EventHandler(this.tbColorContrast_ValueChanged);

            // 
            // lblColorEnhancer
            // 
            this.lblColorEnhancer.AutoSize = true;
            this.lblColorEnhancer.Location = new System.Drawing.Point(6, -3);
            this.lblColorEnhancer.Name = "lblColorEnhancer";
            this.lblColorEnhancer.Size = new System.Drawing.Size(99, 19);
            this.lblColorEnhancer.TabIndex = 22;
            this.lblColorEnhancer.Text = "Color Enhancer";
            // 
            // lblColorDebanding
            // 
            this.lblColorDebanding.AutoSize = true;
            this.lblColorDebanding.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorDebanding.Location = new System.Drawing.Point(6, 162);
            this.lblColorDebanding.Name = "lblColorDebanding";
            this.lblColorDebanding.Size = new System.Drawing.Size(62, 15);
            this.lblColorDebanding.TabIndex = 28;
            this.lblColorDebanding.Text = "Debanding";
            // 
            // cboColorDebanding
            // 
            this.cboColorDebanding.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboColorDebanding.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboColorDebanding.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboColorDebanding.FormattingEnabled = true;
            this.cboColorDebanding.ItemHeight = 19;
            this.cboColorDebanding.Items.AddRange(new object[] {"Disable", "Style 1", "Style 2"});
            this.cboColorDebanding.Location = new System.Drawing.Point(129, 157);
            this.cboColorDebanding.Name = "cboColorDebanding";
            this.cboColorDebanding.Size = new System.Drawing.Size(737, 25);
            this.cboColorDebanding.TabIndex = 27;
            this.cboColorDebanding.UseSelectable = true;
            // 
            // lblColorBrightnessLevel
            // 
            this.lblColorBrightnessLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColorBrightnessLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorBrightnessLevel.Location = new System.Drawing.Point(823, 25);
            this.lblColorBrightnessLevel.Name = "lblColorBrightnessLevel";
            this.lblColorBrightnessLevel.Size = new System.Drawing.Size(43, 15);
            this.lblColorBrightnessLevel.TabIndex = 36;
            this.lblColorBrightnessLevel.Text = "Disable";
            this.lblColorBrightnessLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblColorBrightness
            // 
            this.lblColorBrightness.AutoSize = true;
            this.lblColorBrightness.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblColorBrightness.Location = new System.Drawing.Point(8, 25);
            this.lblColorBrightness.Name = "lblColorBrightness";
            this.lblColorBrightness.Size = new System.Drawing.Size(59, 15);
            this.lblColorBrightness.TabIndex = 35;
            this.lblColorBrightness.Text = "Brightness";
            // 
            // tbColorBrightness
            // 
            this.tbColorBrightness.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbColorBrightness.BackColor = System.Drawing.Color.Transparent;
            this.tbColorBrightness.LargeChange = 10;
            this.tbColorBrightness.Location = new System.Drawing.Point(8, 42);
            this.tbColorBrightness.Maximum = 200;
            this.tbColorBrightness.MouseWheelBarPartitions = 200;
            this.tbColorBrightness.Name = "tbColorBrightness";
            this.tbColorBrightness.Size = new System.Drawing.Size(858, 23);
            this.tbColorBrightness.TabIndex = 33;
            this.tbColorBrightness.Text = "metroTrackBar9";
            this.tbColorBrightness.Value = 100;

            this.tbColorBrightness.ValueChanged += new System.EventHandler(this.tbColorBrightness_ValueChanged);

            // 
            // grpVideoEnhancer
            // 
            this.grpVideoEnhancer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVideoEnhancer.BackColor = System.Drawing.Color.Transparent;
            this.grpVideoEnhancer.Controls.Add(this.lblVideoSmooth);
            this.grpVideoEnhancer.Controls.Add(this.cboVideoSmooth);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoResize);
            this.grpVideoEnhancer.Controls.Add(this.lblLinkRemover);
            this.grpVideoEnhancer.Controls.Add(this.lblLinkWarpSharp);
            this.grpVideoEnhancer.Controls.Add(this.lblLinkSharpen);
            this.grpVideoEnhancer.Controls.Add(this.lblLinkLineDarkener);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoWarpSharpLevel);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoSharpenLevel);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoWarpSharp);
            this.grpVideoEnhancer.Controls.Add(this.tbVideoWarpSharp);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoSharpen);
            this.grpVideoEnhancer.Controls.Add(this.tbVideoSharpen);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoEnhancer);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoNoiseRemover);
            this.grpVideoEnhancer.Controls.Add(this.cboVideoRemover);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoLineDarkenerLevel);
            this.grpVideoEnhancer.Controls.Add(this.lblVideoLineDarkener);
            this.grpVideoEnhancer.Controls.Add(this.tbVideoLineDarkener);
            this.grpVideoEnhancer.Controls.Add(this.cboVideoResize);
            this.grpVideoEnhancer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpVideoEnhancer.Location = new System.Drawing.Point(13, 189);
            this.grpVideoEnhancer.Name = "grpVideoEnhancer";
            this.grpVideoEnhancer.Size = new System.Drawing.Size(874, 256);
            this.grpVideoEnhancer.TabIndex = 50;
            this.grpVideoEnhancer.TabStop = false;
            // 
            // lblVideoSmooth
            // 
            this.lblVideoSmooth.AutoSize = true;
            this.lblVideoSmooth.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoSmooth.Location = new System.Drawing.Point(8, 55);
            this.lblVideoSmooth.Name = "lblVideoSmooth";
            this.lblVideoSmooth.Size = new System.Drawing.Size(150, 15);
            this.lblVideoSmooth.TabIndex = 54;
            this.lblVideoSmooth.Text = "Motion Interpolation (60FPS)";
            // 
            // cboVideoSmooth
            // 
            this.cboVideoSmooth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVideoSmooth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVideoSmooth.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboVideoSmooth.FormattingEnabled = true;
            this.cboVideoSmooth.ItemHeight = 19;
            this.cboVideoSmooth.Items.AddRange(new object[] {"Disable", "Smooth", "Overlap", "Subtitle Only (Best for Karaoke)"});
            this.cboVideoSmooth.Location = new System.Drawing.Point(164, 50);
            this.cboVideoSmooth.Name = "cboVideoSmooth";
            this.cboVideoSmooth.Size = new System.Drawing.Size(702, 25);
            this.cboVideoSmooth.TabIndex = 53;
            this.cboVideoSmooth.UseSelectable = true;
            // 
            // lblVideoResize
            // 
            this.lblVideoResize.AutoSize = true;
            this.lblVideoResize.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoResize.Location = new System.Drawing.Point(87, 24);
            this.lblVideoResize.Name = "lblVideoResize";
            this.lblVideoResize.Size = new System.Drawing.Size(71, 15);
            this.lblVideoResize.TabIndex = 52;
            this.lblVideoResize.Text = "Resize Video";
            // 
            // lblLinkRemover
            // 
            this.lblLinkRemover.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblLinkRemover.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLinkRemover.Location = new System.Drawing.Point(147, 225);
            this.lblLinkRemover.Name = "lblLinkRemover";
            this.lblLinkRemover.Size = new System.Drawing.Size(49, 15);
            this.lblLinkRemover.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblLinkRemover.TabIndex = 50;
            this.lblLinkRemover.Text = "Example";
            this.lblLinkRemover.UseSelectable = true;
            this.lblLinkRemover.Click += new System.EventHandler(this.lblLinkRemover_Click);
            // 
            // lblLinkWarpSharp
            // 
            this.lblLinkWarpSharp.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblLinkWarpSharp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLinkWarpSharp.Location = new System.Drawing.Point(84, 174);
            this.lblLinkWarpSharp.Name = "lblLinkWarpSharp";
            this.lblLinkWarpSharp.Size = new System.Drawing.Size(49, 15);
            this.lblLinkWarpSharp.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblLinkWarpSharp.TabIndex = 49;
            this.lblLinkWarpSharp.Text = "Example";
            this.lblLinkWarpSharp.UseSelectable = true;
            this.lblLinkWarpSharp.Click += new System.EventHandler(this.lblLinkWarpSharp_Click);
            // 
            // lblLinkSharpen
            // 
            this.lblLinkSharpen.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblLinkSharpen.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLinkSharpen.Location = new System.Drawing.Point(84, 131);
            this.lblLinkSharpen.Name = "lblLinkSharpen";
            this.lblLinkSharpen.Size = new System.Drawing.Size(49, 15);
            this.lblLinkSharpen.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblLinkSharpen.TabIndex = 48;
            this.lblLinkSharpen.Text = "Example";
            this.lblLinkSharpen.UseSelectable = true;
            this.lblLinkSharpen.Click += new System.EventHandler(this.lblLinkSharpen_Click);
            // 
            // lblLinkLineDarkener
            // 
            this.lblLinkLineDarkener.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblLinkLineDarkener.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblLinkLineDarkener.Location = new System.Drawing.Point(84, 88);
            this.lblLinkLineDarkener.Name = "lblLinkLineDarkener";
            this.lblLinkLineDarkener.Size = new System.Drawing.Size(49, 15);
            this.lblLinkLineDarkener.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblLinkLineDarkener.TabIndex = 47;
            this.lblLinkLineDarkener.Text = "Example";
            this.lblLinkLineDarkener.UseSelectable = true;

            this.lblLinkLineDarkener.Click += new System.EventHandler(this.lblLinkLineDarkener_Click);

            // 
            // lblVideoWarpSharpLevel
            // 
            this.lblVideoWarpSharpLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVideoWarpSharpLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoWarpSharpLevel.Location = new System.Drawing.Point(823, 174);
            this.lblVideoWarpSharpLevel.Name = "lblVideoWarpSharpLevel";
            this.lblVideoWarpSharpLevel.Size = new System.Drawing.Size(43, 15);
            this.lblVideoWarpSharpLevel.TabIndex = 43;
            this.lblVideoWarpSharpLevel.Text = "Disable";
            this.lblVideoWarpSharpLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVideoSharpenLevel
            // 
            this.lblVideoSharpenLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVideoSharpenLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoSharpenLevel.Location = new System.Drawing.Point(823, 131);
            this.lblVideoSharpenLevel.Name = "lblVideoSharpenLevel";
            this.lblVideoSharpenLevel.Size = new System.Drawing.Size(43, 15);
            this.lblVideoSharpenLevel.TabIndex = 42;
            this.lblVideoSharpenLevel.Text = "Disable";
            this.lblVideoSharpenLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVideoWarpSharp
            // 
            this.lblVideoWarpSharp.AutoSize = true;
            this.lblVideoWarpSharp.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoWarpSharp.Location = new System.Drawing.Point(8, 174);
            this.lblVideoWarpSharp.Name = "lblVideoWarpSharp";
            this.lblVideoWarpSharp.Size = new System.Drawing.Size(66, 15);
            this.lblVideoWarpSharp.TabIndex = 41;
            this.lblVideoWarpSharp.Text = "Warp Sharp";
            // 
            // tbVideoWarpSharp
            // 
            this.tbVideoWarpSharp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVideoWarpSharp.BackColor = System.Drawing.Color.Transparent;
            this.tbVideoWarpSharp.LargeChange = 10;
            this.tbVideoWarpSharp.Location = new System.Drawing.Point(8, 191);
            this.tbVideoWarpSharp.MouseWheelBarPartitions = 100;
            this.tbVideoWarpSharp.Name = "tbVideoWarpSharp";
            this.tbVideoWarpSharp.Size = new System.Drawing.Size(858, 23);
            this.tbVideoWarpSharp.TabIndex = 40;
            this.tbVideoWarpSharp.Text = "metroTrackBar7";
            this.tbVideoWarpSharp.Value = 0;

            this.tbVideoWarpSharp.ValueChanged += new System.EventHandler(this.tbVideoWarpSharp_ValueChanged);

            // 
            // lblVideoSharpen
            // 
            this.lblVideoSharpen.AutoSize = true;
            this.lblVideoSharpen.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoSharpen.Location = new System.Drawing.Point(8, 131);
            this.lblVideoSharpen.Name = "lblVideoSharpen";
            this.lblVideoSharpen.Size = new System.Drawing.Size(48, 15);
            this.lblVideoSharpen.TabIndex = 38;
            this.lblVideoSharpen.Text = "Sharpen";
            // 
            // tbVideoSharpen
            // 
            this.tbVideoSharpen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVideoSharpen.BackColor = System.Drawing.Color.Transparent;
            this.tbVideoSharpen.LargeChange = 10;
            this.tbVideoSharpen.Location = new System.Drawing.Point(8, 148);
            this.tbVideoSharpen.MouseWheelBarPartitions = 100;
            this.tbVideoSharpen.Name = "tbVideoSharpen";
            this.tbVideoSharpen.Size = new System.Drawing.Size(858, 23);
            this.tbVideoSharpen.TabIndex = 37;
            this.tbVideoSharpen.Text = "metroTrackBar4";
            this.tbVideoSharpen.Value = 0;

            this.tbVideoSharpen.ValueChanged += new System.EventHandler(this.tbVideoSharpen_ValueChanged);

            // 
            // lblVideoEnhancer
            // 
            this.lblVideoEnhancer.AutoSize = true;
            this.lblVideoEnhancer.Location = new System.Drawing.Point(6, -3);
            this.lblVideoEnhancer.Name = "lblVideoEnhancer";
            this.lblVideoEnhancer.Size = new System.Drawing.Size(100, 19);
            this.lblVideoEnhancer.TabIndex = 22;
            this.lblVideoEnhancer.Text = "Video Enhancer";
            // 
            // lblVideoNoiseRemover
            // 
            this.lblVideoNoiseRemover.AutoSize = true;
            this.lblVideoNoiseRemover.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoNoiseRemover.Location = new System.Drawing.Point(6, 225);
            this.lblVideoNoiseRemover.Name = "lblVideoNoiseRemover";
            this.lblVideoNoiseRemover.Size = new System.Drawing.Size(135, 15);
            this.lblVideoNoiseRemover.TabIndex = 28;
            this.lblVideoNoiseRemover.Text = "Mosquito Noise Remover";
            // 
            // cboVideoRemover
            // 
            this.cboVideoRemover.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVideoRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVideoRemover.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboVideoRemover.FormattingEnabled = true;
            this.cboVideoRemover.ItemHeight = 19;
            this.cboVideoRemover.Items.AddRange(new object[] {"Disable", "Level 1", "Level 2", "Level 3"});
            this.cboVideoRemover.Location = new System.Drawing.Point(202, 220);
            this.cboVideoRemover.Name = "cboVideoRemover";
            this.cboVideoRemover.Size = new System.Drawing.Size(664, 25);
            this.cboVideoRemover.TabIndex = 27;
            this.cboVideoRemover.UseSelectable = true;
            // 
            // lblVideoLineDarkenerLevel
            // 
            this.lblVideoLineDarkenerLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVideoLineDarkenerLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoLineDarkenerLevel.Location = new System.Drawing.Point(823, 88);
            this.lblVideoLineDarkenerLevel.Name = "lblVideoLineDarkenerLevel";
            this.lblVideoLineDarkenerLevel.Size = new System.Drawing.Size(43, 15);
            this.lblVideoLineDarkenerLevel.TabIndex = 36;
            this.lblVideoLineDarkenerLevel.Text = "Disable";
            this.lblVideoLineDarkenerLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVideoLineDarkener
            // 
            this.lblVideoLineDarkener.AutoSize = true;
            this.lblVideoLineDarkener.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoLineDarkener.Location = new System.Drawing.Point(8, 88);
            this.lblVideoLineDarkener.Name = "lblVideoLineDarkener";
            this.lblVideoLineDarkener.Size = new System.Drawing.Size(74, 15);
            this.lblVideoLineDarkener.TabIndex = 35;
            this.lblVideoLineDarkener.Text = "Line Darkener";
            // 
            // tbVideoLineDarkener
            // 
            this.tbVideoLineDarkener.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVideoLineDarkener.BackColor = System.Drawing.Color.Transparent;
            this.tbVideoLineDarkener.LargeChange = 10;
            this.tbVideoLineDarkener.Location = new System.Drawing.Point(8, 105);
            this.tbVideoLineDarkener.MouseWheelBarPartitions = 100;
            this.tbVideoLineDarkener.Name = "tbVideoLineDarkener";
            this.tbVideoLineDarkener.Size = new System.Drawing.Size(858, 23);
            this.tbVideoLineDarkener.TabIndex = 33;
            this.tbVideoLineDarkener.Value = 0;

            this.tbVideoLineDarkener.ValueChanged += new System.EventHandler(this.tbVideoLineDarkener_ValueChanged);

            // 
            // cboVideoResize
            // 
            this.cboVideoResize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVideoResize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVideoResize.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboVideoResize.FormattingEnabled = true;
            this.cboVideoResize.ItemHeight = 19;
            this.cboVideoResize.Items.AddRange(new object[] {"Original", "480p", "720p", "1080p", "4K (2160p)"});
            this.cboVideoResize.Location = new System.Drawing.Point(164, 19);
            this.cboVideoResize.Name = "cboVideoResize";
            this.cboVideoResize.Size = new System.Drawing.Size(702, 25);
            this.cboVideoResize.TabIndex = 51;
            this.cboVideoResize.UseSelectable = true;
            // 
            // grpVideoSetting
            // 
            this.grpVideoSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVideoSetting.BackColor = System.Drawing.Color.Transparent;
            this.grpVideoSetting.Controls.Add(this.lblVideoPreset);
            this.grpVideoSetting.Controls.Add(this.cboVideoPreset);
            this.grpVideoSetting.Controls.Add(this.lblVideoQualityLevel);
            this.grpVideoSetting.Controls.Add(this.lblVideoQuality);
            this.grpVideoSetting.Controls.Add(this.tbVideo);
            this.grpVideoSetting.Controls.Add(this.lblVideoEncoder);
            this.grpVideoSetting.Controls.Add(this.cboVideoEncoder);
            this.grpVideoSetting.Controls.Add(this.lblVideoSetting);
            this.grpVideoSetting.Controls.Add(this.lblVideoRaw);
            this.grpVideoSetting.Controls.Add(this.cboVideoRaw);
            this.grpVideoSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpVideoSetting.Location = new System.Drawing.Point(13, 14);
            this.grpVideoSetting.Name = "grpVideoSetting";
            this.grpVideoSetting.Size = new System.Drawing.Size(874, 169);
            this.grpVideoSetting.TabIndex = 49;
            this.grpVideoSetting.TabStop = false;
            // 
            // lblVideoPreset
            // 
            this.lblVideoPreset.AutoSize = true;
            this.lblVideoPreset.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoPreset.Location = new System.Drawing.Point(6, 86);
            this.lblVideoPreset.Name = "lblVideoPreset";
            this.lblVideoPreset.Size = new System.Drawing.Size(39, 15);
            this.lblVideoPreset.TabIndex = 38;
            this.lblVideoPreset.Text = "Preset";
            // 
            // cboVideoPreset
            // 
            this.cboVideoPreset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVideoPreset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVideoPreset.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboVideoPreset.FormattingEnabled = true;
            this.cboVideoPreset.ItemHeight = 19;
            this.cboVideoPreset.Items.AddRange(new object[] {"Slow", "Medium", "Fast", "Very Fast"});
            this.cboVideoPreset.Location = new System.Drawing.Point(60, 81);
            this.cboVideoPreset.Name = "cboVideoPreset";
            this.cboVideoPreset.Size = new System.Drawing.Size(806, 25);
            this.cboVideoPreset.TabIndex = 37;
            this.cboVideoPreset.UseSelectable = true;
            // 
            // lblVideoQualityLevel
            // 
            this.lblVideoQualityLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVideoQualityLevel.AutoSize = true;
            this.lblVideoQualityLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoQualityLevel.Location = new System.Drawing.Point(768, 116);
            this.lblVideoQualityLevel.Name = "lblVideoQualityLevel";
            this.lblVideoQualityLevel.Size = new System.Drawing.Size(98, 15);
            this.lblVideoQualityLevel.TabIndex = 36;
            this.lblVideoQualityLevel.Text = "Highest 20 Lowest";
            // 
            // lblVideoQuality
            // 
            this.lblVideoQuality.AutoSize = true;
            this.lblVideoQuality.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoQuality.Location = new System.Drawing.Point(8, 116);
            this.lblVideoQuality.Name = "lblVideoQuality";
            this.lblVideoQuality.Size = new System.Drawing.Size(41, 15);
            this.lblVideoQuality.TabIndex = 35;
            this.lblVideoQuality.Text = "Quality";
            // 
            // tbVideo
            // 
            this.tbVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVideo.BackColor = System.Drawing.Color.Transparent;
            this.tbVideo.Location = new System.Drawing.Point(8, 133);
            this.tbVideo.Maximum = 28;
            this.tbVideo.Minimum = 10;
            this.tbVideo.MouseWheelBarPartitions = 18;
            this.tbVideo.Name = "tbVideo";
            this.tbVideo.Size = new System.Drawing.Size(858, 23);
            this.tbVideo.TabIndex = 33;
            this.tbVideo.Value = 20;

            this.tbVideo.ValueChanged += new System.EventHandler(this.tbVideo_ValueChanged);

            // 
            // lblVideoEncoder
            // 
            this.lblVideoEncoder.AutoSize = true;
            this.lblVideoEncoder.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoEncoder.Location = new System.Drawing.Point(6, 55);
            this.lblVideoEncoder.Name = "lblVideoEncoder";
            this.lblVideoEncoder.Size = new System.Drawing.Size(48, 15);
            this.lblVideoEncoder.TabIndex = 26;
            this.lblVideoEncoder.Text = "Encoder";
            // 
            // cboVideoEncoder
            // 
            this.cboVideoEncoder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVideoEncoder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVideoEncoder.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboVideoEncoder.FormattingEnabled = true;
            this.cboVideoEncoder.ItemHeight = 19;
            this.cboVideoEncoder.Items.AddRange
                (new object[]
                {"Software Encoder - H.264", "Software Encoder - HEVC 8-bit", "Intel Encoder - H.264",
                 "Nvidia Encoder - H.264", "Nvidia Encoder - HEVC 8-bit", "Nvidia Encoder - HEVC 10-bit",
                 "AMD Encoder - H.264", "AMD Encoder - HEVC 8-bit"});
            this.cboVideoEncoder.Location = new System.Drawing.Point(60, 50);
            this.cboVideoEncoder.Name = "cboVideoEncoder";
            this.cboVideoEncoder.Size = new System.Drawing.Size(806, 25);
            this.cboVideoEncoder.TabIndex = 25;
            this.cboVideoEncoder.UseSelectable = true;

            this.cboVideoEncoder.SelectedIndexChanged += new System.EventHandler(this.cboVideoEncoder_SelectedIndexChanged);

            // 
            // lblVideoSetting
            // 
            this.lblVideoSetting.AutoSize = true;
            this.lblVideoSetting.Location = new System.Drawing.Point(6, -3);
            this.lblVideoSetting.Name = "lblVideoSetting";
            this.lblVideoSetting.Size = new System.Drawing.Size(87, 19);
            this.lblVideoSetting.TabIndex = 22;
            this.lblVideoSetting.Text = "Video Setting";
            // 
            // lblVideoRaw
            // 
            this.lblVideoRaw.AutoSize = true;
            this.lblVideoRaw.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVideoRaw.Location = new System.Drawing.Point(6, 24);
            this.lblVideoRaw.Name = "lblVideoRaw";
            this.lblVideoRaw.Size = new System.Drawing.Size(28, 15);
            this.lblVideoRaw.TabIndex = 28;
            this.lblVideoRaw.Text = "Raw";
            // 
            // cboVideoRaw
            // 
            this.cboVideoRaw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVideoRaw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboVideoRaw.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboVideoRaw.FormattingEnabled = true;
            this.cboVideoRaw.ItemHeight = 19;
            this.cboVideoRaw.Items.AddRange
                (new object[]
                {
                "WebRip - HorribleSubs, Youtube", "TVRip - Ohys-Raws, Leopard-Raws, SOFCJ-Raws", "Blu-Ray - ReinForce, BDRip, BDMV (MKV)",
                "Other 1", "Other 2"});
            this.cboVideoRaw.Location = new System.Drawing.Point(60, 19);
            this.cboVideoRaw.Name = "cboVideoRaw";
            this.cboVideoRaw.Size = new System.Drawing.Size(806, 25);
            this.cboVideoRaw.TabIndex = 27;
            this.cboVideoRaw.UseSelectable = true;

            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.pnLog);
            this.tpLog.Controls.Add(this.lblTroubleLink);
            this.tpLog.Controls.Add(this.lblTrouble);
            this.tpLog.HorizontalScrollbar = true;
            this.tpLog.HorizontalScrollbarBarColor = false;
            this.tpLog.HorizontalScrollbarHighlightOnWheel = false;
            this.tpLog.HorizontalScrollbarSize = 12;
            this.tpLog.Location = new System.Drawing.Point(4, 34);
            this.tpLog.Name = "tpLog";
            this.tpLog.Size = new System.Drawing.Size(912, 372);
            this.tpLog.TabIndex = 6;
            this.tpLog.Text = "Log";
            this.tpLog.VerticalScrollbar = true;
            this.tpLog.VerticalScrollbarBarColor = true;
            this.tpLog.VerticalScrollbarHighlightOnWheel = true;
            this.tpLog.VerticalScrollbarSize = 12;

            // 
            // pnLog
            // 
            this.pnLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLog.BackColor = System.Drawing.Color.White;
            this.pnLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLog.Controls.Add(this.txtLog);
            this.pnLog.Location = new System.Drawing.Point(0, 34);
            this.pnLog.Name = "pnLog";
            this.pnLog.Size = new System.Drawing.Size(909, 335);
            this.pnLog.TabIndex = 67;
            // 
            // txtLog
            // 
            this.txtLog.BackColor = System.Drawing.Color.White;
            this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.txtLog.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLog.Location = new System.Drawing.Point(0, 0);
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(907, 333);
            this.txtLog.TabIndex = 67;
            this.txtLog.Text = "";
            this.txtLog.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtLog_LinkClicked);
            // 
            // lblTroubleLink
            // 
            this.lblTroubleLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTroubleLink.BackColor = System.Drawing.Color.Transparent;
            this.lblTroubleLink.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.lblTroubleLink.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblTroubleLink.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTroubleLink.Location = new System.Drawing.Point(826, 3);
            this.lblTroubleLink.Name = "lblTroubleLink";
            this.lblTroubleLink.Size = new System.Drawing.Size(83, 26);
            this.lblTroubleLink.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblTroubleLink.TabIndex = 63;
            this.lblTroubleLink.Text = "click here";
            this.lblTroubleLink.UseSelectable = true;
            this.lblTroubleLink.Click += new System.EventHandler(this.tsmiFeedBack_Click);
            // 
            // lblTrouble
            // 
            this.lblTrouble.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTrouble.AutoSize = true;
            this.lblTrouble.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTrouble.Location = new System.Drawing.Point(585, 4);
            this.lblTrouble.Name = "lblTrouble";
            this.lblTrouble.Size = new System.Drawing.Size(248, 25);
            this.lblTrouble.TabIndex = 64;
            this.lblTrouble.Text = "Send this to us if you in trouble";
            // 
            // tpAudio
            // 
            this.tpAudio.Controls.Add(this.grpVolumeControl);
            this.tpAudio.Controls.Add(this.grpAudioSetting);
            this.tpAudio.HorizontalScrollbar = true;
            this.tpAudio.HorizontalScrollbarBarColor = false;
            this.tpAudio.HorizontalScrollbarHighlightOnWheel = false;
            this.tpAudio.HorizontalScrollbarSize = 12;
            this.tpAudio.Location = new System.Drawing.Point(4, 34);
            this.tpAudio.Name = "tpAudio";
            this.tpAudio.Size = new System.Drawing.Size(912, 372);
            this.tpAudio.TabIndex = 2;
            this.tpAudio.Text = "Audio";
            this.tpAudio.VerticalScrollbar = true;
            this.tpAudio.VerticalScrollbarBarColor = true;
            this.tpAudio.VerticalScrollbarHighlightOnWheel = true;
            this.tpAudio.VerticalScrollbarSize = 12;

            // 
            // grpVolumeControl
            // 
            this.grpVolumeControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVolumeControl.BackColor = System.Drawing.Color.Transparent;
            this.grpVolumeControl.Controls.Add(this.lblVolumeEndCardLevel);
            this.grpVolumeControl.Controls.Add(this.lblVolumeEndCard);
            this.grpVolumeControl.Controls.Add(this.tbVolumeEndCard);
            this.grpVolumeControl.Controls.Add(this.lblVolumeIntroLevel);
            this.grpVolumeControl.Controls.Add(this.lblVolumeIntro);
            this.grpVolumeControl.Controls.Add(this.tbVolumeIntro);
            this.grpVolumeControl.Controls.Add(this.lblVolumeControl);
            this.grpVolumeControl.Controls.Add(this.lblVolumeSourceLevel);
            this.grpVolumeControl.Controls.Add(this.lblVolumeSource);
            this.grpVolumeControl.Controls.Add(this.tbVolumeSource);
            this.grpVolumeControl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpVolumeControl.Location = new System.Drawing.Point(13, 105);
            this.grpVolumeControl.Name = "grpVolumeControl";
            this.grpVolumeControl.Size = new System.Drawing.Size(874, 153);
            this.grpVolumeControl.TabIndex = 52;
            this.grpVolumeControl.TabStop = false;
            // 
            // lblVolumeEndCardLevel
            // 
            this.lblVolumeEndCardLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVolumeEndCardLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVolumeEndCardLevel.Location = new System.Drawing.Point(768, 106);
            this.lblVolumeEndCardLevel.Name = "lblVolumeEndCardLevel";
            this.lblVolumeEndCardLevel.Size = new System.Drawing.Size(98, 15);
            this.lblVolumeEndCardLevel.TabIndex = 42;
            this.lblVolumeEndCardLevel.Text = "100%";
            this.lblVolumeEndCardLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVolumeEndCard
            // 
            this.lblVolumeEndCard.AutoSize = true;
            this.lblVolumeEndCard.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVolumeEndCard.Location = new System.Drawing.Point(8, 106);
            this.lblVolumeEndCard.Name = "lblVolumeEndCard";
            this.lblVolumeEndCard.Size = new System.Drawing.Size(50, 15);
            this.lblVolumeEndCard.TabIndex = 41;
            this.lblVolumeEndCard.Text = "EndCard";
            // 
            // tbVolumeEndCard
            // 
            this.tbVolumeEndCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVolumeEndCard.BackColor = System.Drawing.Color.Transparent;
            this.tbVolumeEndCard.Enabled = false;
            this.tbVolumeEndCard.LargeChange = 10;
            this.tbVolumeEndCard.Location = new System.Drawing.Point(8, 123);
            this.tbVolumeEndCard.Maximum = 500;
            this.tbVolumeEndCard.MouseWheelBarPartitions = 100;
            this.tbVolumeEndCard.Name = "tbVolumeEndCard";
            this.tbVolumeEndCard.Size = new System.Drawing.Size(858, 23);
            this.tbVolumeEndCard.TabIndex = 40;
            this.tbVolumeEndCard.Value = 100;

            this.tbVolumeEndCard.ValueChanged += new System.EventHandler(this.tbVolumeEndCard_ValueChanged);

            // 
            // lblVolumeIntroLevel
            // 
            this.lblVolumeIntroLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVolumeIntroLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVolumeIntroLevel.Location = new System.Drawing.Point(768, 63);
            this.lblVolumeIntroLevel.Name = "lblVolumeIntroLevel";
            this.lblVolumeIntroLevel.Size = new System.Drawing.Size(98, 15);
            this.lblVolumeIntroLevel.TabIndex = 39;
            this.lblVolumeIntroLevel.Text = "100%";
            this.lblVolumeIntroLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVolumeIntro
            // 
            this.lblVolumeIntro.AutoSize = true;
            this.lblVolumeIntro.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVolumeIntro.Location = new System.Drawing.Point(8, 63);
            this.lblVolumeIntro.Name = "lblVolumeIntro";
            this.lblVolumeIntro.Size = new System.Drawing.Size(31, 15);
            this.lblVolumeIntro.TabIndex = 38;
            this.lblVolumeIntro.Text = "Intro";
            // 
            // tbVolumeIntro
            // 
            this.tbVolumeIntro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVolumeIntro.BackColor = System.Drawing.Color.Transparent;
            this.tbVolumeIntro.Enabled = false;
            this.tbVolumeIntro.LargeChange = 10;
            this.tbVolumeIntro.Location = new System.Drawing.Point(8, 80);
            this.tbVolumeIntro.Maximum = 500;
            this.tbVolumeIntro.MouseWheelBarPartitions = 100;
            this.tbVolumeIntro.Name = "tbVolumeIntro";
            this.tbVolumeIntro.Size = new System.Drawing.Size(858, 23);
            this.tbVolumeIntro.TabIndex = 37;
            this.tbVolumeIntro.Value = 100;

            this.tbVolumeIntro.ValueChanged += new System.EventHandler(this.tbVolumeIntro_ValueChanged);

            // 
            // lblVolumeControl
            // 
            this.lblVolumeControl.AutoSize = true;
            this.lblVolumeControl.Location = new System.Drawing.Point(6, -3);
            this.lblVolumeControl.Name = "lblVolumeControl";
            this.lblVolumeControl.Size = new System.Drawing.Size(101, 19);
            this.lblVolumeControl.TabIndex = 22;
            this.lblVolumeControl.Text = "Volume Control";
            // 
            // lblVolumeSourceLevel
            // 
            this.lblVolumeSourceLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVolumeSourceLevel.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVolumeSourceLevel.Location = new System.Drawing.Point(768, 20);
            this.lblVolumeSourceLevel.Name = "lblVolumeSourceLevel";
            this.lblVolumeSourceLevel.Size = new System.Drawing.Size(98, 15);
            this.lblVolumeSourceLevel.TabIndex = 36;
            this.lblVolumeSourceLevel.Text = "100%";
            this.lblVolumeSourceLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVolumeSource
            // 
            this.lblVolumeSource.AutoSize = true;
            this.lblVolumeSource.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblVolumeSource.Location = new System.Drawing.Point(8, 20);
            this.lblVolumeSource.Name = "lblVolumeSource";
            this.lblVolumeSource.Size = new System.Drawing.Size(41, 15);
            this.lblVolumeSource.TabIndex = 35;
            this.lblVolumeSource.Text = "Source";
            // 
            // tbVolumeSource
            // 
            this.tbVolumeSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbVolumeSource.BackColor = System.Drawing.Color.Transparent;
            this.tbVolumeSource.LargeChange = 10;
            this.tbVolumeSource.Location = new System.Drawing.Point(8, 37);
            this.tbVolumeSource.Maximum = 500;
            this.tbVolumeSource.MouseWheelBarPartitions = 100;
            this.tbVolumeSource.Name = "tbVolumeSource";
            this.tbVolumeSource.Size = new System.Drawing.Size(858, 23);
            this.tbVolumeSource.TabIndex = 33;
            this.tbVolumeSource.Value = 100;

            this.tbVolumeSource.ValueChanged += new System.EventHandler(this.tbVolumeSource_ValueChanged);

            // 
            // grpAudioSetting
            // 
            this.grpAudioSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAudioSetting.BackColor = System.Drawing.Color.Transparent;
            this.grpAudioSetting.Controls.Add(this.lblAudioQuality);
            this.grpAudioSetting.Controls.Add(this.cboAudioQuality);
            this.grpAudioSetting.Controls.Add(this.lblAudioFormat);
            this.grpAudioSetting.Controls.Add(this.cboAudioFormat);
            this.grpAudioSetting.Controls.Add(this.lblAudioSetting);
            this.grpAudioSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpAudioSetting.Location = new System.Drawing.Point(13, 14);
            this.grpAudioSetting.Name = "grpAudioSetting";
            this.grpAudioSetting.Size = new System.Drawing.Size(874, 85);
            this.grpAudioSetting.TabIndex = 51;
            this.grpAudioSetting.TabStop = false;
            // 
            // lblAudioQuality
            // 
            this.lblAudioQuality.AutoSize = true;
            this.lblAudioQuality.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblAudioQuality.Location = new System.Drawing.Point(6, 55);
            this.lblAudioQuality.Name = "lblAudioQuality";
            this.lblAudioQuality.Size = new System.Drawing.Size(41, 15);
            this.lblAudioQuality.TabIndex = 28;
            this.lblAudioQuality.Text = "Quality";
            // 
            // cboAudioQuality
            // 
            this.cboAudioQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAudioQuality.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboAudioQuality.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboAudioQuality.FormattingEnabled = true;
            this.cboAudioQuality.ItemHeight = 19;
            this.cboAudioQuality.Items.AddRange
                (new object[] {"128 Kbps Dafault", "192 Kbps", "256 Kbps", "320 Kbps"});
            this.cboAudioQuality.Location = new System.Drawing.Point(56, 50);
            this.cboAudioQuality.Name = "cboAudioQuality";
            this.cboAudioQuality.Size = new System.Drawing.Size(810, 25);
            this.cboAudioQuality.TabIndex = 27;
            this.cboAudioQuality.UseSelectable = true;
            // 
            // lblAudioFormat
            // 
            this.lblAudioFormat.AutoSize = true;
            this.lblAudioFormat.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblAudioFormat.Location = new System.Drawing.Point(6, 24);
            this.lblAudioFormat.Name = "lblAudioFormat";
            this.lblAudioFormat.Size = new System.Drawing.Size(44, 15);
            this.lblAudioFormat.TabIndex = 26;
            this.lblAudioFormat.Text = "Format";
            // 
            // cboAudioFormat
            // 
            this.cboAudioFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAudioFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboAudioFormat.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboAudioFormat.FormattingEnabled = true;
            this.cboAudioFormat.ItemHeight = 19;
            this.cboAudioFormat.Items.AddRange
                (new object[] {"AAC (Advanced Audio Coding)", "FLAC (Free Lossless Audio Codec)"});
            this.cboAudioFormat.Location = new System.Drawing.Point(56, 19);
            this.cboAudioFormat.Name = "cboAudioFormat";
            this.cboAudioFormat.Size = new System.Drawing.Size(810, 25);
            this.cboAudioFormat.TabIndex = 25;
            this.cboAudioFormat.UseSelectable = true;

            this.cboAudioFormat.SelectedIndexChanged += new System.EventHandler(this.cboAudioFormat_SelectedIndexChanged);

            // 
            // lblAudioSetting
            // 
            this.lblAudioSetting.AutoSize = true;
            this.lblAudioSetting.Location = new System.Drawing.Point(6, -3);
            this.lblAudioSetting.Name = "lblAudioSetting";
            this.lblAudioSetting.Size = new System.Drawing.Size(88, 19);
            this.lblAudioSetting.TabIndex = 22;
            this.lblAudioSetting.Text = "Audio Setting";
            // 
            // tpMain
            // 
            this.tpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tpMain.Controls.Add(this.splitIntroEndCard);
            this.tpMain.Controls.Add(this.grpClipDetails);
            this.tpMain.Controls.Add(this.grpKaraoke);
            this.tpMain.Controls.Add(this.grpSubtitle);
            this.tpMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.tpMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpMain.HorizontalScrollbar = true;
            this.tpMain.HorizontalScrollbarBarColor = false;
            this.tpMain.HorizontalScrollbarHighlightOnWheel = false;
            this.tpMain.HorizontalScrollbarSize = 12;
            this.tpMain.Location = new System.Drawing.Point(4, 34);
            this.tpMain.Name = "tpMain";
            this.tpMain.Size = new System.Drawing.Size(912, 372);
            this.tpMain.Style = MetroFramework.MetroColorStyle.Pink;
            this.tpMain.TabIndex = 0;
            this.tpMain.Text = "Main";
            this.tpMain.VerticalScrollbar = true;
            this.tpMain.VerticalScrollbarBarColor = true;
            this.tpMain.VerticalScrollbarHighlightOnWheel = true;
            this.tpMain.VerticalScrollbarSize = 12;
            // 
            // splitIntroEndCard
            // 
            this.splitIntroEndCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitIntroEndCard.BackColor = System.Drawing.Color.White;
            this.splitIntroEndCard.ColumnCount = 2;
            this.splitIntroEndCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.splitIntroEndCard.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.splitIntroEndCard.Controls.Add(this.grpIntro, 0, 0);
            this.splitIntroEndCard.Controls.Add(this.grpEndCard, 1, 0);
            this.splitIntroEndCard.Location = new System.Drawing.Point(10, 113);
            this.splitIntroEndCard.Name = "splitIntroEndCard";
            this.splitIntroEndCard.RowCount = 1;
            this.splitIntroEndCard.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.splitIntroEndCard.Size = new System.Drawing.Size(880, 144);
            this.splitIntroEndCard.TabIndex = 28;
            // 
            // grpIntro
            // 
            this.grpIntro.BackColor = System.Drawing.Color.Transparent;
            this.grpIntro.Controls.Add(this.chkIntroMusic);
            this.grpIntro.Controls.Add(this.togIntro);
            this.grpIntro.Controls.Add(this.lblIntroTimeSec);
        }
    }
}
