/*
 * Sets up the main window's buttons, menu items and form properties, then resumes layout.
 */
namespace IxreNix {
    public partial class frmMain : MetroFramework.Forms.MetroForm {
        private void InitializeComponentPart5() {
            #region Resources
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            #endregion
            #region ContextMenuStrip
            // 
            // tsmiCompare2
            // 
            this.tsmiCompare2.Text = "Compare Mode 2";
            this.tsmiCompare2.Click += new System.EventHandler(this.tsmiCompare2_Click);
            // 
            // tsmiCompare3
            // 
            this.tsmiCompare3.Name = "tsmiCompare3";
            this.tsmiCompare3.Size = new System.Drawing.Size(141, 22);
            this.tsmiCompare3.Text = "Compare Mode 3";
            this.tsmiCompare3.Click += new System.EventHandler(this.tsmiCompare3_Click);
            // 
            // tsmiCompare4
            // 
            this.tsmiCompare4.Name = "tsmiCompare4";
            this.tsmiCompare4.Size = new System.Drawing.Size(141, 22);
            this.tsmiCompare4.Text = "Compare Mode 4";
            this.tsmiCompare4.Click += new System.EventHandler(this.tsmiCompare4_Click);
            #endregion ContextMenuStrip
            #region Controls

            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreview.BackgroundImage")));
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPreview.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnPreview.Location = new System.Drawing.Point(559, 68);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(32, 32);
            this.btnPreview.TabIndex = 30;
            this.btnPreview.UseCustomBackColor = true;
            this.btnPreview.UseCustomForeColor = true;
            this.btnPreview.UseSelectable = true;
            this.btnPreview.UseStyleColors = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.MouseHover += new System.EventHandler(this.btnPreview_MouseHover);
            // 
            // btnCompare
            // 
            this.btnCompare.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCompare.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCompare.BackgroundImage")));
            this.btnCompare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCompare.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnCompare.Location = new System.Drawing.Point(590, 68);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(12, 32);
            this.btnCompare.TabIndex = 36;
            this.btnCompare.UseCustomBackColor = true;
            this.btnCompare.UseCustomForeColor = true;
            this.btnCompare.UseSelectable = true;
            this.btnCompare.UseStyleColors = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            this.btnCompare.MouseHover += new System.EventHandler(this.btnCompare_MouseHover);
            // 
            // picLogo
            // 
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(24, 16);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(216, 40);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLogo.TabIndex = 32;
            this.picLogo.TabStop = false;
            this.picLogo.DoubleClick += new System.EventHandler(this.picLogo_DoubleClick);
            this.picLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picLogo_MouseDown);
            // 
            // btnInfo
            // 
            this.btnInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInfo.BackgroundImage")));
            this.btnInfo.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnInfo.Location = new System.Drawing.Point(138, 68);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(32, 32);
            this.btnInfo.TabIndex = 29;
            this.btnInfo.UseCustomBackColor = true;
            this.btnInfo.UseCustomForeColor = true;
            this.btnInfo.UseSelectable = true;
            this.btnInfo.UseStyleColors = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetting.BackgroundImage")));
            this.btnSetting.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnSetting.Location = new System.Drawing.Point(100, 68);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(32, 32);
            this.btnSetting.TabIndex = 27;
            this.btnSetting.UseCustomBackColor = true;
            this.btnSetting.UseCustomForeColor = true;
            this.btnSetting.UseSelectable = true;
            this.btnSetting.UseStyleColors = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStop.BackgroundImage")));
            this.btnStop.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnStop.Location = new System.Drawing.Point(646, 68);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(32, 32);
            this.btnStop.TabIndex = 4;
            this.btnStop.UseCustomBackColor = true;
            this.btnStop.UseCustomForeColor = true;
            this.btnStop.UseSelectable = true;
            this.btnStop.UseStyleColors = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDel.BackgroundImage")));
            this.btnDel.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.btnDel.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnDel.Location = new System.Drawing.Point(62, 68);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(32, 32);
            this.btnDel.TabIndex = 3;
            this.btnDel.UseCustomBackColor = true;
            this.btnDel.UseCustomForeColor = true;
            this.btnDel.UseSelectable = true;
            this.btnDel.UseStyleColors = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAdd.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnAdd.Location = new System.Drawing.Point(24, 68);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 32);
            this.btnAdd.Style = MetroFramework.MetroColorStyle.White;
            this.btnAdd.TabIndex = 0;
            this.btnAdd.UseCustomBackColor = true;
            this.btnAdd.UseCustomForeColor = true;
            this.btnAdd.UseSelectable = true;
            this.btnAdd.UseStyleColors = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // picWait
            // 
            this.picWait.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picWait.Image = ((System.Drawing.Image)(resources.GetObject("picWait.Image")));
            this.picWait.Location = new System.Drawing.Point(20, 287);
            this.picWait.Name = "picWait";
            this.picWait.Size = new System.Drawing.Size(920, 410);
            this.picWait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWait.TabIndex = 35;
            this.picWait.TabStop = false;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btnStart.Location = new System.Drawing.Point(608, 68);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(32, 32);
            this.btnStart.TabIndex = 2;
            this.btnStart.UseCustomBackColor = true;
            this.btnStart.UseCustomForeColor = true;
            this.btnStart.UseSelectable = true;
            this.btnStart.UseStyleColors = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);

            #endregion Controls
            #region Form
            this.ApplyImageInvert = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.ClientSize = new System.Drawing.Size(960, 720);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnCompare);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.lblOntop);
            this.Controls.Add(this.togOntop);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.lblSameInput);
            this.Controls.Add(this.togSameInput);
            this.Controls.Add(this.tvDetails);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lstQueue);
            this.Controls.Add(this.tcQueue);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.picWait);
            this.Controls.Add(this.psProgress);
            this.Controls.Add(this.btnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(960, 720);
            this.Name = "frmMain";
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.None;
            this.Style = MetroFramework.MetroColorStyle.Pink;
            this.Text = "IXRENIX";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.cmsControlQueue.ResumeLayout(false);
            this.cmsControlList.ResumeLayout(false);
            this.tpSpecial.ResumeLayout(false);
            this.grpHardSubRemover.ResumeLayout(false);
            this.grpHardSubRemover.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverTop)).EndInit();
            this.grpCIR.ResumeLayout(false);
            this.grpCIR.PerformLayout();
            this.tpLogo.ResumeLayout(false);
            this.grpLogoSubtitle.ResumeLayout(false);
            this.grpLogoSubtitle.PerformLayout();
            this.grpLogo.ResumeLayout(false);
            this.grpLogo.PerformLayout();
            this.grpLogoSetting.ResumeLayout(false);
            this.grpLogoSetting.PerformLayout();
            this.grpLogoTime.ResumeLayout(false);
            this.grpLogoTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLogoTimeSecMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLogoTimeSec)).EndInit();
            this.tpTransition.ResumeLayout(false);
            this.tpTransition.PerformLayout();
            this.pnFadeAll.ResumeLayout(false);
            this.pnFade.ResumeLayout(false);
            this.grpEndCardFadeOut.ResumeLayout(false);
            this.grpEndCardFadeOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardFadeOutTime)).EndInit();
            this.grpSourceFadeOut.ResumeLayout(false);
            this.grpSourceFadeOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSourceFadeOutTime)).EndInit();
            this.grpEndCardFadeIn.ResumeLayout(false);
            this.grpEndCardFadeIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardFadeInTime)).EndInit();
            this.grpSourceFadeIn.ResumeLayout(false);
            this.grpSourceFadeIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSourceFadeInTime)).EndInit();
            this.grpIntroFadeOut.ResumeLayout(false);
            this.grpIntroFadeOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroFadeOutTime)).EndInit();
            this.grpIntroFadeIn.ResumeLayout(false);
            this.grpIntroFadeIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroFadeInTime)).EndInit();
            this.pnDissolveAll.ResumeLayout(false);
            this.grpDissolve.ResumeLayout(false);
            this.grpDissolve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udDissolveTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDissolveFadeInTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDissolveFadeOutTime)).EndInit();
            this.pnTransition.ResumeLayout(false);
            this.pnTransition.PerformLayout();
            this.grpTransitionEndCard.ResumeLayout(false);
            this.grpTransitionEndCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardTransitionAudioTime)).EndInit();
            this.grpTransitionIntro.ResumeLayout(false);
            this.grpTransitionIntro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroTransitionAudioTime)).EndInit();
            this.tpVideo.ResumeLayout(false);
            this.grpColorEnhancer.ResumeLayout(false);
            this.grpColorEnhancer.PerformLayout();
            this.grpVideoEnhancer.ResumeLayout(false);
            this.grpVideoEnhancer.PerformLayout();
            this.grpVideoSetting.ResumeLayout(false);
            this.grpVideoSetting.PerformLayout();
            this.tpLog.ResumeLayout(false);
            this.tpLog.PerformLayout();
            this.pnLog.ResumeLayout(false);
            this.tpAudio.ResumeLayout(false);
            this.grpVolumeControl.ResumeLayout(false);
            this.grpVolumeControl.PerformLayout();
            this.grpAudioSetting.ResumeLayout(false);
            this.grpAudioSetting.PerformLayout();
            this.tpMain.ResumeLayout(false);
            this.splitIntroEndCard.ResumeLayout(false);
            this.grpIntro.ResumeLayout(false);
            this.grpIntro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroTime)).EndInit();
            this.grpEndCard.ResumeLayout(false);
            this.grpEndCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardTime)).EndInit();
            this.grpClipDetails.ResumeLayout(false);
            this.grpClipDetails.PerformLayout();
            this.grpKaraoke.ResumeLayout(false);
            this.grpKaraoke.PerformLayout();
            this.grpSubtitle.ResumeLayout(false);
            this.grpSubtitle.PerformLayout();
            this.tcQueue.ResumeLayout(false);
            this.cmsControlFile.ResumeLayout(false);
            this.cmsControlInfo.ResumeLayout(false);
            this.cmsControlFileDelete.ResumeLayout(false);
            this.cmsControlNotify.ResumeLayout(false);
            this.cmsControlSettings.ResumeLayout(false);
            this.cmsCompare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
    }
}
