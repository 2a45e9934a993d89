/*
 * Handles the main window's user events: toggles and sliders update the controls and labels that
 * depend on them, colour and file pickers fill in settings, and queue menus add, remove, save and
 * load jobs. The queue is held twice, as rows in lstQueue and as kQueue entries in kq, and the
 * delete, empty, new-project and open-project handlers change both so that row i keeps matching
 * kq[i]. Encoding runs on bgThread, and the ffmpeg field identifies the encoder process this
 * window started. The pause, skip, stop and exit handlers act only on the running ffmpeg process
 * with that Id, and btnStart_Click resumes it. Closing the window hides it to the tray unless the
 * application is exiting or Windows is shutting down; only then are settings saved and the helper
 * processes and the tmp folder cleaned up.
 */
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Taskbar;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IxreNix
{
    public partial class frmMain : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Sets TopMost at once and rewrites the whole settings file. Only IsTopMost and Lang are
        /// taken from the form; every other field is copied from kc, so those values are written
        /// back unchanged.
        /// </summary>
        private void togOntop_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = togOntop.Checked;

            // Falls back to "English" when no language item is checked. If several are checked,
            // the loop keeps the last one: with English and a second language both checked, Lang
            // becomes the second language's text.
            string Language = "English";
            for (int idx = 0; idx < tsmiTrayLanguage.DropDownItems.Count; idx++)
            {
                // Every item in the language dropdown must be a ToolStripMenuItem, or this cast
                // throws InvalidCastException.
                if (((ToolStripMenuItem) tsmiTrayLanguage.DropDownItems[idx]).Checked)
                    Language = tsmiTrayLanguage.DropDownItems[idx].Text;
            }

            kConfigs config = new kConfigs()
            {
                IsAutoLoadSub = kc.IsAutoLoadSub,
                IsMT = kc.IsMT,
                IsSDL2 = kc.IsSDL2,
                IsCRC32 = kc.IsCRC32,
                IsTopMost = togOntop.Checked,
                AfterCompletion = kc.AfterCompletion,
				Lang = Language
            };
            // The file is written with indented JSON into the executable's folder on every toggle,
            // replacing any previous content.
            File.WriteAllText(Application.StartupPath + "\\configs.json",JsonConvert.SerializeObject(config, Newtonsoft.Json.Formatting.Indented));
        }
        /// <summary>
        /// Both clip-detail text boxes follow the toggle together. Disabling them keeps whatever
        /// text they hold.
        /// </summary>
        private void togClipDetails_CheckedChanged(object sender, EventArgs e)
        {
            txtClipDeailsName.Enabled = togClipDetails.Checked;
            txtClipDeailsAuthor.Enabled = togClipDetails.Checked;
        }
        /// <summary>
        /// All seven fade-colour buttons share the one colorFade dialog, so it opens on the colour
        /// picked last. A panel's BackColor changes only on OK; Cancel keeps the panel's previous
        /// colour.
        /// </summary>
        private void btnIntroFadeInColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pFadeInColor.BackColor = colorFade.Color;
        }
        private void btnIntroFadeOutColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pFadeOutColor.BackColor = colorFade.Color;
        }
        private void btnSourceFadeInColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pSourceInColor.BackColor = colorFade.Color;
        }
        private void btnSourceFadeOutColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pSourceOutColor.BackColor = colorFade.Color;
        }
        private void btnEndCardFadeInColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pEndCardInColor.BackColor = colorFade.Color;
        }
        private void btnEndCardFadeOutColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pEndCardOutColor.BackColor = colorFade.Color;
        }
        private void btnLogoFadeColor_Click(object sender, EventArgs e)
        {
            if (colorFade.ShowDialog(this) == DialogResult.OK)
                pLogoFadeColor.BackColor = colorFade.Color;
        }
        /// <summary>
        /// Starts or resumes encoding only when at least one queue row is selected. The taskbar
        /// progress state is set to Normal at the end even when nothing is selected.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (lstQueue.SelectedItems.Count > 0)
            {
                // Becomes true if any running process's name, as returned by
                // frmProcess.ProcessName, is found in kplugins.Proc. The loop does not stop at the
                // first match, so every process is checked.
                bool IsHideProgress = false;
                // IsOK is static, so it is reset before the dialog; otherwise an earlier
                // confirmation would carry over to this click.
                frmProcess.IsOK = false;
                // If any running process name appears in kplugins.Proc, frmProcess asks for
                // confirmation first. Encoding starts or resumes only if that dialog sets
                // frmProcess.IsOK. A process that ends while it is checked is passed over.
                foreach (Process pc in Process.GetProcesses())
                {
                    if (kplugins.Proc.Contains(frmProcess.ProcessName(pc)))
                    {
                        IsHideProgress = true;
                    }
                }
                if (IsHideProgress)
                {
                    frmProcess msgProcess = new frmProcess();
                    // The dialog copies the main form's TopMost so that a top-most main window
                    // cannot cover it.
                    msgProcess.TopMost = TopMost;
                    msgProcess.ShowDialog(this);
                    if (frmProcess.IsOK)
                    {
                        // BackgroundWorker.RunWorkerAsync throws InvalidOperationException while
                        // the worker is busy. A second click during an encode therefore skips the
                        // fresh start and only runs the resume loop below.
                        if (!bgThread.IsBusy)
                        {
                            // UpdateChecked runs before the worker starts, just as it runs before
                            // each project save, so the worker and the saved file see the same
                            // prepared state.
                            UpdateChecked();
                            bgThread.RunWorkerAsync();
                            psProgress.Value = 0;
                            psProgress.Visible = true;
                            IsComplete = false;
                        }
                        // Resumes the encoder that tsmiPause_Click suspended. The match is by
                        // process Id against the ffmpeg field, so ffmpeg processes started by
                        // other programs are never touched.
                        foreach (Process process in Process.GetProcessesByName("ffmpeg"))
                        {
                            if (ffmpeg != null)
                            {
                                if (process.Id == ffmpeg.Id)
                                {
                                    psProgress.Visible = true;
                                    kFFmpeg.Resume(process);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same start-then-resume sequence as the confirmed branch, used when none of
                    // the listed processes is running.
                    if (!bgThread.IsBusy)
                    {
                        UpdateChecked();
                        bgThread.RunWorkerAsync();
                        psProgress.Value = 0;
                        psProgress.Visible = true;
                        IsComplete = false;
                    }
                    foreach (Process process in Process.GetProcessesByName("ffmpeg"))
                    {
                        if (ffmpeg != null)
                        {
                            if (process.Id == ffmpeg.Id)
                            {
                                psProgress.Visible = true;
                                kFFmpeg.Resume(process);
                            }
                        }
                    }
                }
            }
            // IsPlatformSupported guards the taskbar call, because the taskbar progress API is
            // unavailable on older Windows.
            if (TaskbarManager.IsPlatformSupported)
                TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
        }
        /// <summary>
        /// Shows the file menu just below the button's bottom-left corner; the + 1 leaves a
        /// one-pixel gap. ContextMenuStrip.Show(Point) expects screen coordinates, which is why the
        /// client point goes through PointToScreen. The info, settings and queue buttons use the
        /// same placement.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Point pos = new Point(0, button.Height + 1);
            pos = button.PointToScreen(pos);
            cmsControlFile.Show(pos);
        }
        private void btnStop_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Point pos = new Point(0, button.Height + 1);
            pos = button.PointToScreen(pos);
            cmsControlQueue.Show(pos);
        }
        /// <summary>
        /// Each link label opens a different field of kl through kFunc.Open.
        /// </summary>
        private void lblLinkLineDarkener_Click(object sender, EventArgs e)
        {
            kFunc.Open(kl.LineDarkenerLink);
        }
        private void lblLinkSharpen_Click(object sender, EventArgs e)
        {
            kFunc.Open(kl.SharpenLink);
        }
        private void lblLinkWarpSharp_Click(object sender, EventArgs e)
        {
            kFunc.Open(kl.WarpSharpLink);
        }
        private void lblLinkRemover_Click(object sender, EventArgs e)
        {
            kFunc.Open(kl.NoiseRemoverLink);
        }
        private void lblLinkDebanding_Click(object sender, EventArgs e)
        {
            kFunc.Open(kl.DebandingLink);
        }
        private void lblRemoverLink_Click(object sender, EventArgs e)
        {
            kFunc.Open(kl.SubRemoverLink);
        }
        /// <summary>
        /// Rebuilds the preset list for the chosen encoder. Clearing it first stops the lists from
        /// piling up on each change. Indexes 3 to 5 get three speed levels, 6 and 7 get
        /// Quality/Balanced/Speed, and every other index gets seven levels. For example, index 6
        /// leaves "Quality" selected and index 0 leaves "Slow".
        /// </summary>
        private void cboVideoEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboVideoPreset.Items.Clear();
            if (cboVideoEncoder.SelectedIndex == 3 || cboVideoEncoder.SelectedIndex == 4 || cboVideoEncoder.SelectedIndex == 5)
            {
                cboVideoPreset.Items.AddRange(new object[] { "Slow", "Medium", "Fast" });
                cboVideoPreset.Text = "Slow";
            }
            else if (cboVideoEncoder.SelectedIndex == 6 || cboVideoEncoder.SelectedIndex == 7)
            {
                cboVideoPreset.Items.AddRange(new object[] { "Quality", "Balanced", "Speed" });
                cboVideoPreset.Text = "Quality";
            }
            else
            {
                cboVideoPreset.Items.AddRange(new object[] { "Very Slow", "Slower", "Slow", "Medium", "Fast", "Faster", "Very Fast" });
                cboVideoPreset.Text = "Slow";
            }
        }
        /// <summary>
        /// Hides all three transition panels first, so at most one is visible afterwards. Index 2
        /// shows only pnDissolveAll; index 0 or any index above 3 leaves all of them hidden.
        /// </summary>
        private void cboTransition_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnFadeAll.Visible = false;
            pnDissolveAll.Visible = false;
            pnTransition.Visible = false;
            switch (cboTransition.SelectedIndex)
            {
                case 1:
                    pnFadeAll.Visible = true; break;
                case 2:
                    pnDissolveAll.Visible = true; break;
                case 3:
                    pnTransition.Visible = true; break;
                default:
                    pnFadeAll.Visible = false;
                    pnDissolveAll.Visible = false;
                    pnDissolveAll.Visible = false;
                    pnTransition.Visible = false; break;
            }
        }
        private void CreatePreset()
        {
            cmsControlFileDelete.Items.Add("123").Click += delegate (object s, EventArgs e)
            {
                MessageBox.Show("");
            };
        }
        /// <summary>
        /// Blocks the delete menu while cmdstart is set or any row is marked complete. Column 7
        /// holds the completion flag as the text "True" or "False"; rows loaded from a project
        /// start at "False".
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            string IsCompleted = bool.FalseString;
            foreach (ListViewItem item in lstQueue.Items)
            {
                if (item.SubItems[7].Text == bool.TrueString)
                    IsCompleted = bool.TrueString;
            }
            if (cmdstart || IsCompleted == bool.TrueString)
            {
                MetroFramework.MetroMessageBox.Show(this, "Please Stop all preview/encoding!", "MsgBox", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The menu is disabled as well as not shown, so it stays unusable until a later
                // click passes the check.
                cmsControlFileDelete.Enabled = false;
            }
            else
            {
                cmsControlFileDelete.Enabled = true;

                // The caption shows the current selection count; for example, three selected rows
                // give "Delete Queue (3 selected)".
                tsmiDeleteFile.Text = string.Format("Delete Queue ({0} selected)", lstQueue.SelectedItems.Count);

                Button button = (Button)sender;
                Point pos = new Point(0, button.Height + 1);
                pos = button.PointToScreen(pos);

                cmsControlFileDelete.Show(pos);
            }
        }
        /// <summary>
        /// For brightness, contrast and saturation, the value 100 is shown as "Disable"; any other
        /// value is shown as its number, so 120 reads "120".
        /// </summary>
        private void tbColorBrightness_ValueChanged(object sender, EventArgs e)
        {
            if (tbColorBrightness.Value == 100)
                lblColorBrightnessLevel.Text = "Disable";
            else
                lblColorBrightnessLevel.Text = tbColorBrightness.Value.ToString();
        }
        private void tbColorContrast_ValueChanged(object sender, EventArgs e)
        {
            if (tbColorContrast.Value == 100)
                lblColorContrastLevel.Text = "Disable";
            else
                lblColorContrastLevel.Text = tbColorContrast.Value.ToString();
        }
        private void tbColorSaturation_ValueChanged(object sender, EventArgs e)
        {
            if (tbColorSaturation.Value == 100)
                lblColorSaturationLevel.Text = "Disable";
            else
                lblColorSaturationLevel.Text = tbColorSaturation.Value.ToString();
        }
        /// <summary>
        /// Puts the raw slider value between the two ends of the scale; for example, 23 reads
        /// "Highest 23 Lowest".
        /// </summary>
        private void tbVideo_ValueChanged(object sender, EventArgs e)
        {
            lblVideoQualityLevel.Text = string.Format("Highest {0} Lowest", tbVideo.Value);
        }
        /// <summary>
        /// For line darkening, sharpening and warp sharpening, 0 is shown as "Disable" rather than
        /// a number.
        /// </summary>
        private void tbVideoLineDarkener_ValueChanged(object sender, EventArgs e)
        {
            if (tbVideoLineDarkener.Value == 0)
                lblVideoLineDarkenerLevel.Text = "Disable";
            else
                lblVideoLineDarkenerLevel.Text = tbVideoLineDarkener.Value.ToString();
        }
        private void tbVideoSharpen_ValueChanged(object sender, EventArgs e)
        {
            if (tbVideoSharpen.Value == 0)
                lblVideoSharpenLevel.Text = "Disable";
            else
                lblVideoSharpenLevel.Text = tbVideoSharpen.Value.ToString();
        }
        private void tbVideoWarpSharp_ValueChanged(object sender, EventArgs e)
        {
            if (tbVideoWarpSharp.Value == 0)
                lblVideoWarpSharpLevel.Text = "Disable";
            else
                lblVideoWarpSharpLevel.Text = tbVideoWarpSharp.Value.ToString();
        }
        /// <summary>
        /// The volume and opacity labels add a percent sign to the raw value, so 80 reads "80%".
        /// </summary>
        private void tbVolumeSource_ValueChanged(object sender, EventArgs e)
        {
            lblVolumeSourceLevel.Text = tbVolumeSource.Value.ToString() + "%";
        }
        private void tbVolumeIntro_ValueChanged(object sender, EventArgs e)
        {
            lblVolumeIntroLevel.Text = tbVolumeIntro.Value.ToString() + "%";
        }
        private void tbVolumeEndCard_ValueChanged(object sender, EventArgs e)
        {
            lblVolumeEndCardLevel.Text = tbVolumeEndCard.Value.ToString() + "%";
        }
        private void tbLogoOpacity_ValueChanged(object sender, EventArgs e)
        {
            lblLogoOpacityLevel.Text = tbLogoOpacity.Value.ToString() + "%";
        }
        private void tbRemoverLevel1_ValueChanged(object sender, EventArgs e)
        {
            lblRemoverLevel1Level.Text = tbRemoverLevel1.Value.ToString();
        }
        private void tbRemoverLevel2_ValueChanged(object sender, EventArgs e)
        {
            lblRemoverLevel2Level.Text = tbRemoverLevel2.Value.ToString();
        }
        /// <summary>
        /// Empties a folder but keeps the folder itself. Subfolders are emptied by the recursive
        /// call before Delete(), because DirectoryInfo.Delete() without the recursive flag throws
        /// on a non-empty directory.
        /// </summary>
        private void clearFolder(string FolderName)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(FolderName);

                foreach (FileInfo fi in dir.GetFiles())
                {
                    fi.Delete();
                }

                // A failure inside a nested call is swallowed there, which leaves that subfolder
                // non-empty. The parent's di.Delete then throws, and the parent's catch stops the
                // rest of that level without notice.
                foreach (DirectoryInfo di in dir.GetDirectories())
                {
                    clearFolder(di.FullName);
                    di.Delete();
                }
            }
            catch { }
        }
        /// <summary>
        /// Only Application.Exit or a Windows shutdown really closes the form. Every other reason,
        /// including the title-bar close button, cancels the close and hides the window to the
        /// tray.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall || 
                e.CloseReason == CloseReason.WindowsShutDown)
            {
                e.Cancel = false;
                // Settings are saved before any process is killed, so the save happens even if a
                // kill below throws.
                SaveRecentSettings();
                // Only our own encoder is killed; other programs' ffmpeg processes are left alone.
                // The Resume call on our own encoder follows the Kill.
                foreach (Process process in Process.GetProcessesByName("ffmpeg"))
                {
                    if (ffmpeg != null)
                    {
                        // ffmpeg being null means no encoder has been tracked yet, and nothing is
                        // killed.
                        if(process.Id == ffmpeg.Id) { process.Kill(); kFFmpeg.Resume(process); }
                    }
                }
                // ffplay processes are selected by name only, so every running ffplay is ended,
                // not only ones this window started.
                foreach (Process process in Process.GetProcessesByName("ffplay"))
                {
                    process.Kill();
                }
                TaskIcon(false);
                // Empties the tmp folder under the executable's folder; the folder itself stays in
                // place.
                clearFolder(Path.Combine(Application.StartupPath, "tmp"));
            }
            else
            {
                // Cancelling the close keeps the form and its state alive so that it can be shown
                // again from the tray.
                e.Cancel = true;
                this.Hide();
                // IsHide is cleared after the toast, so the notification appears only on the first
                // hide until something sets IsHide again.
                if (IsHide)
                {
                    Notification notify = new Notification("IXRENIX still running", "Click icon on the icon tray to bring it back.", -1, NotifyType.System, ToastNotifications.FormAnimator.AnimationMethod.Slide, ToastNotifications.FormAnimator.AnimationDirection.Up, false);
                    notify.Show();
                    IsHide = false;
                }
            }
        }
        /// <summary>
        /// Each toggle handler from here on copies its toggle's Checked onto the inputs it governs.
        /// Disabled inputs keep their values.
        /// </summary>
        private void togIntro_CheckedChanged(object sender, EventArgs e)
        {
            tbVolumeIntro.Enabled = togIntro.Checked;
            txtIntro.Enabled = togIntro.Checked;
            txtIntroMusic.Enabled = togIntro.Checked;
            udIntroTime.Enabled = togIntro.Checked;
            chkIntroMusic.Enabled = togIntro.Checked;
        }
        private void togEndCard_CheckedChanged(object sender, EventArgs e)
        {
            tbVolumeEndCard.Enabled = togEndCard.Checked;
            txtEndCard.Enabled = togEndCard.Checked;
            txtEndCardMusic.Enabled = togEndCard.Checked;
            udEndCardTime.Enabled = togEndCard.Checked;
            chkEndCardMusic.Enabled = togEndCard.Checked;
        }
        private void togSubtitle_CheckedChanged(object sender, EventArgs e)
        {
            cboSubtitle.Enabled = togSubtitle.Checked;
            txtSubtitle.Enabled = togSubtitle.Checked;
        }
        private void togKaraoke_CheckedChanged(object sender, EventArgs e)
        {
            cboKaraoke.Enabled = togKaraoke.Checked;
            txtKaraokeOP.Enabled = togKaraoke.Checked;
            txtKaraokeED.Enabled = togKaraoke.Checked;
            chkKaraokeOP.Enabled = togKaraoke.Checked;
            chkKaraokeED.Enabled = togKaraoke.Checked;
        }
        private void togFadeIn_CheckedChanged(object sender, EventArgs e)
        {
            btnIntroFadeInColor.Enabled = togFadeIn.Checked;
            udIntroFadeInTime.Enabled = togFadeIn.Checked;
        }
        private void togFadeOut_CheckedChanged(object sender, EventArgs e)
        {
            btnIntroFadeOutColor.Enabled = togFadeOut.Checked;
            udIntroFadeOutTime.Enabled = togFadeOut.Checked;
        }
        private void togSourceIn_CheckedChanged(object sender, EventArgs e)
        {
            btnSourceFadeInColor.Enabled = togSourceIn.Checked;
            udSourceFadeInTime.Enabled = togSourceIn.Checked;
        }
        private void togSourceOut_CheckedChanged(object sender, EventArgs e)
        {
            btnSourceFadeOutColor.Enabled = togSourceOut.Checked;
            udSourceFadeOutTime.Enabled = togSourceOut.Checked;
        }
        private void togEndCardIn_CheckedChanged(object sender, EventArgs e)
        {
            btnEndCardFadeInColor.Enabled = togEndCardIn.Checked;
            udEndCardFadeInTime.Enabled = togEndCardIn.Checked;
        }
        private void togEndCardOut_CheckedChanged(object sender, EventArgs e)
        {
            btnEndCardFadeOutColor.Enabled = togEndCardOut.Checked;
            udEndCardFadeOutTime.Enabled = togEndCardOut.Checked;
        }
        /// <summary>
        /// The two logo time inputs need the logo on and togLogoTime off. With the logo on and
        /// togLogoTime checked they stay disabled; with the logo off everything here is disabled.
        /// </summary>
        private void togLogo_CheckedChanged(object sender, EventArgs e)
        {
            txtLogo.Enabled = togLogo.Checked;
            togLogoTime.Enabled = togLogo.Checked;
            udLogoTimeSec.Enabled = togLogo.Checked && !togLogoTime.Checked;
            txtLogo.Enabled = togLogo.Checked;
            udLogoTimeSecMinute.Enabled = togLogo.Checked && !togLogoTime.Checked;
            cboLogoBlend.Enabled = togLogo.Checked;
            tbLogoOpacity.Enabled = togLogo.Checked;
            btnLogoFadeColor.Enabled = togLogo.Checked;
        }
        /// <summary>
        /// The logo time inputs are enabled only when togLogoTime is off.
        /// </summary>
        private void togLogoTime_CheckedChanged(object sender, EventArgs e)
        {
            // This does not look at togLogo. togLogoTime is disabled while the logo is off, so a
            // user cannot reach this handler then, but setting Checked from code still raises it.
            udLogoTimeSec.Enabled = !togLogoTime.Checked;
            udLogoTimeSecMinute.Enabled = !togLogoTime.Checked;
        }
        private void togLogoSubtitle_CheckedChanged(object sender, EventArgs e)
        {
            txtLogoSubtitle.Enabled = togLogoSubtitle.Checked;
        }
        private void togHardSubRemover_CheckedChanged(object sender, EventArgs e)
        {
            udRemoverTop.Enabled = togHardSubRemover.Checked;
            udRemoverBottom.Enabled = togHardSubRemover.Checked;
            udRemoverLeft.Enabled = togHardSubRemover.Checked;
            udRemoverRight.Enabled = togHardSubRemover.Checked;
            tbRemoverLevel1.Enabled = togHardSubRemover.Checked;
            tbRemoverLevel2.Enabled = togHardSubRemover.Checked;
        }
        /// <summary>
        /// Chooses the dialog filter from the media type; Source and any type not listed fall to
        /// the default video filter. A cancelled dialog returns an empty array, so the callers'
        /// foreach loops simply do nothing. When multi is false, at most one name comes back.
        /// </summary>
        private string[] OpenFiles(string title, MediaType type, bool multi)
        {
            string kFilter = string.Empty;
            switch (type)
            {
                case MediaType.Subtitle:
                    kFilter = "Type Files (*.ass;*.srt;*.ssa;*.sup)|*.ass;*.srt;*.ssa;*.sup"; break;
                case MediaType.Intro:
                    kFilter = "Type Files (*.mp4;*.mkv;*.avi;*.wmv;*.mov;*.mpg;*.png;*.jpg)|*.mp4;*.mkv;*.avi;*.wmv;*.mov;*.mpg;*.png;*.jpg"; break;
                case MediaType.IntroMusic:
                    kFilter = "Type Files (*.aac;*.mp3;*.wma;*.flac)|*.aac;*.mp3;*.wma;*.flac"; break;
                case MediaType.Logo:
                    kFilter = "Type Files (*.png;*.mov)|*.png;*.mov"; break;
                case MediaType.Transition:
                    kFilter = "Type Files (*.mov)|*.mov"; break;
                case MediaType.Project:
                    // The project filter accepts only the .kpj extension.
                    kFilter = "Melnelia Project|*.kpj"; break;
                default:
                    kFilter = "Type Files (*.mp4;*.mkv;*.avi;*.wmv;*.mov;*.mpg)|*.mp4;*.mkv;*.avi;*.wmv;*.mov;*.mpg"; break;
            }
            OpenFileDialog kOpenFileDialog = new OpenFileDialog()
            {
                Title = title,
                Filter = kFilter,
                Multiselect = multi
            };
            // The filter only guides what the dialog lists, and a typed name can carry any
            // extension. That is why each caller checks the extension again against a
            // kFileExtension list.
            if (kOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                return kOpenFileDialog.FileNames;
            }
            else return new string[0];
        }
        private void tsmiAddFiles_Click(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Files", MediaType.Source, true))
            {
                // The extension is lowercased before the Source lookup, so "Clip.MP4" is checked
                // as ".mp4". The single-file pickers below pass the extension as it was typed.
                if (kFileExtension.Source.Contains(Path.GetExtension(FileName).ToLower()))
                {
                    AutoLoadSub(FileName);
                    AddFiles(FileName);
                    // Selecting row 0 after each accepted file raises
                    // lstQueue_SelectedIndexChanged whenever the selection actually changes, which
                    // loads that row into the editors.
                    lstQueue.Items[0].Selected = true;
                }
            }
        }
        private void btnInfo_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Point pos = new Point(0, button.Height + 1);
            pos = button.PointToScreen(pos);
            cmsControlInfo.Show(pos);
        }
        /// <summary>
        /// Applies the chosen subtitle to every selected row. The same path is written into the
        /// text box and stored through UpdateDATA for each one, so with three rows selected all
        /// three get it. With no row selected, nothing changes, not even the text box.
        /// </summary>
        private void txtSubtitle_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Subtitle", MediaType.Subtitle, false))
            {
                if (kFileExtension.Subtitle.Contains(Path.GetExtension(FileName)))
                {
                    foreach (ListViewItem item in lstQueue.Items)
                    {
                        if (item.Selected)
                        {
                            txtSubtitle.Text = FileName;
                            UpdateDATA(item.Index, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The intro, end-card, karaoke, transition and logo pickers only fill their text box.
        /// Unlike the subtitle picker, they do not call UpdateDATA.
        /// </summary>
        private void txtIntro_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Intro", MediaType.Intro, false))
            {
                if (kFileExtension.Intro.Contains(Path.GetExtension(FileName)))
                {
                    txtIntro.Text = FileName;
                }
            }
        }
        private void txtIntroMusic_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Intro Music", MediaType.IntroMusic, false))
            {
                if (kFileExtension.IntroMusic.Contains(Path.GetExtension(FileName)))
                {
                    txtIntroMusic.Text = FileName;
                }
            }
        }
        private void txtEndCard_ButtonClick(object sender, EventArgs e)
        {
            // The end card reuses the intro dialog filter, but the result is checked against the
            // EndCard list.
            foreach (string FileName in OpenFiles("Add EndCard", MediaType.Intro, false))
            {
                if (kFileExtension.EndCard.Contains(Path.GetExtension(FileName)))
                {
                    txtEndCard.Text = FileName;
                }
            }
        }
        private void txtEndCardMusic_ButtonClick(object sender, EventArgs e)
        {
            // End-card music reuses the intro-music filter and is checked against the EndCardMusic
            // list.
            foreach (string FileName in OpenFiles("Add EndCard Music", MediaType.IntroMusic, false))
            {
                if (kFileExtension.EndCardMusic.Contains(Path.GetExtension(FileName)))
                {
                    txtEndCardMusic.Text = FileName;
                }
            }
        }
        private void txtKaraokeOP_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Karaoke OP", MediaType.Subtitle, false))
            {
                if (kFileExtension.Karaoke.Contains(Path.GetExtension(FileName)))
                {
                    txtKaraokeOP.Text = FileName;
                }
            }
        }
        private void txtKaraokeED_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Karaoke ED", MediaType.Subtitle, false))
            {
                if (kFileExtension.Karaoke.Contains(Path.GetExtension(FileName)))
                {
                    txtKaraokeED.Text = FileName;
                }
            }
        }
        private void txtIntroTransition_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Intro Transition", MediaType.Transition, false))
            {
                if (kFileExtension.Transition.Contains(Path.GetExtension(FileName)))
                {
                    txtIntroTransition.Text = FileName;
                }
            }
        }
        private void txtIntroTransitionOverlay_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Intro Transition Overlay", MediaType.Transition, false))
            {
                if (kFileExtension.Transition.Contains(Path.GetExtension(FileName)))
                {
                    txtIntroTransitionOverlay.Text = FileName;
                }
            }
        }
        private void txtEndCardTransition_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Intro EndCard", MediaType.Transition, false))
            {
                if (kFileExtension.Transition.Contains(Path.GetExtension(FileName)))
                {
                    txtEndCardTransition.Text = FileName;
                }
            }
        }
        private void txtEndCardTransitionOverlay_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Intro EndCard Overlay", MediaType.Transition, false))
            {
                if (kFileExtension.Transition.Contains(Path.GetExtension(FileName)))
                {
                    txtEndCardTransitionOverlay.Text = FileName;
                }
            }
        }
        private void txtLogo_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Logo", MediaType.Logo, false))
            {
                if (kFileExtension.Logo.Contains(Path.GetExtension(FileName)))
                {
                    txtLogo.Text = FileName;
                }
            }
        }
        private void txtLogoSubtitle_ButtonClick(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Add Logo ASS", MediaType.Subtitle, false))
            {
                if (kFileExtension.Subtitle.Contains(Path.GetExtension(FileName)))
                {
                    txtLogoSubtitle.Text = FileName;
                }
            }
        }
        private void btnSetting_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            Point pos = new Point(0, button.Height + 1);
            pos = button.PointToScreen(pos);
            cmsControlSettings.Show(pos);
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            PreviewMode(1);
        }
        /// <summary>
        /// Suspends only the tracked encoder. It also hides the progress bar, writes "Pause" into
        /// column 2 of row kidx and sets the taskbar to Paused. btnStart_Click later resumes the
        /// same process.
        /// </summary>
        private void tsmiPause_Click(object sender, EventArgs e)
        {
            foreach (Process process in Process.GetProcessesByName("ffmpeg"))
            {
                if (ffmpeg != null)
                {
                    if (process.Id == ffmpeg.Id) {
                        psProgress.Visible = false;
                        lstQueue.Items[kidx].SubItems[2].Text = "Pause";
                        if (TaskbarManager.IsPlatformSupported)
                            TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Paused);
                        kFFmpeg.Suspend(process);
                    }
                }
            }
        }
        /// <summary>
        /// Ends only the current encoder process. Unlike tsmiStop_Click, it does not cancel
        /// bgThread.
        /// </summary>
        private void tsmiSkip_Click(object sender, EventArgs e)
        {
            foreach (Process process in Process.GetProcessesByName("ffmpeg"))
            {
                if (ffmpeg != null)
                {
                    if (process.Id == ffmpeg.Id) { process.Kill(); kFFmpeg.Resume(process); }
                }
            }
        }
        /// <summary>
        /// Kills the current encoder and then asks bgThread to cancel. CancelAsync only sets
        /// CancellationPending, and it throws InvalidOperationException if the worker does not
        /// support cancellation, hence the check.
        /// </summary>
        private void tsmiStop_Click(object sender, EventArgs e)
        {
            foreach (Process process in Process.GetProcessesByName("ffmpeg"))
            {
                if (ffmpeg != null)
                {
                    if (process.Id == ffmpeg.Id) { process.Kill(); kFFmpeg.Resume(process); }
                }
            }
            if (bgThread.WorkerSupportsCancellation)
            {
                bgThread.CancelAsync();
            }
        }
        /// <summary>
        /// Only requests cancellation. The running encoder is left untouched, unlike
        /// tsmiStop_Click.
        /// </summary>
        private void tsmiStopAfterCurrent_Click(object sender, EventArgs e)
        {
            if (bgThread.WorkerSupportsCancellation)
            {
                bgThread.CancelAsync();
            }
        }
        /// <summary>
        /// Directory.GetFiles without a search option lists only the folder's top level, so files
        /// in subfolders are not added. No row is selected afterwards, unlike tsmiAddFiles_Click.
        /// </summary>
        private void tsmiAddFolder_Click(object sender, EventArgs e)
        {
            kFolderBrowser dialog = new kFolderBrowser()
            {
                Title = "Add Folder"
            };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string FileName in Directory.GetFiles(dialog.DirectoryPath))
                {
                    if (kFileExtension.Source.Contains(Path.GetExtension(FileName).ToLower()))
                    {
                        AutoLoadSub(FileName);
                        AddFiles(FileName);
                    }
                }
            }
        }
        /// <summary>
        /// ListView raises this event for deselection as well, when SelectedItems is empty. In that
        /// case nothing is loaded and the editors keep the previous row's values.
        /// </summary>
        private void lstQueue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstQueue.SelectedItems.Count > 0)
            {
                LoadQueue(lstQueue.Items.IndexOf(lstQueue.SelectedItems[0]));
            }
        }
        /// <summary>
        /// Clears the rows and kq together so they stay aligned. Setting project to null makes the
        /// next Save go through Save As.
        /// </summary>
        private void tsmiNewProject_Click(object sender, EventArgs e)
        {
            lstQueue.Items.Clear();
            kq.Clear();
            DefaultSettings();
            project = null;
        }
        /// <summary>
        /// Opening appends to the current queue instead of replacing it, and project now points at
        /// the newly opened file.
        /// </summary>
        private void tsmiOpenProject_Click(object sender, EventArgs e)
        {
            foreach (string FileName in OpenFiles("Open Project", MediaType.Project, false))
            {
                if (kFileExtension.Project.Contains(Path.GetExtension(FileName)))
                {
                    project = FileName;
                    // The file is deserialized twice. One list is appended to kq and the other
                    // builds the rows, so kq and the rows hold separate objects.
                    kq.AddRange(JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(FileName)));
                    List<kQueue> meta = JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(FileName));
                    for (int a = 0; a < meta.Count; a++)
                    {
                        // Row columns: 0 file name, 1 type, 2 status "Ready", 3 and 4 empty, 5
                        // folder, 6 output, 7 completion flag "False", 8 the AxisXY result for the
                        // full path. For example, a folder "C:\v" and file "a.mkv" give
                        // "C:\v\a.mkv".
                        lstQueue.Items.Add(new ListViewItem(new string[] { meta[a].File, meta[a].Type, "Ready", null, null, meta[a].Fullpath, meta[a].Output, bool.FalseString,kFunc.AxisXY(Path.Combine(meta[a].Fullpath,meta[a].File))}) { Checked = meta[a].Checked });
                    }
                }
            }
        }
        /// <summary>
        /// Without a remembered path, this falls through to Save As. Otherwise it overwrites that
        /// file with kq as compact JSON.
        /// </summary>
        private void tsmiSaveProject_Click(object sender, EventArgs e)
        {
            if (project == null)
            {
                tsmiSaveasProject_Click(sender, e);
            }
            else
            {
                UpdateChecked();
                File.WriteAllText(project, JsonConvert.SerializeObject(kq, Newtonsoft.Json.Formatting.None));
            }
        }
        private void tsmiSaveasProject_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog()
            {
                Title = "Save as",
                Filter = "Melnelia Project|*.kpj"
            };
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                UpdateChecked();
                File.WriteAllText(dialog.FileName, JsonConvert.SerializeObject(kq, Newtonsoft.Json.Formatting.None));
                // project is updated only after the write succeeds; if WriteAllText throws, the
                // previous path stays.
                project = dialog.FileName;
            }
        }
        /// <summary>
        /// Unlike New Project, this keeps the project path, so a later Save writes an empty list to
        /// that file.
        /// </summary>
        private void tsmiEmptyFile_Click(object sender, EventArgs e)
        {
            lstQueue.Items.Clear();
            kq.Clear();
        }
        /// <summary>
        /// Removes the selected rows and the kq entries at the same indexes. After a removal, i--
        /// steps back so that the row which shifted into position i is still checked. For example,
        /// with rows 1 and 2 selected, row 1 goes, the old row 2 becomes row 1 and is removed on
        /// the next pass.
        /// </summary>
        private void tsmiDeleteFile_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lstQueue.Items.Count; i++)
            {
                if (lstQueue.Items[i].Selected)
                {
                    lstQueue.Items[i].Remove();
                    // kq must have the same length and order as the rows, or RemoveAt removes the
                    // wrong entry or throws ArgumentOutOfRangeException.
                    kq.RemoveAt(i);
                    i--;
                }
            }
        }
        private void picLogo_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a single left press drags the window. The second press of a double-click has
            // Clicks == 2, so it is not taken as a drag, which lets DoubleClick fire.
            if (e.Clicks == 1 && e.Button == MouseButtons.Left)
            {
                kFunc.MoveForm(this);
            }
        }
        private void picLogo_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens a fixed web address through kFunc.Open.
            kFunc.Open("https://snowfall-site.example");
        }
        /// <summary>
        /// Restores the window from the tray. Show makes the hidden form visible, Normal undoes any
        /// minimised state, and Focus brings input to it.
        /// </summary>
        private void tsmiOpenMelnelia_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            Focus();
        }
    }
}
