/*
 * Sets the layout, default values and event handlers for the logo settings group and for the
 * transition tab's fade, dissolve and custom-transition panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using IxreNix.Properties;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Microsoft.VisualBasic.FileIO;
using Newtonsoft.Json;

namespace IxreNix
{
	public partial class frmMain : MetroForm
	{
		/// <summary>
		/// In each four-int decimal array the last element sets the scale, so {1,0,0,65536} gives a
		/// 0.1 step and {100,0,0,131072} gives a default of 1.00.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.grpLogo.Controls.Add(this.lblLogo);
			this.grpLogo.FlatStyle = FlatStyle.Flat;
			this.grpLogo.Location = new System.Drawing.Point(13, 14);
			this.grpLogo.Name = "grpLogo";
			this.grpLogo.Size = new System.Drawing.Size(874, 292);
			this.grpLogo.TabIndex = 58;
			this.grpLogo.TabStop = false;
			this.lblHowtoUseLink.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblHowtoUseLink.BackColor = System.Drawing.Color.Transparent;
			this.lblHowtoUseLink.FontSize = MetroLinkSize.Tall;
			this.lblHowtoUseLink.FontWeight = MetroLinkWeight.Light;
			this.lblHowtoUseLink.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblHowtoUseLink.Location = new System.Drawing.Point(780, 22);
			this.lblHowtoUseLink.Name = "lblHowtoUseLink";
			this.lblHowtoUseLink.Size = new System.Drawing.Size(83, 26);
			this.lblHowtoUseLink.Style = MetroColorStyle.Orange;
			this.lblHowtoUseLink.TabIndex = 67;
			this.lblHowtoUseLink.Text = "click here";
			this.lblHowtoUseLink.UseSelectable = true;
			this.togLogo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togLogo.AutoSize = true;
			this.togLogo.DisplayStatus = false;
			this.togLogo.FontWeight = MetroLinkWeight.Light;
			this.togLogo.Location = new System.Drawing.Point(814, 0);
			this.togLogo.Name = "togLogo";
			this.togLogo.Size = new System.Drawing.Size(50, 17);
			this.togLogo.Style = MetroColorStyle.Magenta;
			this.togLogo.TabIndex = 66;
			this.togLogo.Text = "Off";
			this.togLogo.UseSelectable = true;
			this.togLogo.CheckedChanged += new EventHandler(this.togLogo_CheckedChanged);
			this.lblHowtoUse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblHowtoUse.AutoSize = true;
			this.lblHowtoUse.FontSize = MetroLabelSize.Tall;
			this.lblHowtoUse.Location = new System.Drawing.Point(679, 23);
			this.lblHowtoUse.Name = "lblHowtoUse";
			this.lblHowtoUse.Size = new System.Drawing.Size(105, 25);
			this.lblHowtoUse.TabIndex = 68;
			this.lblHowtoUse.Text = "How to use?";
			this.grpLogoSetting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.grpLogoSetting.BackColor = System.Drawing.Color.Transparent;
			this.grpLogoSetting.Controls.Add(this.pLogoFadeColor);
			this.grpLogoSetting.Controls.Add(this.btnLogoFadeColor);
			this.grpLogoSetting.Controls.Add(this.lblLogoOpacityLevel);
			this.grpLogoSetting.Controls.Add(this.lblLogoOpacity);
			this.grpLogoSetting.Controls.Add(this.tbLogoOpacity);
			this.grpLogoSetting.Controls.Add(this.lblLogoBlend);
			this.grpLogoSetting.Controls.Add(this.cboLogoBlend);
			this.grpLogoSetting.Controls.Add(this.lblLogoSetting);
			this.grpLogoSetting.FlatStyle = FlatStyle.Flat;
			this.grpLogoSetting.Location = new System.Drawing.Point(11, 173);
			this.grpLogoSetting.Name = "grpLogoSetting";
			this.grpLogoSetting.Size = new System.Drawing.Size(853, 109);
			this.grpLogoSetting.TabIndex = 62;
			this.grpLogoSetting.TabStop = false;
			this.pLogoFadeColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.pLogoFadeColor.BackColor = System.Drawing.Color.Black;
			this.pLogoFadeColor.Location = new System.Drawing.Point(811, 67);
			this.pLogoFadeColor.Name = "pLogoFadeColor";
			this.pLogoFadeColor.Size = new System.Drawing.Size(30, 30);
			this.pLogoFadeColor.TabIndex = 51;
			this.btnLogoFadeColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnLogoFadeColor.Enabled = false;
			this.btnLogoFadeColor.FontWeight = MetroButtonWeight.Regular;
			this.btnLogoFadeColor.Location = new System.Drawing.Point(730, 67);
			this.btnLogoFadeColor.Name = "btnLogoFadeColor";
			this.btnLogoFadeColor.Size = new System.Drawing.Size(75, 30);
			this.btnLogoFadeColor.TabIndex = 50;
			this.btnLogoFadeColor.Text = "Fade Color";
			this.btnLogoFadeColor.UseSelectable = true;
			this.btnLogoFadeColor.Click += new EventHandler(this.btnLogoFadeColor_Click);
			this.lblLogoOpacityLevel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblLogoOpacityLevel.FontSize = MetroLabelSize.Small;
			this.lblLogoOpacityLevel.Location = new System.Drawing.Point(626, 57);
			this.lblLogoOpacityLevel.Name = "lblLogoOpacityLevel";
			this.lblLogoOpacityLevel.Size = new System.Drawing.Size(98, 15);
			this.lblLogoOpacityLevel.TabIndex = 39;
			this.lblLogoOpacityLevel.Text = "100%";
			this.lblLogoOpacityLevel.TextAlign = ContentAlignment.MiddleRight;
			this.lblLogoOpacity.AutoSize = true;
			this.lblLogoOpacity.FontSize = MetroLabelSize.Small;
			this.lblLogoOpacity.Location = new System.Drawing.Point(12, 57);
			this.lblLogoOpacity.Name = "lblLogoOpacity";
			this.lblLogoOpacity.Size = new System.Drawing.Size(45, 15);
			this.lblLogoOpacity.TabIndex = 38;
			this.lblLogoOpacity.Text = "Opacity";
			this.tbLogoOpacity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.tbLogoOpacity.BackColor = System.Drawing.Color.Transparent;
			this.tbLogoOpacity.Enabled = false;
			this.tbLogoOpacity.LargeChange = 10;
			this.tbLogoOpacity.Location = new System.Drawing.Point(12, 74);
			this.tbLogoOpacity.MouseWheelBarPartitions = 100;
			this.tbLogoOpacity.Name = "tbLogoOpacity";
			this.tbLogoOpacity.Size = new System.Drawing.Size(712, 23);
			this.tbLogoOpacity.TabIndex = 37;
			this.tbLogoOpacity.Text = "metroTrackBar19";
			this.tbLogoOpacity.Value = 100;
			this.tbLogoOpacity.ValueChanged += new EventHandler(this.tbLogoOpacity_ValueChanged);
			this.lblLogoBlend.AutoSize = true;
			this.lblLogoBlend.FontSize = MetroLabelSize.Small;
			this.lblLogoBlend.Location = new System.Drawing.Point(8, 30);
			this.lblLogoBlend.Name = "lblLogoBlend";
			this.lblLogoBlend.Size = new System.Drawing.Size(68, 15);
			this.lblLogoBlend.TabIndex = 29;
			this.lblLogoBlend.Text = "Blend Mode";
			this.cboLogoBlend.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cboLogoBlend.Enabled = false;
			this.cboLogoBlend.FlatStyle = FlatStyle.Flat;
			this.cboLogoBlend.FontSize = MetroComboBoxSize.Small;
			this.cboLogoBlend.FormattingEnabled = true;
			this.cboLogoBlend.ItemHeight = 19;
			this.cboLogoBlend.Items.AddRange(new object[12] {
				"Blend",
				"Add",
				"Subtract",
				"Multiply",
				"Chroma",
				"Luma",
				"Lighten",
				"Darken",
				"SoftLight",
				"HardLight",
				"Difference",
				"Exclusion"
			});
			this.cboLogoBlend.Location = new System.Drawing.Point(82, 25);
			this.cboLogoBlend.Name = "cboLogoBlend";
			this.cboLogoBlend.Size = new System.Drawing.Size(759, 25);
			this.cboLogoBlend.TabIndex = 28;
			this.cboLogoBlend.UseSelectable = true;
			this.lblLogoSetting.AutoSize = true;
			this.lblLogoSetting.Location = new System.Drawing.Point(6, -3);
			this.lblLogoSetting.Name = "lblLogoSetting";
			this.lblLogoSetting.Size = new System.Drawing.Size(83, 19);
			this.lblLogoSetting.TabIndex = 22;
			this.lblLogoSetting.Text = "Logo Setting";
			this.grpLogoTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.grpLogoTime.BackColor = System.Drawing.Color.Transparent;
			this.grpLogoTime.Controls.Add(this.lblLogoTimeAlways);
			this.grpLogoTime.Controls.Add(this.togLogoTime);
			this.grpLogoTime.Controls.Add(this.lblLogoShowTimeMinute);
			this.grpLogoTime.Controls.Add(this.lblLogoTime);
			this.grpLogoTime.Controls.Add(this.udLogoTimeSecMinute);
			this.grpLogoTime.Controls.Add(this.lblLogoShowTime);
			this.grpLogoTime.Controls.Add(this.udLogoTimeSec);
			this.grpLogoTime.Controls.Add(this.lblLogoShowTimeSec);
			this.grpLogoTime.FlatStyle = FlatStyle.Flat;
			this.grpLogoTime.Location = new System.Drawing.Point(11, 96);
			this.grpLogoTime.Name = "grpLogoTime";
			this.grpLogoTime.Size = new System.Drawing.Size(853, 71);
			this.grpLogoTime.TabIndex = 59;
			this.grpLogoTime.TabStop = false;
			this.lblLogoTimeAlways.AutoSize = true;
			this.lblLogoTimeAlways.FontSize = MetroLabelSize.Small;
			this.lblLogoTimeAlways.Location = new System.Drawing.Point(150, 1);
			this.lblLogoTimeAlways.Name = "lblLogoTimeAlways";
			this.lblLogoTimeAlways.Size = new System.Drawing.Size(71, 15);
			this.lblLogoTimeAlways.TabIndex = 61;
			this.lblLogoTimeAlways.Text = "Always Show";
			this.togLogoTime.AutoSize = true;
			this.togLogoTime.DisplayStatus = false;
			this.togLogoTime.Enabled = false;
			this.togLogoTime.FontWeight = MetroLinkWeight.Light;
			this.togLogoTime.Location = new System.Drawing.Point(94, 0);
			this.togLogoTime.Name = "togLogoTime";
			this.togLogoTime.Size = new System.Drawing.Size(50, 17);
			this.togLogoTime.Style = MetroColorStyle.Magenta;
			this.togLogoTime.TabIndex = 60;
			this.togLogoTime.Text = "Off";
			this.togLogoTime.UseSelectable = true;
			this.togLogoTime.CheckedChanged += new EventHandler(this.togLogoTime_CheckedChanged);
			this.lblLogoShowTimeMinute.Anchor = AnchorStyles.Top;
			this.lblLogoShowTimeMinute.AutoSize = true;
			this.lblLogoShowTimeMinute.Location = new System.Drawing.Point(554, 30);
			this.lblLogoShowTimeMinute.Name = "lblLogoShowTimeMinute";
			this.lblLogoShowTimeMinute.Size = new System.Drawing.Size(49, 19);
			this.lblLogoShowTimeMinute.TabIndex = 50;
			this.lblLogoShowTimeMinute.Text = "Minute";
			this.lblLogoTime.AutoSize = true;
			this.lblLogoTime.Location = new System.Drawing.Point(6, -3);
			this.lblLogoTime.Name = "lblLogoTime";
			this.lblLogoTime.Size = new System.Drawing.Size(82, 19);
			this.lblLogoTime.TabIndex = 22;
			this.lblLogoTime.Text = "Time Setting";
			this.udLogoTimeSecMinute.Anchor = AnchorStyles.Top;
			this.udLogoTimeSecMinute.Enabled = false;
			this.udLogoTimeSecMinute.Location = new System.Drawing.Point(508, 30);
			this.udLogoTimeSecMinute.Maximum = 60;
			this.udLogoTimeSecMinute.Minimum = 1;
			this.udLogoTimeSecMinute.Name = "udLogoTimeSecMinute";
			this.udLogoTimeSecMinute.Size = new System.Drawing.Size(40, 20);
			this.udLogoTimeSecMinute.TabIndex = 2;
			this.udLogoTimeSecMinute.Value = 7;
			this.lblLogoShowTime.Anchor = AnchorStyles.Top;
			this.lblLogoShowTime.AutoSize = true;
			this.lblLogoShowTime.Location = new System.Drawing.Point(232, 30);
			this.lblLogoShowTime.Name = "lblLogoShowTime";
			this.lblLogoShowTime.Size = new System.Drawing.Size(92, 19);
			this.lblLogoShowTime.TabIndex = 51;
			this.lblLogoShowTime.Text = "Show logo for";
			this.udLogoTimeSec.Anchor = AnchorStyles.Top;
			this.udLogoTimeSec.Enabled = false;
			this.udLogoTimeSec.Location = new System.Drawing.Point(330, 30);
			this.udLogoTimeSec.Maximum = 300;
			this.udLogoTimeSec.Minimum = 1;
			this.udLogoTimeSec.Name = "udLogoTimeSec";
			this.udLogoTimeSec.Size = new System.Drawing.Size(40, 20);
			this.udLogoTimeSec.TabIndex = 2;
			this.udLogoTimeSec.Value = 15;
			this.lblLogoShowTimeSec.Anchor = AnchorStyles.Top;
			this.lblLogoShowTimeSec.AutoSize = true;
			this.lblLogoShowTimeSec.Location = new System.Drawing.Point(376, 30);
			this.lblLogoShowTimeSec.Name = "lblLogoShowTimeSec";
			this.lblLogoShowTimeSec.Size = new System.Drawing.Size(127, 19);
			this.lblLogoShowTimeSec.TabIndex = 50;
			this.lblLogoShowTimeSec.Text = "Second  |  For every";
			this.txtLogo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.txtLogo.CustomButton.Image = null;
			this.txtLogo.CustomButton.Location = new System.Drawing.Point(777, 1);
			this.txtLogo.CustomButton.Name = "";
			this.txtLogo.CustomButton.Size = new System.Drawing.Size(21, 21);
			this.txtLogo.CustomButton.Style = MetroColorStyle.Blue;
			this.txtLogo.CustomButton.TabIndex = 1;
			this.txtLogo.CustomButton.Theme = MetroThemeStyle.Light;
			this.txtLogo.CustomButton.UseSelectable = true;
			this.txtLogo.Enabled = false;
			this.txtLogo.Lines = new string[0];
			this.txtLogo.Location = new System.Drawing.Point(65, 61);
			this.txtLogo.MaxLength = 32767;
			this.txtLogo.Name = "txtLogo";
			this.txtLogo.PasswordChar = '\0';
			this.txtLogo.PromptText = "Please Select File";
			this.txtLogo.ReadOnly = true;
			this.txtLogo.ScrollBars = ScrollBars.None;
			this.txtLogo.SelectedText = "";
			this.txtLogo.SelectionLength = 0;
			this.txtLogo.SelectionStart = 0;
			this.txtLogo.ShortcutsEnabled = true;
			this.txtLogo.ShowButton = true;
			this.txtLogo.ShowClearButton = true;
			this.txtLogo.Size = new System.Drawing.Size(799, 23);
			this.txtLogo.TabIndex = 52;
			this.txtLogo.UseSelectable = true;
			this.txtLogo.WaterMark = "Please Select File";
			this.txtLogo.WaterMarkColor = System.Drawing.Color.FromArgb(109, 109, 109);
			this.txtLogo.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Italic, GraphicsUnit.Pixel);
			this.txtLogo.ButtonClick += new MetroTextBox.ButClick(this.txtLogo_ButtonClick);
			this.lblLogoFile.AutoSize = true;
			this.lblLogoFile.FontSize = MetroLabelSize.Small;
			this.lblLogoFile.Location = new System.Drawing.Point(7, 64);
			this.lblLogoFile.Name = "lblLogoFile";
			this.lblLogoFile.Size = new System.Drawing.Size(52, 15);
			this.lblLogoFile.TabIndex = 54;
			this.lblLogoFile.Text = "Logo File";
			this.lblLogo.AutoSize = true;
			this.lblLogo.Location = new System.Drawing.Point(6, -3);
			this.lblLogo.Name = "lblLogo";
			this.lblLogo.Size = new System.Drawing.Size(130, 19);
			this.lblLogo.TabIndex = 22;
			this.lblLogo.Text = "Picture / Video Logo";
			this.tpTransition.Controls.Add(this.cboTransition);
			this.tpTransition.Controls.Add(this.lblTransition);
			this.tpTransition.Controls.Add(this.pnFadeAll);
			this.tpTransition.Controls.Add(this.pnDissolveAll);
			this.tpTransition.Controls.Add(this.pnTransition);
			this.tpTransition.HorizontalScrollbar = true;
			this.tpTransition.HorizontalScrollbarBarColor = false;
			this.tpTransition.HorizontalScrollbarHighlightOnWheel = false;
			this.tpTransition.HorizontalScrollbarSize = 12;
			this.tpTransition.Location = new System.Drawing.Point(4, 34);
			this.tpTransition.Name = "tpTransition";
			this.tpTransition.Size = new System.Drawing.Size(912, 372);
			this.tpTransition.TabIndex = 3;
			this.tpTransition.Text = "Transition";
			this.tpTransition.VerticalScrollbar = true;
			this.tpTransition.VerticalScrollbarBarColor = true;
			this.tpTransition.VerticalScrollbarHighlightOnWheel = true;
			this.tpTransition.VerticalScrollbarSize = 12;
			this.cboTransition.Anchor = AnchorStyles.Top;
			this.cboTransition.FlatStyle = FlatStyle.Flat;
			this.cboTransition.FontSize = MetroComboBoxSize.Small;
			this.cboTransition.FormattingEnabled = true;
			this.cboTransition.ItemHeight = 19;
			this.cboTransition.Items.AddRange(new object[4] {
				"Disable",
				"Fade",
				"Dissolve",
				"Custom Transition"
			});
			this.cboTransition.Location = new System.Drawing.Point(251, 8);
			this.cboTransition.Name = "cboTransition";
			this.cboTransition.Size = new System.Drawing.Size(515, 25);
			this.cboTransition.TabIndex = 26;
			this.cboTransition.UseSelectable = true;
			this.cboTransition.SelectedIndexChanged += new EventHandler(this.cboTransition_SelectedIndexChanged);
			this.lblTransition.Anchor = AnchorStyles.Top;
			this.lblTransition.AutoSize = true;
			this.lblTransition.Location = new System.Drawing.Point(142, 11);
			this.lblTransition.Name = "lblTransition";
			this.lblTransition.Size = new System.Drawing.Size(101, 19);
			this.lblTransition.TabIndex = 27;
			this.lblTransition.Text = "Select Transition";
			this.pnFadeAll.Anchor = AnchorStyles.Top;
			this.pnFadeAll.BackColor = System.Drawing.Color.White;
			this.pnFadeAll.Controls.Add(this.pnFade);
			this.pnFadeAll.HorizontalScrollbarBarColor = true;
			this.pnFadeAll.HorizontalScrollbarHighlightOnWheel = false;
			this.pnFadeAll.HorizontalScrollbarSize = 10;
			this.pnFadeAll.Location = new System.Drawing.Point(147, 40);
			this.pnFadeAll.Name = "pnFadeAll";
			this.pnFadeAll.Size = new System.Drawing.Size(619, 300);
			this.pnFadeAll.TabIndex = 31;
			this.pnFadeAll.VerticalScrollbarBarColor = true;
			this.pnFadeAll.VerticalScrollbarHighlightOnWheel = false;
			this.pnFadeAll.VerticalScrollbarSize = 10;
			this.pnFade.Anchor = AnchorStyles.Top;
			this.pnFade.BackColor = System.Drawing.Color.White;
			this.pnFade.Controls.Add(this.grpEndCardFadeOut);
			this.pnFade.Controls.Add(this.grpSourceFadeOut);
			this.pnFade.Controls.Add(this.grpEndCardFadeIn);
			this.pnFade.Controls.Add(this.grpSourceFadeIn);
			this.pnFade.Controls.Add(this.grpIntroFadeOut);
			this.pnFade.Controls.Add(this.grpIntroFadeIn);
			this.pnFade.HorizontalScrollbarBarColor = true;
			this.pnFade.HorizontalScrollbarHighlightOnWheel = false;
			this.pnFade.HorizontalScrollbarSize = 10;
			this.pnFade.Location = new System.Drawing.Point(0, 0);
			this.pnFade.Name = "pnFade";
			this.pnFade.Size = new System.Drawing.Size(619, 300);
			this.pnFade.TabIndex = 28;
			this.pnFade.VerticalScrollbarBarColor = true;
			this.pnFade.VerticalScrollbarHighlightOnWheel = false;
			this.pnFade.VerticalScrollbarSize = 10;
			this.grpEndCardFadeOut.BackColor = System.Drawing.Color.Transparent;
			this.grpEndCardFadeOut.Controls.Add(this.lblEndCardFadeOutTime);
			this.grpEndCardFadeOut.Controls.Add(this.pEndCardOutColor);
			this.grpEndCardFadeOut.Controls.Add(this.lblEndCardFadeOutTimeSec);
			this.grpEndCardFadeOut.Controls.Add(this.togEndCardOut);
			this.grpEndCardFadeOut.Controls.Add(this.lblIntroEndCardOut);
			this.grpEndCardFadeOut.Controls.Add(this.btnEndCardFadeOutColor);
			this.grpEndCardFadeOut.Controls.Add(this.udEndCardFadeOutTime);
			this.grpEndCardFadeOut.FlatStyle = FlatStyle.Flat;
			this.grpEndCardFadeOut.Location = new System.Drawing.Point(313, 157);
			this.grpEndCardFadeOut.Name = "grpEndCardFadeOut";
			this.grpEndCardFadeOut.Size = new System.Drawing.Size(305, 71);
			this.grpEndCardFadeOut.TabIndex = 55;
			this.grpEndCardFadeOut.TabStop = false;
			this.lblEndCardFadeOutTime.AutoSize = true;
			this.lblEndCardFadeOutTime.Location = new System.Drawing.Point(130, 31);
			this.lblEndCardFadeOutTime.Name = "lblEndCardFadeOutTime";
			this.lblEndCardFadeOutTime.Size = new System.Drawing.Size(70, 19);
			this.lblEndCardFadeOutTime.TabIndex = 51;
			this.lblEndCardFadeOutTime.Text = "Fade Time";
			this.pEndCardOutColor.BackColor = System.Drawing.Color.Black;
			this.pEndCardOutColor.Location = new System.Drawing.Point(92, 26);
			this.pEndCardOutColor.Name = "pEndCardOutColor";
			this.pEndCardOutColor.Size = new System.Drawing.Size(30, 30);
			this.pEndCardOutColor.TabIndex = 49;
			this.lblEndCardFadeOutTimeSec.AutoSize = true;
			this.lblEndCardFadeOutTimeSec.Location = new System.Drawing.Point(265, 31);
			this.lblEndCardFadeOutTimeSec.Name = "lblEndCardFadeOutTimeSec";
			this.lblEndCardFadeOutTimeSec.Size = new System.Drawing.Size(29, 19);
			this.lblEndCardFadeOutTimeSec.TabIndex = 50;
			this.lblEndCardFadeOutTimeSec.Text = "Sec";
			this.togEndCardOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togEndCardOut.AutoSize = true;
			this.togEndCardOut.DisplayStatus = false;
			this.togEndCardOut.FontWeight = MetroLinkWeight.Light;
			this.togEndCardOut.Location = new System.Drawing.Point(244, 0);
			this.togEndCardOut.Name = "togEndCardOut";
			this.togEndCardOut.Size = new System.Drawing.Size(50, 17);
			this.togEndCardOut.Style = MetroColorStyle.Magenta;
			this.togEndCardOut.TabIndex = 49;
			this.togEndCardOut.Text = "Off";
			this.togEndCardOut.UseSelectable = true;
			this.togEndCardOut.CheckedChanged += new EventHandler(this.togEndCardOut_CheckedChanged);
			this.lblIntroEndCardOut.AutoSize = true;
			this.lblIntroEndCardOut.Location = new System.Drawing.Point(6, -3);
			this.lblIntroEndCardOut.Name = "lblIntroEndCardOut";
			this.lblIntroEndCardOut.Size = new System.Drawing.Size(118, 19);
			this.lblIntroEndCardOut.TabIndex = 22;
			this.lblIntroEndCardOut.Text = "EndCard Fade Out";
			this.btnEndCardFadeOutColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnEndCardFadeOutColor.Enabled = false;
			this.btnEndCardFadeOutColor.FontWeight = MetroButtonWeight.Regular;
			this.btnEndCardFadeOutColor.Location = new System.Drawing.Point(11, 26);
			this.btnEndCardFadeOutColor.Name = "btnEndCardFadeOutColor";
			this.btnEndCardFadeOutColor.Size = new System.Drawing.Size(75, 30);
			this.btnEndCardFadeOutColor.TabIndex = 46;
			this.btnEndCardFadeOutColor.Text = "Fade Color";
			this.btnEndCardFadeOutColor.UseSelectable = true;
			this.btnEndCardFadeOutColor.Click += new EventHandler(this.btnEndCardFadeOutColor_Click);
			this.udEndCardFadeOutTime.DecimalPlaces = 2;
			this.udEndCardFadeOutTime.Enabled = false;
			this.udEndCardFadeOutTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udEndCardFadeOutTime.Location = new System.Drawing.Point(207, 31);
			this.udEndCardFadeOutTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udEndCardFadeOutTime.Name = "udEndCardFadeOutTime";
			this.udEndCardFadeOutTime.Size = new System.Drawing.Size(50, 20);
			this.udEndCardFadeOutTime.TabIndex = 2;
			this.udEndCardFadeOutTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.grpSourceFadeOut.BackColor = System.Drawing.Color.Transparent;
			this.grpSourceFadeOut.Controls.Add(this.lblSourceFadeOutTime);
			this.grpSourceFadeOut.Controls.Add(this.pSourceOutColor);
			this.grpSourceFadeOut.Controls.Add(this.lblSourceFadeOutTimeSec);
			this.grpSourceFadeOut.Controls.Add(this.togSourceOut);
			this.grpSourceFadeOut.Controls.Add(this.lblIntroSourceOut);
			this.grpSourceFadeOut.Controls.Add(this.btnSourceFadeOutColor);
			this.grpSourceFadeOut.Controls.Add(this.udSourceFadeOutTime);
			this.grpSourceFadeOut.FlatStyle = FlatStyle.Flat;
			this.grpSourceFadeOut.Location = new System.Drawing.Point(313, 80);
			this.grpSourceFadeOut.Name = "grpSourceFadeOut";
			this.grpSourceFadeOut.Size = new System.Drawing.Size(305, 71);
			this.grpSourceFadeOut.TabIndex = 53;
			this.grpSourceFadeOut.TabStop = false;
			this.lblSourceFadeOutTime.AutoSize = true;
			this.lblSourceFadeOutTime.Location = new System.Drawing.Point(130, 31);
			this.lblSourceFadeOutTime.Name = "lblSourceFadeOutTime";
			this.lblSourceFadeOutTime.Size = new System.Drawing.Size(70, 19);
			this.lblSourceFadeOutTime.TabIndex = 51;
			this.lblSourceFadeOutTime.Text = "Fade Time";
			this.pSourceOutColor.BackColor = System.Drawing.Color.Black;
			this.pSourceOutColor.Location = new System.Drawing.Point(92, 26);
			this.pSourceOutColor.Name = "pSourceOutColor";
			this.pSourceOutColor.Size = new System.Drawing.Size(30, 30);
			this.pSourceOutColor.TabIndex = 49;
			this.lblSourceFadeOutTimeSec.AutoSize = true;
			this.lblSourceFadeOutTimeSec.Location = new System.Drawing.Point(265, 31);
			this.lblSourceFadeOutTimeSec.Name = "lblSourceFadeOutTimeSec";
			this.lblSourceFadeOutTimeSec.Size = new System.Drawing.Size(29, 19);
			this.lblSourceFadeOutTimeSec.TabIndex = 50;
			this.lblSourceFadeOutTimeSec.Text = "Sec";
			this.togSourceOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togSourceOut.AutoSize = true;
			this.togSourceOut.DisplayStatus = false;
			this.togSourceOut.FontWeight = MetroLinkWeight.Light;
			this.togSourceOut.Location = new System.Drawing.Point(244, 0);
			this.togSourceOut.Name = "togSourceOut";
			this.togSourceOut.Size = new System.Drawing.Size(50, 17);
			this.togSourceOut.Style = MetroColorStyle.Magenta;
			this.togSourceOut.TabIndex = 49;
			this.togSourceOut.Text = "Off";
			this.togSourceOut.UseSelectable = true;
			this.togSourceOut.CheckedChanged += new EventHandler(this.togSourceOut_CheckedChanged);
			this.lblIntroSourceOut.AutoSize = true;
			this.lblIntroSourceOut.Location = new System.Drawing.Point(6, -3);
			this.lblIntroSourceOut.Name = "lblIntroSourceOut";
			this.lblIntroSourceOut.Size = new System.Drawing.Size(107, 19);
			this.lblIntroSourceOut.TabIndex = 22;
			this.lblIntroSourceOut.Text = "Source Fade Out";
			this.btnSourceFadeOutColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSourceFadeOutColor.Enabled = false;
			this.btnSourceFadeOutColor.FontWeight = MetroButtonWeight.Regular;
			this.btnSourceFadeOutColor.Location = new System.Drawing.Point(11, 26);
			this.btnSourceFadeOutColor.Name = "btnSourceFadeOutColor";
			this.btnSourceFadeOutColor.Size = new System.Drawing.Size(75, 30);
			this.btnSourceFadeOutColor.TabIndex = 46;
			this.btnSourceFadeOutColor.Text = "Fade Color";
			this.btnSourceFadeOutColor.UseSelectable = true;
			this.btnSourceFadeOutColor.Click += new EventHandler(this.btnSourceFadeOutColor_Click);
			this.udSourceFadeOutTime.DecimalPlaces = 2;
			this.udSourceFadeOutTime.Enabled = false;
			this.udSourceFadeOutTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udSourceFadeOutTime.Location = new System.Drawing.Point(207, 31);
			this.udSourceFadeOutTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udSourceFadeOutTime.Name = "udSourceFadeOutTime";
			this.udSourceFadeOutTime.Size = new System.Drawing.Size(50, 20);
			this.udSourceFadeOutTime.TabIndex = 2;
			this.udSourceFadeOutTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.grpEndCardFadeIn.BackColor = System.Drawing.Color.Transparent;
			this.grpEndCardFadeIn.Controls.Add(this.lblEndCardFadeInTime);
			this.grpEndCardFadeIn.Controls.Add(this.pEndCardInColor);
			this.grpEndCardFadeIn.Controls.Add(this.lblEndCardFadeInTimeSec);
			this.grpEndCardFadeIn.Controls.Add(this.togEndCardIn);
			this.grpEndCardFadeIn.Controls.Add(this.lblIntroEndCardIn);
			this.grpEndCardFadeIn.Controls.Add(this.btnEndCardFadeInColor);
			this.grpEndCardFadeIn.Controls.Add(this.udEndCardFadeInTime);
			this.grpEndCardFadeIn.FlatStyle = FlatStyle.Flat;
			this.grpEndCardFadeIn.Location = new System.Drawing.Point(1, 157);
			this.grpEndCardFadeIn.Name = "grpEndCardFadeIn";
			this.grpEndCardFadeIn.Size = new System.Drawing.Size(305, 71);
			this.grpEndCardFadeIn.TabIndex = 54;
			this.grpEndCardFadeIn.TabStop = false;
			this.lblEndCardFadeInTime.AutoSize = true;
			this.lblEndCardFadeInTime.Location = new System.Drawing.Point(130, 31);
			this.lblEndCardFadeInTime.Name = "lblEndCardFadeInTime";
			this.lblEndCardFadeInTime.Size = new System.Drawing.Size(70, 19);
			this.lblEndCardFadeInTime.TabIndex = 51;
			this.lblEndCardFadeInTime.Text = "Fade Time";
			this.pEndCardInColor.BackColor = System.Drawing.Color.Black;
			this.pEndCardInColor.Location = new System.Drawing.Point(92, 26);
			this.pEndCardInColor.Name = "pEndCardInColor";
			this.pEndCardInColor.Size = new System.Drawing.Size(30, 30);
			this.pEndCardInColor.TabIndex = 49;
			this.lblEndCardFadeInTimeSec.AutoSize = true;
			this.lblEndCardFadeInTimeSec.Location = new System.Drawing.Point(264, 31);
			this.lblEndCardFadeInTimeSec.Name = "lblEndCardFadeInTimeSec";
			this.lblEndCardFadeInTimeSec.Size = new System.Drawing.Size(29, 19);
			this.lblEndCardFadeInTimeSec.TabIndex = 50;
			this.lblEndCardFadeInTimeSec.Text = "Sec";
			this.togEndCardIn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togEndCardIn.AutoSize = true;
			this.togEndCardIn.DisplayStatus = false;
			this.togEndCardIn.FontWeight = MetroLinkWeight.Light;
			this.togEndCardIn.Location = new System.Drawing.Point(243, 0);
			this.togEndCardIn.Name = "togEndCardIn";
			this.togEndCardIn.Size = new System.Drawing.Size(50, 17);
			this.togEndCardIn.Style = MetroColorStyle.Magenta;
			this.togEndCardIn.TabIndex = 49;
			this.togEndCardIn.Text = "Off";
			this.togEndCardIn.UseSelectable = true;
			this.togEndCardIn.CheckedChanged += new EventHandler(this.togEndCardIn_CheckedChanged);
			this.lblIntroEndCardIn.AutoSize = true;
			this.lblIntroEndCardIn.Location = new System.Drawing.Point(6, -3);
			this.lblIntroEndCardIn.Name = "lblIntroEndCardIn";
			this.lblIntroEndCardIn.Size = new System.Drawing.Size(106, 19);
			this.lblIntroEndCardIn.TabIndex = 22;
			this.lblIntroEndCardIn.Text = "EndCard Fade In";
			this.btnEndCardFadeInColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnEndCardFadeInColor.Enabled = false;
			this.btnEndCardFadeInColor.FontWeight = MetroButtonWeight.Regular;
			this.btnEndCardFadeInColor.Location = new System.Drawing.Point(11, 26);
			this.btnEndCardFadeInColor.Name = "btnEndCardFadeInColor";
			this.btnEndCardFadeInColor.Size = new System.Drawing.Size(75, 30);
			this.btnEndCardFadeInColor.TabIndex = 46;
			this.btnEndCardFadeInColor.Text = "Fade Color";
			this.btnEndCardFadeInColor.UseSelectable = true;
			this.btnEndCardFadeInColor.Click += new EventHandler(this.btnEndCardFadeInColor_Click);
			this.udEndCardFadeInTime.DecimalPlaces = 2;
			this.udEndCardFadeInTime.Enabled = false;
			this.udEndCardFadeInTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udEndCardFadeInTime.Location = new System.Drawing.Point(207, 31);
			this.udEndCardFadeInTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udEndCardFadeInTime.Name = "udEndCardFadeInTime";
			this.udEndCardFadeInTime.Size = new System.Drawing.Size(50, 20);
			this.udEndCardFadeInTime.TabIndex = 2;
			this.udEndCardFadeInTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.grpSourceFadeIn.BackColor = System.Drawing.Color.Transparent;
			this.grpSourceFadeIn.Controls.Add(this.lblSourceFadeInTime);
			this.grpSourceFadeIn.Controls.Add(this.pSourceInColor);
			this.grpSourceFadeIn.Controls.Add(this.lblSourceFadeInTimeSec);
			this.grpSourceFadeIn.Controls.Add(this.togSourceIn);
			this.grpSourceFadeIn.Controls.Add(this.lblIntroSourceIn);
			this.grpSourceFadeIn.Controls.Add(this.btnSourceFadeInColor);
			this.grpSourceFadeIn.Controls.Add(this.udSourceFadeInTime);
			this.grpSourceFadeIn.FlatStyle = FlatStyle.Flat;
			this.grpSourceFadeIn.Location = new System.Drawing.Point(1, 80);
			this.grpSourceFadeIn.Name = "grpSourceFadeIn";
			this.grpSourceFadeIn.Size = new System.Drawing.Size(305, 71);
			this.grpSourceFadeIn.TabIndex = 52;
			this.grpSourceFadeIn.TabStop = false;
			this.lblSourceFadeInTime.AutoSize = true;
			this.lblSourceFadeInTime.Location = new System.Drawing.Point(130, 31);
			this.lblSourceFadeInTime.Name = "lblSourceFadeInTime";
			this.lblSourceFadeInTime.Size = new System.Drawing.Size(70, 19);
			this.lblSourceFadeInTime.TabIndex = 51;
			this.lblSourceFadeInTime.Text = "Fade Time";
			this.pSourceInColor.BackColor = System.Drawing.Color.Black;
			this.pSourceInColor.Location = new System.Drawing.Point(92, 26);
			this.pSourceInColor.Name = "pSourceInColor";
			this.pSourceInColor.Size = new System.Drawing.Size(30, 30);
			this.pSourceInColor.TabIndex = 49;
			this.lblSourceFadeInTimeSec.AutoSize = true;
			this.lblSourceFadeInTimeSec.Location = new System.Drawing.Point(264, 31);
			this.lblSourceFadeInTimeSec.Name = "lblSourceFadeInTimeSec";
			this.lblSourceFadeInTimeSec.Size = new System.Drawing.Size(29, 19);
			this.lblSourceFadeInTimeSec.TabIndex = 50;
			this.lblSourceFadeInTimeSec.Text = "Sec";
			this.togSourceIn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togSourceIn.AutoSize = true;
			this.togSourceIn.DisplayStatus = false;
			this.togSourceIn.FontWeight = MetroLinkWeight.Light;
			this.togSourceIn.Location = new System.Drawing.Point(243, 0);
			this.togSourceIn.Name = "togSourceIn";
			this.togSourceIn.Size = new System.Drawing.Size(50, 17);
			this.togSourceIn.Style = MetroColorStyle.Magenta;
			this.togSourceIn.TabIndex = 49;
			this.togSourceIn.Text = "Off";
			this.togSourceIn.UseSelectable = true;
			this.togSourceIn.CheckedChanged += new EventHandler(this.togSourceIn_CheckedChanged);
			this.lblIntroSourceIn.AutoSize = true;
			this.lblIntroSourceIn.Location = new System.Drawing.Point(6, -3);
			this.lblIntroSourceIn.Name = "lblIntroSourceIn";
			this.lblIntroSourceIn.Size = new System.Drawing.Size(95, 19);
			this.lblIntroSourceIn.TabIndex = 22;
			this.lblIntroSourceIn.Text = "Source Fade In";
			this.btnSourceFadeInColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSourceFadeInColor.Enabled = false;
			this.btnSourceFadeInColor.FontWeight = MetroButtonWeight.Regular;
			this.btnSourceFadeInColor.Location = new System.Drawing.Point(11, 26);
			this.btnSourceFadeInColor.Name = "btnSourceFadeInColor";
			this.btnSourceFadeInColor.Size = new System.Drawing.Size(75, 30);
			this.btnSourceFadeInColor.TabIndex = 46;
			this.btnSourceFadeInColor.Text = "Fade Color";
			this.btnSourceFadeInColor.UseSelectable = true;
			this.btnSourceFadeInColor.Click += new EventHandler(this.btnSourceFadeInColor_Click);
			this.udSourceFadeInTime.DecimalPlaces = 2;
			this.udSourceFadeInTime.Enabled = false;
			this.udSourceFadeInTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udSourceFadeInTime.Location = new System.Drawing.Point(207, 31);
			this.udSourceFadeInTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udSourceFadeInTime.Name = "udSourceFadeInTime";
			this.udSourceFadeInTime.Size = new System.Drawing.Size(50, 20);
			this.udSourceFadeInTime.TabIndex = 2;
			this.udSourceFadeInTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.grpIntroFadeOut.BackColor = System.Drawing.Color.Transparent;
			this.grpIntroFadeOut.Controls.Add(this.lblIntroFadeOutTime);
			this.grpIntroFadeOut.Controls.Add(this.pFadeOutColor);
			this.grpIntroFadeOut.Controls.Add(this.lblIntroFadeOutTimeSec);
			this.grpIntroFadeOut.Controls.Add(this.togFadeOut);
			this.grpIntroFadeOut.Controls.Add(this.lblIntroFadeOut);
			this.grpIntroFadeOut.Controls.Add(this.btnIntroFadeOutColor);
			this.grpIntroFadeOut.Controls.Add(this.udIntroFadeOutTime);
			this.grpIntroFadeOut.FlatStyle = FlatStyle.Flat;
			this.grpIntroFadeOut.Location = new System.Drawing.Point(313, 3);
			this.grpIntroFadeOut.Name = "grpIntroFadeOut";
			this.grpIntroFadeOut.Size = new System.Drawing.Size(305, 71);
			this.grpIntroFadeOut.TabIndex = 48;
			this.grpIntroFadeOut.TabStop = false;
			this.lblIntroFadeOutTime.AutoSize = true;
			this.lblIntroFadeOutTime.Location = new System.Drawing.Point(130, 31);
			this.lblIntroFadeOutTime.Name = "lblIntroFadeOutTime";
			this.lblIntroFadeOutTime.Size = new System.Drawing.Size(70, 19);
			this.lblIntroFadeOutTime.TabIndex = 51;
			this.lblIntroFadeOutTime.Text = "Fade Time";
			this.pFadeOutColor.BackColor = System.Drawing.Color.Black;
			this.pFadeOutColor.Location = new System.Drawing.Point(92, 26);
			this.pFadeOutColor.Name = "pFadeOutColor";
			this.pFadeOutColor.Size = new System.Drawing.Size(30, 30);
			this.pFadeOutColor.TabIndex = 49;
			this.lblIntroFadeOutTimeSec.AutoSize = true;
			this.lblIntroFadeOutTimeSec.Location = new System.Drawing.Point(265, 31);
			this.lblIntroFadeOutTimeSec.Name = "lblIntroFadeOutTimeSec";
			this.lblIntroFadeOutTimeSec.Size = new System.Drawing.Size(29, 19);
			this.lblIntroFadeOutTimeSec.TabIndex = 50;
			this.lblIntroFadeOutTimeSec.Text = "Sec";
			this.togFadeOut.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togFadeOut.AutoSize = true;
			this.togFadeOut.DisplayStatus = false;
			this.togFadeOut.FontWeight = MetroLinkWeight.Light;
			this.togFadeOut.Location = new System.Drawing.Point(244, 0);
			this.togFadeOut.Name = "togFadeOut";
			this.togFadeOut.Size = new System.Drawing.Size(50, 17);
			this.togFadeOut.Style = MetroColorStyle.Magenta;
			this.togFadeOut.TabIndex = 49;
			this.togFadeOut.Text = "Off";
			this.togFadeOut.UseSelectable = true;
			this.togFadeOut.CheckedChanged += new EventHandler(this.togFadeOut_CheckedChanged);
			this.lblIntroFadeOut.AutoSize = true;
			this.lblIntroFadeOut.Location = new System.Drawing.Point(6, -3);
			this.lblIntroFadeOut.Name = "lblIntroFadeOut";
			this.lblIntroFadeOut.Size = new System.Drawing.Size(94, 19);
			this.lblIntroFadeOut.TabIndex = 22;
			this.lblIntroFadeOut.Text = "Intro Fade Out";
			this.btnIntroFadeOutColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnIntroFadeOutColor.Enabled = false;
			this.btnIntroFadeOutColor.FontWeight = MetroButtonWeight.Regular;
			this.btnIntroFadeOutColor.Location = new System.Drawing.Point(11, 26);
			this.btnIntroFadeOutColor.Name = "btnIntroFadeOutColor";
			this.btnIntroFadeOutColor.Size = new System.Drawing.Size(75, 30);
			this.btnIntroFadeOutColor.TabIndex = 46;
			this.btnIntroFadeOutColor.Text = "Fade Color";
			this.btnIntroFadeOutColor.UseSelectable = true;
			this.btnIntroFadeOutColor.Click += new EventHandler(this.btnIntroFadeOutColor_Click);
			this.udIntroFadeOutTime.DecimalPlaces = 2;
			this.udIntroFadeOutTime.Enabled = false;
			this.udIntroFadeOutTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udIntroFadeOutTime.Location = new System.Drawing.Point(207, 31);
			this.udIntroFadeOutTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udIntroFadeOutTime.Name = "udIntroFadeOutTime";
			this.udIntroFadeOutTime.Size = new System.Drawing.Size(50, 20);
			this.udIntroFadeOutTime.TabIndex = 2;
			this.udIntroFadeOutTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.grpIntroFadeIn.BackColor = System.Drawing.Color.Transparent;
			this.grpIntroFadeIn.Controls.Add(this.lblIntroFadeInTime);
			this.grpIntroFadeIn.Controls.Add(this.pFadeInColor);
			this.grpIntroFadeIn.Controls.Add(this.lblIntroFadeInTimeSec);
			this.grpIntroFadeIn.Controls.Add(this.togFadeIn);
			this.grpIntroFadeIn.Controls.Add(this.lblIntroFadeIn);
			this.grpIntroFadeIn.Controls.Add(this.btnIntroFadeInColor);
			this.grpIntroFadeIn.Controls.Add(this.udIntroFadeInTime);
			this.grpIntroFadeIn.FlatStyle = FlatStyle.Flat;
			this.grpIntroFadeIn.Location = new System.Drawing.Point(1, 3);
			this.grpIntroFadeIn.Name = "grpIntroFadeIn";
			this.grpIntroFadeIn.Size = new System.Drawing.Size(305, 71);
			this.grpIntroFadeIn.TabIndex = 47;
			this.grpIntroFadeIn.TabStop = false;
			this.lblIntroFadeInTime.AutoSize = true;
			this.lblIntroFadeInTime.Location = new System.Drawing.Point(130, 31);
			this.lblIntroFadeInTime.Name = "lblIntroFadeInTime";
			this.lblIntroFadeInTime.Size = new System.Drawing.Size(70, 19);
			this.lblIntroFadeInTime.TabIndex = 51;
			this.lblIntroFadeInTime.Text = "Fade Time";
			this.pFadeInColor.BackColor = System.Drawing.Color.Black;
			this.pFadeInColor.Location = new System.Drawing.Point(92, 26);
			this.pFadeInColor.Name = "pFadeInColor";
			this.pFadeInColor.Size = new System.Drawing.Size(30, 30);
			this.pFadeInColor.TabIndex = 49;
			this.lblIntroFadeInTimeSec.AutoSize = true;
			this.lblIntroFadeInTimeSec.Location = new System.Drawing.Point(264, 31);
			this.lblIntroFadeInTimeSec.Name = "lblIntroFadeInTimeSec";
			this.lblIntroFadeInTimeSec.Size = new System.Drawing.Size(29, 19);
			this.lblIntroFadeInTimeSec.TabIndex = 50;
			this.lblIntroFadeInTimeSec.Text = "Sec";
			this.togFadeIn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.togFadeIn.AutoSize = true;
			this.togFadeIn.DisplayStatus = false;
			this.togFadeIn.FontWeight = MetroLinkWeight.Light;
			this.togFadeIn.Location = new System.Drawing.Point(243, 0);
			this.togFadeIn.Name = "togFadeIn";
			this.togFadeIn.Size = new System.Drawing.Size(50, 17);
			this.togFadeIn.Style = MetroColorStyle.Magenta;
			this.togFadeIn.TabIndex = 49;
			this.togFadeIn.Text = "Off";
			this.togFadeIn.UseSelectable = true;
			this.togFadeIn.CheckedChanged += new EventHandler(this.togFadeIn_CheckedChanged);
			this.lblIntroFadeIn.AutoSize = true;
			this.lblIntroFadeIn.Location = new System.Drawing.Point(6, -3);
			this.lblIntroFadeIn.Name = "lblIntroFadeIn";
			this.lblIntroFadeIn.Size = new System.Drawing.Size(82, 19);
			this.lblIntroFadeIn.TabIndex = 22;
			this.lblIntroFadeIn.Text = "Intro Fade In";
			this.btnIntroFadeInColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnIntroFadeInColor.Enabled = false;
			this.btnIntroFadeInColor.FontWeight = MetroButtonWeight.Regular;
			this.btnIntroFadeInColor.Location = new System.Drawing.Point(11, 26);
			this.btnIntroFadeInColor.Name = "btnIntroFadeInColor";
			this.btnIntroFadeInColor.Size = new System.Drawing.Size(75, 30);
			this.btnIntroFadeInColor.TabIndex = 46;
			this.btnIntroFadeInColor.Text = "Fade Color";
			this.btnIntroFadeInColor.UseSelectable = true;
			this.btnIntroFadeInColor.Click += new EventHandler(this.btnIntroFadeInColor_Click);
			this.udIntroFadeInTime.DecimalPlaces = 2;
			this.udIntroFadeInTime.Enabled = false;
			this.udIntroFadeInTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udIntroFadeInTime.Location = new System.Drawing.Point(207, 31);
			this.udIntroFadeInTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udIntroFadeInTime.Name = "udIntroFadeInTime";
			this.udIntroFadeInTime.Size = new System.Drawing.Size(50, 20);
			this.udIntroFadeInTime.TabIndex = 2;
			this.udIntroFadeInTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.pnDissolveAll.Anchor = AnchorStyles.Top;
			this.pnDissolveAll.BackColor = System.Drawing.Color.White;
			this.pnDissolveAll.Controls.Add(this.grpDissolve);
			this.pnDissolveAll.HorizontalScrollbarBarColor = true;
			this.pnDissolveAll.HorizontalScrollbarHighlightOnWheel = false;
			this.pnDissolveAll.HorizontalScrollbarSize = 10;
			this.pnDissolveAll.Location = new System.Drawing.Point(147, 40);
			this.pnDissolveAll.Name = "pnDissolveAll";
			this.pnDissolveAll.Size = new System.Drawing.Size(619, 300);
			this.pnDissolveAll.TabIndex = 29;
			this.pnDissolveAll.VerticalScrollbarBarColor = true;
			this.pnDissolveAll.VerticalScrollbarHighlightOnWheel = false;
			this.pnDissolveAll.VerticalScrollbarSize = 10;
			this.grpDissolve.BackColor = System.Drawing.Color.Transparent;
			this.grpDissolve.Controls.Add(this.lblDissolveTime);
			this.grpDissolve.Controls.Add(this.lblDissolveTimeSec);
			this.grpDissolve.Controls.Add(this.udDissolveTime);
			this.grpDissolve.Controls.Add(this.lblDissolveControl);
			this.grpDissolve.Controls.Add(this.lblDissolveFadeOutTime);
			this.grpDissolve.Controls.Add(this.udDissolveFadeInTime);
			this.grpDissolve.Controls.Add(this.lblDissolveFadeOutTimeSec);
			this.grpDissolve.Controls.Add(this.lblDissolveFadeInTimeSec);
			this.grpDissolve.Controls.Add(this.udDissolveFadeOutTime);
			this.grpDissolve.Controls.Add(this.lblDissolveFadeInTime);
			this.grpDissolve.FlatStyle = FlatStyle.Flat;
			this.grpDissolve.Location = new System.Drawing.Point(0, 0);
			this.grpDissolve.Name = "grpDissolve";
			this.grpDissolve.Size = new System.Drawing.Size(619, 141);
			this.grpDissolve.TabIndex = 58;
			this.grpDissolve.TabStop = false;
			this.lblDissolveTime.AutoSize = true;
			this.lblDissolveTime.Location = new System.Drawing.Point(213, 29);
			this.lblDissolveTime.Name = "lblDissolveTime";
			this.lblDissolveTime.Size = new System.Drawing.Size(88, 19);
			this.lblDissolveTime.TabIndex = 57;
			this.lblDissolveTime.Text = "Dissolve Time";
			this.lblDissolveTimeSec.AutoSize = true;
			this.lblDissolveTimeSec.Location = new System.Drawing.Point(363, 29);
			this.lblDissolveTimeSec.Name = "lblDissolveTimeSec";
			this.lblDissolveTimeSec.Size = new System.Drawing.Size(52, 19);
			this.lblDissolveTimeSec.TabIndex = 56;
			this.lblDissolveTimeSec.Text = "Second";
			this.udDissolveTime.DecimalPlaces = 2;
			this.udDissolveTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udDissolveTime.Location = new System.Drawing.Point(307, 29);
			this.udDissolveTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udDissolveTime.Name = "udDissolveTime";
			this.udDissolveTime.Size = new System.Drawing.Size(50, 20);
			this.udDissolveTime.TabIndex = 55;
			this.udDissolveTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.lblDissolveControl.AutoSize = true;
			this.lblDissolveControl.Location = new System.Drawing.Point(6, -3);
			this.lblDissolveControl.Name = "lblDissolveControl";
			this.lblDissolveControl.Size = new System.Drawing.Size(103, 19);
			this.lblDissolveControl.TabIndex = 22;
			this.lblDissolveControl.Text = "Dissolve Control";
			this.lblDissolveFadeOutTime.AutoSize = true;
			this.lblDissolveFadeOutTime.Location = new System.Drawing.Point(204, 97);
			this.lblDissolveFadeOutTime.Name = "lblDissolveFadeOutTime";
			this.lblDissolveFadeOutTime.Size = new System.Drawing.Size(96, 19);
			this.lblDissolveFadeOutTime.TabIndex = 54;
			this.lblDissolveFadeOutTime.Text = "Fade Out Time";
			this.udDissolveFadeInTime.DecimalPlaces = 2;
			this.udDissolveFadeInTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udDissolveFadeInTime.Location = new System.Drawing.Point(307, 63);
			this.udDissolveFadeInTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udDissolveFadeInTime.Name = "udDissolveFadeInTime";
			this.udDissolveFadeInTime.Size = new System.Drawing.Size(50, 20);
			this.udDissolveFadeInTime.TabIndex = 2;
			this.udDissolveFadeInTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.lblDissolveFadeOutTimeSec.AutoSize = true;
			this.lblDissolveFadeOutTimeSec.Location = new System.Drawing.Point(363, 97);
			this.lblDissolveFadeOutTimeSec.Name = "lblDissolveFadeOutTimeSec";
			this.lblDissolveFadeOutTimeSec.Size = new System.Drawing.Size(52, 19);
			this.lblDissolveFadeOutTimeSec.TabIndex = 53;
			this.lblDissolveFadeOutTimeSec.Text = "Second";
			this.lblDissolveFadeInTimeSec.AutoSize = true;
			this.lblDissolveFadeInTimeSec.Location = new System.Drawing.Point(363, 63);
			this.lblDissolveFadeInTimeSec.Name = "lblDissolveFadeInTimeSec";
			this.lblDissolveFadeInTimeSec.Size = new System.Drawing.Size(52, 19);
			this.lblDissolveFadeInTimeSec.TabIndex = 50;
			this.lblDissolveFadeInTimeSec.Text = "Second";
			this.udDissolveFadeOutTime.DecimalPlaces = 2;
			this.udDissolveFadeOutTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udDissolveFadeOutTime.Location = new System.Drawing.Point(307, 97);
			this.udDissolveFadeOutTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udDissolveFadeOutTime.Name = "udDissolveFadeOutTime";
			this.udDissolveFadeOutTime.Size = new System.Drawing.Size(50, 20);
			this.udDissolveFadeOutTime.TabIndex = 52;
			this.udDissolveFadeOutTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.lblDissolveFadeInTime.AutoSize = true;
			this.lblDissolveFadeInTime.Location = new System.Drawing.Point(216, 63);
			this.lblDissolveFadeInTime.Name = "lblDissolveFadeInTime";
			this.lblDissolveFadeInTime.Size = new System.Drawing.Size(84, 19);
			this.lblDissolveFadeInTime.TabIndex = 51;
			this.lblDissolveFadeInTime.Text = "Fade In Time";
			this.pnTransition.Anchor = AnchorStyles.Top;
			this.pnTransition.BackColor = System.Drawing.Color.White;
			this.pnTransition.Controls.Add(this.lblTransitionLink);
			this.pnTransition.Controls.Add(this.lblTransitionTUT);
			this.pnTransition.Controls.Add(this.grpTransitionEndCard);
			this.pnTransition.Controls.Add(this.grpTransitionIntro);
			this.pnTransition.HorizontalScrollbarBarColor = true;
			this.pnTransition.HorizontalScrollbarHighlightOnWheel = false;
			this.pnTransition.HorizontalScrollbarSize = 10;
			this.pnTransition.Location = new System.Drawing.Point(147, 40);
			this.pnTransition.Name = "pnTransition";
			this.pnTransition.Size = new System.Drawing.Size(619, 300);
			this.pnTransition.TabIndex = 30;
			this.pnTransition.VerticalScrollbarBarColor = true;
			this.pnTransition.VerticalScrollbarHighlightOnWheel = false;
			this.pnTransition.VerticalScrollbarSize = 10;
			this.lblTransitionLink.BackColor = System.Drawing.Color.Transparent;
			this.lblTransitionLink.FontSize = MetroLinkSize.Tall;
			this.lblTransitionLink.FontWeight = MetroLinkWeight.Light;
			this.lblTransitionLink.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblTransitionLink.Location = new System.Drawing.Point(534, -1);
			this.lblTransitionLink.Name = "lblTransitionLink";
			this.lblTransitionLink.Size = new System.Drawing.Size(83, 26);
			this.lblTransitionLink.Style = MetroColorStyle.Orange;
			this.lblTransitionLink.TabIndex = 61;
			this.lblTransitionLink.Text = "click here";
			this.lblTransitionLink.UseSelectable = true;
			this.lblTransitionTUT.AutoSize = true;
			this.lblTransitionTUT.FontSize = MetroLabelSize.Tall;
			this.lblTransitionTUT.Location = new System.Drawing.Point(433, 0);
			this.lblTransitionTUT.Name = "lblTransitionTUT";
			this.lblTransitionTUT.Size = new System.Drawing.Size(105, 25);
			this.lblTransitionTUT.TabIndex = 62;
			this.lblTransitionTUT.Text = "How to use?";
			this.grpTransitionEndCard.BackColor = System.Drawing.Color.Transparent;
			this.grpTransitionEndCard.Controls.Add(this.chkEndCardTransitionOverlay);
			this.grpTransitionEndCard.Controls.Add(this.lblEndCardTransitionFile);
			this.grpTransitionEndCard.Controls.Add(this.lblEndCardTransition);
			this.grpTransitionEndCard.Controls.Add(this.lblEndCardTransitionAudioSec);
			this.grpTransitionEndCard.Controls.Add(this.lblEndCardTransitionAudio);
			this.grpTransitionEndCard.Controls.Add(this.udEndCardTransitionAudioTime);
			this.grpTransitionEndCard.Controls.Add(this.txtEndCardTransitionOverlay);
			this.grpTransitionEndCard.Controls.Add(this.txtEndCardTransition);
			this.grpTransitionEndCard.FlatStyle = FlatStyle.Flat;
			this.grpTransitionEndCard.Location = new System.Drawing.Point(0, 140);
			this.grpTransitionEndCard.Name = "grpTransitionEndCard";
			this.grpTransitionEndCard.Size = new System.Drawing.Size(619, 97);
			this.grpTransitionEndCard.TabIndex = 60;
			this.grpTransitionEndCard.TabStop = false;
			this.chkEndCardTransitionOverlay.AutoSize = true;
			this.chkEndCardTransitionOverlay.FontWeight = MetroCheckBoxWeight.Light;
			this.chkEndCardTransitionOverlay.Location = new System.Drawing.Point(17, 58);
			this.chkEndCardTransitionOverlay.Name = "chkEndCardTransitionOverlay";
			this.chkEndCardTransitionOverlay.Size = new System.Drawing.Size(60, 15);
			this.chkEndCardTransitionOverlay.TabIndex = 72;
			this.chkEndCardTransitionOverlay.Text = "Overlay";
			this.chkEndCardTransitionOverlay.UseSelectable = true;
			this.lblEndCardTransitionFile.AutoSize = true;
			this.lblEndCardTransitionFile.FontSize = MetroLabelSize.Small;
			this.lblEndCardTransitionFile.Location = new System.Drawing.Point(17, 29);
			this.lblEndCardTransitionFile.Name = "lblEndCardTransitionFile";
			this.lblEndCardTransitionFile.Size = new System.Drawing.Size(53, 15);
			this.lblEndCardTransitionFile.TabIndex = 54;
			this.lblEndCardTransitionFile.Text = "Transition";
			this.lblEndCardTransition.AutoSize = true;
			this.lblEndCardTransition.Location = new System.Drawing.Point(6, -3);
			this.lblEndCardTransition.Name = "lblEndCardTransition";
			this.lblEndCardTransition.Size = new System.Drawing.Size(118, 19);
			this.lblEndCardTransition.TabIndex = 22;
			this.lblEndCardTransition.Text = "EndCard Transition";
			this.lblEndCardTransitionAudioSec.AutoSize = true;
			this.lblEndCardTransitionAudioSec.Location = new System.Drawing.Point(559, 56);
			this.lblEndCardTransitionAudioSec.Name = "lblEndCardTransitionAudioSec";
			this.lblEndCardTransitionAudioSec.Size = new System.Drawing.Size(29, 19);
			this.lblEndCardTransitionAudioSec.TabIndex = 50;
			this.lblEndCardTransitionAudioSec.Text = "Sec";
			this.lblEndCardTransitionAudio.AutoSize = true;
			this.lblEndCardTransitionAudio.Location = new System.Drawing.Point(498, 28);
			this.lblEndCardTransitionAudio.Name = "lblEndCardTransitionAudio";
			this.lblEndCardTransitionAudio.Size = new System.Drawing.Size(109, 19);
			this.lblEndCardTransitionAudio.TabIndex = 51;
			this.lblEndCardTransitionAudio.Text = "Audio Fade Time";
			this.udEndCardTransitionAudioTime.DecimalPlaces = 2;
			this.udEndCardTransitionAudioTime.Increment = new decimal(new int[4] {
				1,
				0,
				0,
				65536
			});
			this.udEndCardTransitionAudioTime.Location = new System.Drawing.Point(505, 56);
			this.udEndCardTransitionAudioTime.Maximum = new decimal(new int[4] {
				10,
				0,
				0,
				0
			});
			this.udEndCardTransitionAudioTime.Name = "udEndCardTransitionAudioTime";
			this.udEndCardTransitionAudioTime.Size = new System.Drawing.Size(50, 20);
			this.udEndCardTransitionAudioTime.TabIndex = 2;
			this.udEndCardTransitionAudioTime.Value = new decimal(new int[4] {
				100,
				0,
				0,
				131072
			});
			this.txtEndCardTransitionOverlay.CustomButton.Image = null;
			this.txtEndCardTransitionOverlay.CustomButton.Location = new System.Drawing.Point(384, 1);
			this.txtEndCardTransitionOverlay.CustomButton.Name = "";
			this.txtEndCardTransitionOverlay.CustomButton.Size = new System.Drawing.Size(21, 21);
			this.txtEndCardTransitionOverlay.CustomButton.Style = MetroColorStyle.Blue;
			this.txtEndCardTransitionOverlay.CustomButton.TabIndex = 1;
			this.txtEndCardTransitionOverlay.CustomButton.Theme = MetroThemeStyle.Light;
			this.txtEndCardTransitionOverlay.CustomButton.UseSelectable = true;
			this.txtEndCardTransitionOverlay.Lines = new string[0];
			this.txtEndCardTransitionOverlay.Location = new System.Drawing.Point(86, 54);
			this.txtEndCardTransitionOverlay.MaxLength = 32767;
			this.txtEndCardTransitionOverlay.Name = "txtEndCardTransitionOverlay";
			this.txtEndCardTransitionOverlay.PasswordChar = '\0';
			this.txtEndCardTransitionOverlay.ReadOnly = true;
			this.txtEndCardTransitionOverlay.ScrollBars = ScrollBars.None;
			this.txtEndCardTransitionOverlay.SelectedText = "";
			this.txtEndCardTransitionOverlay.SelectionLength = 0;
		}
	}
}
