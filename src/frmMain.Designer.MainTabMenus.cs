using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxreNix
{
    public partial class frmMain : MetroFramework.Forms.MetroForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));



            #region grpIntro
            //
            // grpIntro
            //
            this.grpIntro.Controls.Add(this.udIntroTime);
            this.grpIntro.Controls.Add(this.lblIntroTime);
            this.grpIntro.Controls.Add(this.lblIntro);
            this.grpIntro.Controls.Add(this.txtIntroMusic);
            this.grpIntro.Controls.Add(this.txtIntro);
            this.grpIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpIntro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpIntro.Location = new System.Drawing.Point(3, 3);
            this.grpIntro.Name = "grpIntro";
            this.grpIntro.Size = new System.Drawing.Size(434, 138);
            this.grpIntro.TabIndex = 17;
            this.grpIntro.TabStop = false;
            // 
            // chkIntroMusic
            //
            this.chkIntroMusic.AutoSize = true;
            this.chkIntroMusic.Enabled = false;
            this.chkIntroMusic.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.chkIntroMusic.Location = new System.Drawing.Point(8, 58);
            this.chkIntroMusic.Name = "chkIntroMusic";
            this.chkIntroMusic.Size = new System.Drawing.Size(51, 15);
            this.chkIntroMusic.TabIndex = 70;
            this.chkIntroMusic.Text = "Music";
            this.chkIntroMusic.UseSelectable = true;
            // 
            // togIntro
            // 
            this.togIntro.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.togIntro.AutoSize = true;
            this.togIntro.DisplayStatus = false;
            this.togIntro.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togIntro.Location = new System.Drawing.Point(378, 0);
            this.togIntro.Name = "togIntro";
            this.togIntro.Size = new System.Drawing.Size(50, 17);
            this.togIntro.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togIntro.TabIndex = 68;
            this.togIntro.Text = "Off";
            this.togIntro.UseSelectable = true;
            this.togIntro.CheckedChanged += new System.EventHandler(this.togIntro_CheckedChanged);
            //
            // lblIntroTimeSec
            //
            this.lblIntroTimeSec.AutoSize = true;
            this.lblIntroTimeSec.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblIntroTimeSec.Location = new System.Drawing.Point(196, 111);
            this.lblIntroTimeSec.Name = "lblIntroTimeSec";
            this.lblIntroTimeSec.Size = new System.Drawing.Size(44, 15);
            this.lblIntroTimeSec.TabIndex = 28;
            this.lblIntroTimeSec.Text = "Second";
            // 
            // udIntroTime
            // 
            this.udIntroTime.DecimalPlaces = 2;
            this.udIntroTime.Enabled = false;
            this.udIntroTime.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udIntroTime.Location = new System.Drawing.Point(140, 109);
            this.udIntroTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.udIntroTime.Name = "udIntroTime";
            this.udIntroTime.Size = new System.Drawing.Size(50, 20);
            this.udIntroTime.TabIndex = 27;
            this.udIntroTime.Value = new decimal(new int[] { 600, 0, 0, 131072 });
            // 
            // lblIntroTime
            // 
            this.lblIntroTime.AutoSize = true;
            this.lblIntroTime.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblIntroTime.Location = new System.Drawing.Point(8, 111);
            this.lblIntroTime.Name = "lblIntroTime";
            this.lblIntroTime.Size = new System.Drawing.Size(126, 15);
            this.lblIntroTime.TabIndex = 26;
            this.lblIntroTime.Text = "Intro Time (Picture Only)";
            // 
            // lblIntro
            //
            this.lblIntro.AutoSize = true;
            this.lblIntro.Location = new System.Drawing.Point(6, -3);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.Size = new System.Drawing.Size(36, 19);
            this.lblIntro.TabIndex = 22;
            this.lblIntro.Text = "Intro";
            // 
            // txtIntroMusic
            //
            this.txtIntroMusic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtIntroMusic.CustomButton.Image = null;
            this.txtIntroMusic.CustomButton.Location = new System.Drawing.Point(398, 1);
            this.txtIntroMusic.CustomButton.Name = "";
            this.txtIntroMusic.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtIntroMusic.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIntroMusic.CustomButton.TabIndex = 1;
            this.txtIntroMusic.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIntroMusic.CustomButton.UseSelectable = true;
            this.txtIntroMusic.Enabled = false;
            this.txtIntroMusic.Lines = new string[0];
            this.txtIntroMusic.Location = new System.Drawing.Point(8, 79);
            this.txtIntroMusic.MaxLength = 32767;
            this.txtIntroMusic.Name = "txtIntroMusic";
            this.txtIntroMusic.PasswordChar = '\0';
            this.txtIntroMusic.ReadOnly = true;
            this.txtIntroMusic.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIntroMusic.SelectedText = "";
            this.txtIntroMusic.SelectionLength = 0;
            this.txtIntroMusic.SelectionStart = 0;
            this.txtIntroMusic.ShortcutsEnabled = true;
            this.txtIntroMusic.ShowButton = true;
            this.txtIntroMusic.ShowClearButton = true;
            this.txtIntroMusic.Size = new System.Drawing.Size(420, 23);
            this.txtIntroMusic.TabIndex = 17;
            this.txtIntroMusic.UseSelectable = true;
            this.txtIntroMusic.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtIntroMusic.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtIntroMusic.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtIntroMusic_ButtonClick);
            // 
            // txtIntro
            //
            this.txtIntro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtIntro.CustomButton.Image = null;
            this.txtIntro.CustomButton.Location = new System.Drawing.Point(398, 1);
            this.txtIntro.CustomButton.Name = "";
            this.txtIntro.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtIntro.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtIntro.CustomButton.TabIndex = 1;
            this.txtIntro.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtIntro.CustomButton.UseSelectable = true;
            this.txtIntro.Enabled = false;
            this.txtIntro.Lines = new string[0];
            this.txtIntro.Location = new System.Drawing.Point(8, 29);
            this.txtIntro.MaxLength = 32767;
            this.txtIntro.Name = "txtIntro";
            this.txtIntro.PasswordChar = '\0';
            this.txtIntro.ReadOnly = true;
            this.txtIntro.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIntro.SelectedText = "";
            this.txtIntro.SelectionLength = 0;
            this.txtIntro.SelectionStart = 0;
            this.txtIntro.ShortcutsEnabled = true;
            this.txtIntro.ShowButton = true;
            this.txtIntro.ShowClearButton = true;
            this.txtIntro.Size = new System.Drawing.Size(420, 23);
            this.txtIntro.TabIndex = 13;
            this.txtIntro.UseSelectable = true;
            this.txtIntro.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtIntro.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtIntro.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtIntro_ButtonClick);
            #endregion grpIntro



            #region grpEndCard
            //
            // grpEndCard
            //
            this.grpEndCard.BackColor = System.Drawing.Color.Transparent;
            this.grpEndCard.Controls.Add(this.chkEndCardMusic);
            this.grpEndCard.Controls.Add(this.togEndCard);
            this.grpEndCard.Controls.Add(this.lblEndCardTimeSec);
            this.grpEndCard.Controls.Add(this.udEndCardTime);
            this.grpEndCard.Controls.Add(this.lblEndCardTime);
            this.grpEndCard.Controls.Add(this.lblEndCard);
            this.grpEndCard.Controls.Add(this.txtEndCardMusic);
            this.grpEndCard.Controls.Add(this.txtEndCard);
            this.grpEndCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEndCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpEndCard.Location = new System.Drawing.Point(443, 3);
            this.grpEndCard.Name = "grpEndCard";
            this.grpEndCard.Size = new System.Drawing.Size(434, 138);
            this.grpEndCard.TabIndex = 26;
            this.grpEndCard.TabStop = false;
            //
            // chkEndCardMusic
            //
            this.chkEndCardMusic.AutoSize = true;
            this.chkEndCardMusic.Enabled = false;
            this.chkEndCardMusic.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.chkEndCardMusic.Location = new System.Drawing.Point(8, 58);
            this.chkEndCardMusic.Name = "chkEndCardMusic";
            this.chkEndCardMusic.Size = new System.Drawing.Size(51, 15);
            this.chkEndCardMusic.TabIndex = 71;
            this.chkEndCardMusic.Text = "Music";
            this.chkEndCardMusic.UseSelectable = true;
            // 
            // togEndCard
            // 
            this.togEndCard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.togEndCard.AutoSize = true;
            this.togEndCard.DisplayStatus = false;
            this.togEndCard.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togEndCard.Location = new System.Drawing.Point(376, 0);
            this.togEndCard.Name = "togEndCard";
            this.togEndCard.Size = new System.Drawing.Size(50, 17);
            this.togEndCard.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togEndCard.TabIndex = 69;
            this.togEndCard.Text = "Off";
            this.togEndCard.UseSelectable = true;
            this.togEndCard.CheckedChanged += new System.EventHandler(this.togEndCard_CheckedChanged);
            // 
            // lblEndCardTimeSec
            // 
            this.lblEndCardTimeSec.AutoSize = true;
            this.lblEndCardTimeSec.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblEndCardTimeSec.Location = new System.Drawing.Point(215, 111);
            this.lblEndCardTimeSec.Name = "lblEndCardTimeSec";
            this.lblEndCardTimeSec.Size = new System.Drawing.Size(44, 15);
            this.lblEndCardTimeSec.TabIndex = 31;
            this.lblEndCardTimeSec.Text = "Second";
            // 
            // udEndCardTime
            // 
            this.udEndCardTime.DecimalPlaces = 2;
            this.udEndCardTime.Enabled = false;
            this.udEndCardTime.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.udEndCardTime.Location = new System.Drawing.Point(159, 109);
            this.udEndCardTime.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.udEndCardTime.Name = "udEndCardTime";
            this.udEndCardTime.Size = new System.Drawing.Size(50, 20);
            this.udEndCardTime.TabIndex = 30;
            this.udEndCardTime.Value = new decimal(new int[] { 100, 0, 0, 131072 });
            // 
            // lblEndCardTime
            // 
            this.lblEndCardTime.AutoSize = true;
            this.lblEndCardTime.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblEndCardTime.Location = new System.Drawing.Point(8, 111);
            this.lblEndCardTime.Name = "lblEndCardTime";
            this.lblEndCardTime.Size = new System.Drawing.Size(145, 15);
            this.lblEndCardTime.TabIndex = 29;
            this.lblEndCardTime.Text = "EndCard Time (Picture Only)";
            // 
            // lblEndCard
            //
            this.lblEndCard.AutoSize = true;
            this.lblEndCard.Location = new System.Drawing.Point(6, -3);
            this.lblEndCard.Name = "lblEndCard";
            this.lblEndCard.Size = new System.Drawing.Size(60, 19);
            this.lblEndCard.TabIndex = 22;
            this.lblEndCard.Text = "EndCard";
            // 
            // txtEndCardMusic
            //
            this.txtEndCardMusic.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEndCardMusic.CustomButton.Image = null;
            this.txtEndCardMusic.CustomButton.Location = new System.Drawing.Point(397, 1);
            this.txtEndCardMusic.CustomButton.Name = "";
            this.txtEndCardMusic.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtEndCardMusic.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtEndCardMusic.CustomButton.TabIndex = 1;
            this.txtEndCardMusic.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtEndCardMusic.CustomButton.UseSelectable = true;
            this.txtEndCardMusic.Enabled = false;
            this.txtEndCardMusic.Lines = new string[0];
            this.txtEndCardMusic.Location = new System.Drawing.Point(8, 79);
            this.txtEndCardMusic.MaxLength = 32767;
            this.txtEndCardMusic.Name = "txtEndCardMusic";
            this.txtEndCardMusic.PasswordChar = '\0';
            this.txtEndCardMusic.ReadOnly = true;
            this.txtEndCardMusic.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEndCardMusic.SelectedText = "";
            this.txtEndCardMusic.SelectionLength = 0;
            this.txtEndCardMusic.SelectionStart = 0;
            this.txtEndCardMusic.ShortcutsEnabled = true;
            this.txtEndCardMusic.ShowButton = true;
            this.txtEndCardMusic.ShowClearButton = true;
            this.txtEndCardMusic.Size = new System.Drawing.Size(419, 23);
            this.txtEndCardMusic.TabIndex = 17;
            this.txtEndCardMusic.UseSelectable = true;
            this.txtEndCardMusic.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtEndCardMusic.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtEndCardMusic.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtEndCardMusic_ButtonClick);
            // 
            // txtEndCard
            //
            this.txtEndCard.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEndCard.CustomButton.Image = null;
            this.txtEndCard.CustomButton.Location = new System.Drawing.Point(397, 1);
            this.txtEndCard.CustomButton.Name = "";
            this.txtEndCard.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtEndCard.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtEndCard.CustomButton.TabIndex = 1;
            this.txtEndCard.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtEndCard.CustomButton.UseSelectable = true;
            this.txtEndCard.Enabled = false;
            this.txtEndCard.Lines = new string[0];
            this.txtEndCard.Location = new System.Drawing.Point(8, 29);
            this.txtEndCard.MaxLength = 32767;
            this.txtEndCard.Name = "txtEndCard";
            this.txtEndCard.PasswordChar = '\0';
            this.txtEndCard.ReadOnly = true;
            this.txtEndCard.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEndCard.SelectedText = "";
            this.txtEndCard.SelectionLength = 0;
            this.txtEndCard.SelectionStart = 0;
            this.txtEndCard.ShortcutsEnabled = true;
            this.txtEndCard.ShowButton = true;
            this.txtEndCard.ShowClearButton = true;
            this.txtEndCard.Size = new System.Drawing.Size(419, 23);
            this.txtEndCard.TabIndex = 13;
            this.txtEndCard.UseSelectable = true;
            this.txtEndCard.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtEndCard.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtEndCard.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtEndCard_ButtonClick);
            #endregion grpEndCard



            #region grpClipDetails
            //
            // grpClipDetails
            //
            this.grpClipDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpClipDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpClipDetails.Controls.Add(this.togClipDetails);
            this.grpClipDetails.Controls.Add(this.lblClipDeailsName);
            this.grpClipDetails.Controls.Add(this.lblClipDetails);
            this.grpClipDetails.Controls.Add(this.txtClipDeailsAuthor);
            this.grpClipDetails.Controls.Add(this.lblClipDeailsAuthor);
            this.grpClipDetails.Controls.Add(this.txtClipDeailsName);
            this.grpClipDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpClipDetails.Location = new System.Drawing.Point(13, 392);
            this.grpClipDetails.Name = "grpClipDetails";
            this.grpClipDetails.Size = new System.Drawing.Size(874, 92);
            this.grpClipDetails.TabIndex = 37;
            this.grpClipDetails.TabStop = false;
            // 
            // togClipDetails 
            // 
            this.togClipDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.togClipDetails.AutoSize = true;
            this.togClipDetails.DisplayStatus = false;
            this.togClipDetails.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togClipDetails.Location = new System.Drawing.Point(816, 0);
            this.togClipDetails.Name = "togClipDetails";
            this.togClipDetails.Size = new System.Drawing.Size(50, 17);
            this.togClipDetails.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togClipDetails.TabIndex = 50;
            this.togClipDetails.Text = "Off";
            this.togClipDetails.UseSelectable = true;
            this.togClipDetails.CheckedChanged += new System.EventHandler(this.togClipDetails_CheckedChanged);
            // 
            // lblClipDeailsName
            // 
            this.lblClipDeailsName.AutoSize = true;
            this.lblClipDeailsName.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblClipDeailsName.Location = new System.Drawing.Point(21, 31);
            this.lblClipDeailsName.Name = "lblClipDeailsName";
            this.lblClipDeailsName.Size = new System.Drawing.Size(61, 15);
            this.lblClipDeailsName.TabIndex = 39;
            this.lblClipDeailsName.Text = "Title Name";
            // 
            // lblClipDetails
            // 
            this.lblClipDetails.AutoSize = true;
            this.lblClipDetails.Location = new System.Drawing.Point(5, -3);
            this.lblClipDetails.Name = "lblClipDetails";
            this.lblClipDetails.Size = new System.Drawing.Size(238, 19);
            this.lblClipDetails.TabIndex = 22;
            this.lblClipDetails.Text = "Clip Detail (Empty field will be ignored)";
            // 
            // txtClipDeailsAuthor
            //
            this.txtClipDeailsAuthor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtClipDeailsAuthor.CustomButton.Image = null;
            this.txtClipDeailsAuthor.CustomButton.Location = new System.Drawing.Point(756, 1);
            this.txtClipDeailsAuthor.CustomButton.Name = "";
            this.txtClipDeailsAuthor.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtClipDeailsAuthor.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtClipDeailsAuthor.CustomButton.TabIndex = 1;
            this.txtClipDeailsAuthor.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtClipDeailsAuthor.CustomButton.UseSelectable = true;
            this.txtClipDeailsAuthor.CustomButton.Visible = false;
            this.txtClipDeailsAuthor.Enabled = false;
            this.txtClipDeailsAuthor.Lines = new string[0];
            this.txtClipDeailsAuthor.Location = new System.Drawing.Point(88, 56);
            this.txtClipDeailsAuthor.MaxLength = 32767;
            this.txtClipDeailsAuthor.Name = "txtClipDeailsAuthor";
            this.txtClipDeailsAuthor.PasswordChar = '\0';
            this.txtClipDeailsAuthor.PromptText = "Example-Fansub";
            this.txtClipDeailsAuthor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtClipDeailsAuthor.SelectedText = "";
            this.txtClipDeailsAuthor.SelectionLength = 0;
            this.txtClipDeailsAuthor.SelectionStart = 0;
            this.txtClipDeailsAuthor.ShortcutsEnabled = true;
            this.txtClipDeailsAuthor.ShowClearButton = true;
            this.txtClipDeailsAuthor.Size = new System.Drawing.Size(778, 23);
            this.txtClipDeailsAuthor.TabIndex = 13;
            this.txtClipDeailsAuthor.UseSelectable = true;
            this.txtClipDeailsAuthor.WaterMark = "Example-Fansub";
            this.txtClipDeailsAuthor.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtClipDeailsAuthor.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            // 
            // lblClipDeailsAuthor
            // 
            this.lblClipDeailsAuthor.AutoSize = true;
            this.lblClipDeailsAuthor.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblClipDeailsAuthor.Location = new System.Drawing.Point(6, 60);
            this.lblClipDeailsAuthor.Name = "lblClipDeailsAuthor";
            this.lblClipDeailsAuthor.Size = new System.Drawing.Size(76, 15);
            this.lblClipDeailsAuthor.TabIndex = 29;
            this.lblClipDeailsAuthor.Text = "Author Name";
            // 
            // txtClipDeailsName
            //
            this.txtClipDeailsName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtClipDeailsName.CustomButton.Image = null;
            this.txtClipDeailsName.CustomButton.Location = new System.Drawing.Point(756, 1);
            this.txtClipDeailsName.CustomButton.Name = "";
            this.txtClipDeailsName.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtClipDeailsName.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtClipDeailsName.CustomButton.TabIndex = 1;
            this.txtClipDeailsName.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtClipDeailsName.CustomButton.UseSelectable = true;
            this.txtClipDeailsName.CustomButton.Visible = false;
            this.txtClipDeailsName.Enabled = false;
            this.txtClipDeailsName.Lines = new string[0];
            this.txtClipDeailsName.Location = new System.Drawing.Point(88, 27);
            this.txtClipDeailsName.MaxLength = 32767;
            this.txtClipDeailsName.Name = "txtClipDeailsName";
            this.txtClipDeailsName.PasswordChar = '\0';
            this.txtClipDeailsName.PromptText = "[Ohys-Raws] Inuyashiki - 01 (CX 1280x720 x264 AAC).mp4";
            this.txtClipDeailsName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtClipDeailsName.SelectedText = "";
            this.txtClipDeailsName.SelectionLength = 0;
            this.txtClipDeailsName.SelectionStart = 0;
            this.txtClipDeailsName.ShortcutsEnabled = true;
            this.txtClipDeailsName.ShowClearButton = true;
            this.txtClipDeailsName.Size = new System.Drawing.Size(778, 23);
            this.txtClipDeailsName.TabIndex = 36;
            this.txtClipDeailsName.UseSelectable = true;
            this.txtClipDeailsName.WaterMark = "[Ohys-Raws] Inuyashiki - 01 (CX 1280x720 x264 AAC).mp4";
            this.txtClipDeailsName.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtClipDeailsName.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            #endregion grpClipDetails



            #region grpKaraoke
            //
            // grpKaraoke
            //
            this.grpKaraoke.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpKaraoke.BackColor = System.Drawing.Color.Transparent;
            this.grpKaraoke.Controls.Add(this.chkKaraokeED);
            this.grpKaraoke.Controls.Add(this.chkKaraokeOP);
            this.grpKaraoke.Controls.Add(this.togKaraoke);
            this.grpKaraoke.Controls.Add(this.lblKaraokeVSFilter);
            this.grpKaraoke.Controls.Add(this.cboKaraoke);
            this.grpKaraoke.Controls.Add(this.lblKaraoke);
            this.grpKaraoke.Controls.Add(this.txtKaraokeED);
            this.grpKaraoke.Controls.Add(this.txtKaraokeOP);
            this.grpKaraoke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpKaraoke.Location = new System.Drawing.Point(13, 263);
            this.grpKaraoke.Name = "grpKaraoke";
            this.grpKaraoke.Size = new System.Drawing.Size(874, 123);
            this.grpKaraoke.TabIndex = 33;
            this.grpKaraoke.TabStop = false;
            //
            // chkKaraokeED
            //
            this.chkKaraokeED.AutoSize = true;
            this.chkKaraokeED.Enabled = false;
            this.chkKaraokeED.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.chkKaraokeED.Location = new System.Drawing.Point(10, 94);
            this.chkKaraokeED.Name = "chkKaraokeED";
            this.chkKaraokeED.Size = new System.Drawing.Size(80, 15);
            this.chkKaraokeED.TabIndex = 73;
            this.chkKaraokeED.Text = "ED Karaoke";
            this.chkKaraokeED.UseSelectable = true;
            //
            // chkKaraokeOP
            //
            this.chkKaraokeOP.AutoSize = true;
            this.chkKaraokeOP.Enabled = false;
            this.chkKaraokeOP.FontWeight = MetroFramework.MetroCheckBoxWeight.Light;
            this.chkKaraokeOP.Location = new System.Drawing.Point(10, 65);
            this.chkKaraokeOP.Name = "chkKaraokeOP";
            this.chkKaraokeOP.Size = new System.Drawing.Size(82, 15);
            this.chkKaraokeOP.TabIndex = 72;
            this.chkKaraokeOP.Text = "OP Karaoke";
            this.chkKaraokeOP.UseSelectable = true;
            // 
            // togKaraoke
            // 
            this.togKaraoke.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.togKaraoke.AutoSize = true;
            this.togKaraoke.DisplayStatus = false;
            this.togKaraoke.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togKaraoke.Location = new System.Drawing.Point(816, 0);
            this.togKaraoke.Name = "togKaraoke";
            this.togKaraoke.Size = new System.Drawing.Size(50, 17);
            this.togKaraoke.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togKaraoke.TabIndex = 69;
            this.togKaraoke.Text = "Off";
            this.togKaraoke.UseSelectable = true;
            this.togKaraoke.CheckedChanged += new System.EventHandler(this.togKaraoke_CheckedChanged);
            // 
            // lblKaraokeVSFilter
            // 
            this.lblKaraokeVSFilter.AutoSize = true;
            this.lblKaraokeVSFilter.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblKaraokeVSFilter.Location = new System.Drawing.Point(47, 35);
            this.lblKaraokeVSFilter.Name = "lblKaraokeVSFilter";
            this.lblKaraokeVSFilter.Size = new System.Drawing.Size(44, 15);
            this.lblKaraokeVSFilter.TabIndex = 35;
            this.lblKaraokeVSFilter.Text = "VSFilter";
            // 
            // cboKaraoke
            // 
            this.cboKaraoke.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboKaraoke.Enabled = false;
            this.cboKaraoke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboKaraoke.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboKaraoke.FormattingEnabled = true;
            this.cboKaraoke.ItemHeight = 19;
            this.cboKaraoke.Items.AddRange(new object[] {"XY-VSFilter","VSFilterMod"});
            this.cboKaraoke.Location = new System.Drawing.Point(96, 30);
            this.cboKaraoke.Name = "cboKaraoke";
            this.cboKaraoke.Size = new System.Drawing.Size(770, 25);
            this.cboKaraoke.TabIndex = 34;
            this.cboKaraoke.UseSelectable = true;
            // 
            // lblKaraoke
            // 
            this.lblKaraoke.AutoSize = true;
            this.lblKaraoke.Location = new System.Drawing.Point(6, -3);
            this.lblKaraoke.Name = "lblKaraoke";
            this.lblKaraoke.Size = new System.Drawing.Size(56, 19);
            this.lblKaraoke.TabIndex = 22;
            this.lblKaraoke.Text = "Karaoke";
            // 
            // txtKaraokeED
            //
            this.txtKaraokeED.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKaraokeED.CustomButton.Image = null;
            this.txtKaraokeED.CustomButton.Location = new System.Drawing.Point(748, 1);
            this.txtKaraokeED.CustomButton.Name = "";
            this.txtKaraokeED.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtKaraokeED.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKaraokeED.CustomButton.TabIndex = 1;
            this.txtKaraokeED.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtKaraokeED.CustomButton.UseSelectable = true;
            this.txtKaraokeED.Enabled = false;
            this.txtKaraokeED.Lines = new string[0];
            this.txtKaraokeED.Location = new System.Drawing.Point(96, 90);
            this.txtKaraokeED.MaxLength = 32767;
            this.txtKaraokeED.Name = "txtKaraokeED";
            this.txtKaraokeED.PasswordChar = '\0';
            this.txtKaraokeED.ReadOnly = true;
            this.txtKaraokeED.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKaraokeED.SelectedText = "";
            this.txtKaraokeED.SelectionLength = 0;
            this.txtKaraokeED.SelectionStart = 0;
            this.txtKaraokeED.ShortcutsEnabled = true;
            this.txtKaraokeED.ShowButton = true;
            this.txtKaraokeED.ShowClearButton = true;
            this.txtKaraokeED.Size = new System.Drawing.Size(770, 23);
            this.txtKaraokeED.TabIndex = 17;
            this.txtKaraokeED.UseSelectable = true;
            this.txtKaraokeED.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtKaraokeED.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKaraokeED.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtKaraokeED_ButtonClick);
            // 
            // txtKaraokeOP
            //
            this.txtKaraokeOP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKaraokeOP.CustomButton.Image = null;
            this.txtKaraokeOP.CustomButton.Location = new System.Drawing.Point(748, 1);
            this.txtKaraokeOP.CustomButton.Name = "";
            this.txtKaraokeOP.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtKaraokeOP.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtKaraokeOP.CustomButton.TabIndex = 1;
            this.txtKaraokeOP.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtKaraokeOP.CustomButton.UseSelectable = true;
            this.txtKaraokeOP.Enabled = false;
            this.txtKaraokeOP.Lines = new string[0];
            this.txtKaraokeOP.Location = new System.Drawing.Point(96, 61);
            this.txtKaraokeOP.MaxLength = 32767;
            this.txtKaraokeOP.Name = "txtKaraokeOP";
            this.txtKaraokeOP.PasswordChar = '\0';
            this.txtKaraokeOP.ReadOnly = true;
            this.txtKaraokeOP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKaraokeOP.SelectedText = "";
            this.txtKaraokeOP.SelectionLength = 0;
            this.txtKaraokeOP.SelectionStart = 0;
            this.txtKaraokeOP.ShortcutsEnabled = true;
            this.txtKaraokeOP.ShowButton = true;
            this.txtKaraokeOP.ShowClearButton = true;
            this.txtKaraokeOP.Size = new System.Drawing.Size(770, 23);
            this.txtKaraokeOP.TabIndex = 13;
            this.txtKaraokeOP.UseSelectable = true;
            this.txtKaraokeOP.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtKaraokeOP.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtKaraokeOP.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtKaraokeOP_ButtonClick);
            #endregion grpKaraoke



            #region grpSubtitle
            //
            // grpSubtitle
            //
            this.grpSubtitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.grpSubtitle.Controls.Add(this.togSubtitle);
            this.grpSubtitle.Controls.Add(this.lblSubtitleVSFilter);
            this.grpSubtitle.Controls.Add(this.cboSubtitle);
            this.grpSubtitle.Controls.Add(this.lblSubtitle);
            this.grpSubtitle.Controls.Add(this.txtSubtitle);
            this.grpSubtitle.Controls.Add(this.lblSubtitleFile);
            this.grpSubtitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpSubtitle.Location = new System.Drawing.Point(13, 14);
            this.grpSubtitle.Name = "grpSubtitle";
            this.grpSubtitle.Size = new System.Drawing.Size(874, 93);
            this.grpSubtitle.TabIndex = 36;
            this.grpSubtitle.TabStop = false;
            // 
            // togSubtitle
            // 
            this.togSubtitle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.togSubtitle.AutoSize = true;
            this.togSubtitle.DisplayStatus = false;
            this.togSubtitle.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togSubtitle.Location = new System.Drawing.Point(816, 0);
            this.togSubtitle.Name = "togSubtitle";
            this.togSubtitle.Size = new System.Drawing.Size(50, 17);
            this.togSubtitle.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togSubtitle.TabIndex = 67;
            this.togSubtitle.Text = "Off";
            this.togSubtitle.UseSelectable = true;
            this.togSubtitle.CheckedChanged += new System.EventHandler(this.togSubtitle_CheckedChanged);
            // 
            // lblSubtitleVSFilter
            // 
            this.lblSubtitleVSFilter.AutoSize = true;
            this.lblSubtitleVSFilter.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblSubtitleVSFilter.Location = new System.Drawing.Point(6, 35);
            this.lblSubtitleVSFilter.Name = "lblSubtitleVSFilter";
            this.lblSubtitleVSFilter.Size = new System.Drawing.Size(44, 15);
            this.lblSubtitleVSFilter.TabIndex = 35;
            this.lblSubtitleVSFilter.Text = "VSFilter";
            // 
            // cboSubtitle
            // 
            this.cboSubtitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboSubtitle.Enabled = false;
            this.cboSubtitle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cboSubtitle.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboSubtitle.FormattingEnabled = true;
            this.cboSubtitle.ItemHeight = 19;
            this.cboSubtitle.Items.AddRange(new object[] {"XY-VSFilter","VSFilterMod"});
            this.cboSubtitle.Location = new System.Drawing.Point(56, 30);
            this.cboSubtitle.Name = "cboSubtitle";
            this.cboSubtitle.Size = new System.Drawing.Size(810, 25);
            this.cboSubtitle.TabIndex = 34;
            this.cboSubtitle.UseSelectable = true;
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Location = new System.Drawing.Point(6, -3);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(52, 19);
            this.lblSubtitle.TabIndex = 22;
            this.lblSubtitle.Text = "Subtitle";
            // 
            // txtSubtitle
            //
            this.txtSubtitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSubtitle.CustomButton.Image = null;
            this.txtSubtitle.CustomButton.Location = new System.Drawing.Point(788, 1);
            this.txtSubtitle.CustomButton.Name = "";
            this.txtSubtitle.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtSubtitle.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtSubtitle.CustomButton.TabIndex = 1;
            this.txtSubtitle.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtSubtitle.CustomButton.UseSelectable = true;
            this.txtSubtitle.Enabled = false;
            this.txtSubtitle.Lines = new string[0];
            this.txtSubtitle.Location = new System.Drawing.Point(56, 61);
            this.txtSubtitle.MaxLength = 32767;
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.PasswordChar = '\0';
            this.txtSubtitle.ReadOnly = true;
            this.txtSubtitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSubtitle.SelectedText = "";
            this.txtSubtitle.SelectionLength = 0;
            this.txtSubtitle.SelectionStart = 0;
            this.txtSubtitle.ShortcutsEnabled = true;
            this.txtSubtitle.ShowButton = true;
            this.txtSubtitle.ShowClearButton = true;
            this.txtSubtitle.Size = new System.Drawing.Size(810, 23);
            this.txtSubtitle.TabIndex = 13;
            this.txtSubtitle.UseSelectable = true;
            this.txtSubtitle.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
            this.txtSubtitle.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtSubtitle.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(txtSubtitle_ButtonClick);
            // 
            // lblSubtitleFile
            // 
            this.lblSubtitleFile.AutoSize = true;
            this.lblSubtitleFile.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblSubtitleFile.Location = new System.Drawing.Point(6, 65);
            this.lblSubtitleFile.Name = "lblSubtitleFile";
            this.lblSubtitleFile.Size = new System.Drawing.Size(44, 15);
            this.lblSubtitleFile.TabIndex = 29;
            this.lblSubtitleFile.Text = "Subtitle";
            #endregion grpSubtitle



            #region tcQueue
            // 
            // tcQueue
            //
            this.tcQueue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tcQueue.Controls.Add(this.tpMain);
            this.tcQueue.Controls.Add(this.tpVideo);
            this.tcQueue.Controls.Add(this.tpAudio);
            this.tcQueue.Controls.Add(this.tpTransition);
            this.tcQueue.Controls.Add(this.tpLogo);
            this.tcQueue.Controls.Add(this.tpSpecial);
            this.tcQueue.Controls.Add(this.tpLog);
            this.tcQueue.ItemSize = new System.Drawing.Size(30, 30);
            this.tcQueue.Location = new System.Drawing.Point(20, 287);
            this.tcQueue.Name = "tcQueue";
            this.tcQueue.SelectedIndex = 0;
            this.tcQueue.Size = new System.Drawing.Size(920, 410);
            this.tcQueue.Style = MetroFramework.MetroColorStyle.Silver;
            this.tcQueue.TabIndex = 0;
            this.tcQueue.UseSelectable = true;
            this.tcQueue.Visible = false;
            #endregion
            #region togOntop
            //
            // togOntop
            //
            this.togOntop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.togOntop.AutoSize = true;
            this.togOntop.DisplayStatus = false;
            this.togOntop.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togOntop.Location = new System.Drawing.Point(887, 39);
            this.togOntop.Name = "togOntop";
            this.togOntop.Size = new System.Drawing.Size(50, 17);
            this.togOntop.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togOntop.TabIndex = 25;
            this.togOntop.Text = "Off";
            this.togOntop.UseSelectable = true;
            this.togOntop.CheckedChanged += new System.EventHandler(this.togOntop_CheckedChanged);
            #endregion togOntop
            #region ContextMenuStrip
            // 
            // cmsControlFile
            //
            this.cmsControlFile.DropShadowEnabled = false;
            this.cmsControlFile.Items.AddRange(new ToolStripItem[] {
            this.tsmiAddFiles,
            this.tsmiAddFolder,
            this.toolStripMenuItem5,
            this.tsmiNewProject,
            this.tsmiOpenProject,
            this.tsmiSaveProject,
            this.tsmiSaveasProject});
            this.cmsControlFile.Name = "cmsControlQueue";
            this.cmsControlFile.Size = new System.Drawing.Size(153, 142);
            // 
            // tsmiAddFiles
            //
            this.tsmiAddFiles.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAddFiles.Image")));
            this.tsmiAddFiles.Name = "tsmiAddFiles";
            this.tsmiAddFiles.ShortcutKeyDisplayString = "";
            this.tsmiAddFiles.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddFiles.Text = "Add Files";
            this.tsmiAddFiles.Click += new System.EventHandler(this.tsmiAddFiles_Click);
            // 
            // tsmiAddFolder
            //
            this.tsmiAddFolder.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAddFolder.Image")));
            this.tsmiAddFolder.Name = "tsmiAddFolder";
            this.tsmiAddFolder.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddFolder.Text = "Add Folder";
            this.tsmiAddFolder.Click += new System.EventHandler(this.tsmiAddFolder_Click);
            //
            // toolStripMenuItem5
            //
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(149, 6);
            // 
            // tsmiNewProject
            //
            this.tsmiNewProject.Image = ((System.Drawing.Image)(resources.GetObject("tsmiNewProject.Image")));
            this.tsmiNewProject.Name = "tsmiNewProject";
            this.tsmiNewProject.Size = new System.Drawing.Size(152, 22);
            this.tsmiNewProject.Text = "New Project";
            this.tsmiNewProject.Click += new System.EventHandler(this.tsmiNewProject_Click);
            // 
            // tsmiOpenProject
            //
            this.tsmiOpenProject.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenProject.Image")));
            this.tsmiOpenProject.Name = "tsmiOpenProject";
            this.tsmiOpenProject.Size = new System.Drawing.Size(152, 22);
            this.tsmiOpenProject.Text = "Open Project";
            this.tsmiOpenProject.Click += new System.EventHandler(this.tsmiOpenProject_Click);
            // 
            // tsmiSaveProject
            //
            this.tsmiSaveProject.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSaveProject.Image")));
            this.tsmiSaveProject.Name = "tsmiSaveProject";
            this.tsmiSaveProject.Size = new System.Drawing.Size(152, 22);
            this.tsmiSaveProject.Text = "Save Project";
            this.tsmiSaveProject.Click += new System.EventHandler(this.tsmiSaveProject_Click);
            // 
            // tsmiSaveasProject
            //
            this.tsmiSaveasProject.Name = "tsmiSaveasProject";
            this.tsmiSaveasProject.Size = new System.Drawing.Size(152, 22);
            this.tsmiSaveasProject.Text = "Save as Project";
            this.tsmiSaveasProject.Click += new System.EventHandler(this.tsmiSaveasProject_Click);
            // 
            // cmsControlInfo
            //
            this.cmsControlInfo.DropShadowEnabled = false;
            this.cmsControlInfo.Items.AddRange(new ToolStripItem[] {
            this.tsmiFeedBack,
            this.toolStripMenuItem4,
            this.tsmiAbout});
            this.cmsControlInfo.Name = "cmsControlQueue";
            this.cmsControlInfo.Size = new System.Drawing.Size(185, 54);
            // 
            // tsmiFeedBack
            //
            this.tsmiFeedBack.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFeedBack.Image")));
            this.tsmiFeedBack.Name = "tsmiFeedBack";
            this.tsmiFeedBack.Size = new System.Drawing.Size(184, 22);
            this.tsmiFeedBack.Text = "Send Feedback";
            this.tsmiFeedBack.Click += new System.EventHandler(this.tsmiFeedBack_Click);
            // 
            // toolStripMenuItem4
            //
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiAbout
            //
            this.tsmiAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiAbout.Image")));
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(184, 22);
            this.tsmiAbout.Text = "About IxreNix";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            #endregion ContextMenuStrip
            #region lblOntop & psProgress
            // 
            // psProgress
            //
            this.psProgress.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.psProgress.Enabled = false;
            this.psProgress.Location = new System.Drawing.Point(612, 72);
            this.psProgress.Maximum = 100;
            this.psProgress.Name = "psProgress";
            this.psProgress.Size = new System.Drawing.Size(24, 24);
            this.psProgress.Style = MetroFramework.MetroColorStyle.Silver;
            this.psProgress.TabIndex = 34;
            this.psProgress.UseSelectable = true;
            this.psProgress.Value = 100;
            this.psProgress.Visible = false;
            // 
            // lblOntop
            //
            this.lblOntop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblOntop.AutoSize = true;
            this.lblOntop.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblOntop.Location = new System.Drawing.Point(813, 40);
            this.lblOntop.Name = "lblOntop";
            this.lblOntop.Size = new System.Drawing.Size(69, 15);
            this.lblOntop.TabIndex = 26;
            this.lblOntop.Text = "Top Window";
            #endregion
            #region ContextMenuStrip
            //
            // cmsControlFileDelete
            //
            this.cmsControlFileDelete.DropShadowEnabled = false;
            this.cmsControlFileDelete.Items.AddRange(new ToolStripItem[] {
            this.tsmiEmptyFile,
            this.tsmiDeleteFile});
            this.cmsControlFileDelete.Name = "cmsControlQueue";
            this.cmsControlFileDelete.Size = new System.Drawing.Size(210, 48);
            // 
            // tsmiEmptyFile
            //
            this.tsmiEmptyFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiEmptyFile.Image")));
            this.tsmiEmptyFile.Name = "tsmiEmptyFile";
            this.tsmiEmptyFile.Size = new System.Drawing.Size(209, 22);
            this.tsmiEmptyFile.Text = "Empty Queue";
            this.tsmiEmptyFile.Click += new System.EventHandler(this.tsmiEmptyFile_Click);
            // 
            // tsmiDeleteFile
            //
            this.tsmiDeleteFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDeleteFile.Image")));
            this.tsmiDeleteFile.Name = "tsmiDeleteFile";
            this.tsmiDeleteFile.Size = new System.Drawing.Size(209, 22);
            this.tsmiDeleteFile.Text = "Delete Queue (0 Selected)";
            this.tsmiDeleteFile.Click += new System.EventHandler(this.tsmiDeleteFile_Click);
            // 
            // cmsControlNotify
            //
            this.cmsControlNotify.DropShadowEnabled = false;
            this.cmsControlNotify.Items.AddRange(new ToolStripItem[] {
            this.tsmiOpenMelnelia,
            this.toolStripMenuItem1,
            this.tsmiTraySettings,
            this.tsmiTrayLanguage,
            this.toolStripMenuItem2,
            this.tsmiTrayApiVersion,
            this.toolStripMenuItem3,
            this.tsmiTrayAbout,
            this.toolStripMenuItem7,
            this.tsmiExit});
            this.cmsControlNotify.Name = "cmsControlQueue";
            this.cmsControlNotify.Size = new System.Drawing.Size(185, 160);
            // 
            // tsmiOpenMelnelia
            // 
            this.tsmiOpenMelnelia.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiOpenMelnelia.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenMelnelia.Image")));
            this.tsmiOpenMelnelia.Name = "tsmiOpenMelnelia";
            this.tsmiOpenMelnelia.Size = new System.Drawing.Size(184, 22);
            this.tsmiOpenMelnelia.Text = "IXRENIX";
            this.tsmiOpenMelnelia.Click += new System.EventHandler(this.tsmiOpenMelnelia_Click);
            // 
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiTraySettings
            //
            this.tsmiTraySettings.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTraySettings.Image")));
            this.tsmiTraySettings.Name = "tsmiTraySettings";
            this.tsmiTraySettings.Size = new System.Drawing.Size(184, 22);
            this.tsmiTraySettings.Text = "Settings";
            this.tsmiTraySettings.Click += new System.EventHandler(this.tsmiTraySettings_Click);
            // 
            // tsmiTrayLanguage
            //
            this.tsmiTrayLanguage.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTrayLanguage.Image")));
            this.tsmiTrayLanguage.Name = "tsmiTrayLanguage";
            this.tsmiTrayLanguage.Size = new System.Drawing.Size(184, 22);
            this.tsmiTrayLanguage.Text = "Tooltip Language";
            // 
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiTrayApiVersion
            //
            this.tsmiTrayApiVersion.Enabled = false;
            this.tsmiTrayApiVersion.Name = "tsmiTrayApiVersion";
            this.tsmiTrayApiVersion.Size = new System.Drawing.Size(184, 22);
            this.tsmiTrayApiVersion.Text = "API Version";
            // 
            // toolStripMenuItem3
            //
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiTrayAbout
            //
            this.tsmiTrayAbout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTrayAbout.Image")));
            this.tsmiTrayAbout.Name = "tsmiTrayAbout";
            this.tsmiTrayAbout.Size = new System.Drawing.Size(184, 22);
            this.tsmiTrayAbout.Text = "About IxreNix";
            this.tsmiTrayAbout.Click += new System.EventHandler(this.tsmiTrayAbout_Click);
            // 
            // toolStripMenuItem7
            //
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(181, 6);
            // 
            // tsmiExit
            //
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(184, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // cmsControlSettings
            //
            this.cmsControlSettings.DropShadowEnabled = false;
            this.cmsControlSettings.Items.AddRange(new ToolStripItem[] {
            this.tsmiSettings,
            this.tsmiLanguage});
            this.cmsControlSettings.Name = "cmsControlQueue";
            this.cmsControlSettings.Size = new System.Drawing.Size(167, 48);
            // 
            // tsmiSettings
            //
            this.tsmiSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSettings.Image")));
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new System.Drawing.Size(166, 22);
            this.tsmiSettings.Text = "Settings";
            this.tsmiSettings.Click += new System.EventHandler(this.tsmiSettings_Click);
            // 
            // tsmiLanguage
            //
            this.tsmiLanguage.Image = ((System.Drawing.Image)(resources.GetObject("tsmiLanguage.Image")));
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.Size = new System.Drawing.Size(166, 22);
            this.tsmiLanguage.Text = "Tooltip Language";
            //
            // cmsCompare
            //
            this.cmsCompare.DropShadowEnabled = false;
            this.cmsCompare.Items.AddRange(new ToolStripItem[] {
            this.tsmiCompare1,
            this.tsmiCompare2,
            this.tsmiCompare3,
            this.tsmiCompare4});
            this.cmsCompare.Name = "cmsControlQueue";
            this.cmsCompare.ShowImageMargin = false;
            this.cmsCompare.Size = new System.Drawing.Size(142, 92);
            // 
            // tsmiCompare1
            //
            this.tsmiCompare1.Name = "tsmiCompare1";
            this.tsmiCompare1.Size = new System.Drawing.Size(141, 22);
            this.tsmiCompare1.Text = "Compare Mode 1";
            this.tsmiCompare1.Click += new System.EventHandler(this.tsmiCompare1_Click);
            // 
            // tsmiCompare2
            //
            this.tsmiCompare2.Name = "tsmiCompare2";
            this.tsmiCompare2.Size = new System.Drawing.Size(141, 22);
            #endregion
        }
    }
}
