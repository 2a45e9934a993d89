/*
 * Runs the main form's encoding queue. AddFiles appends a list row and a matching kQueue entry
 * that copies the current settings controls, and UpdateDATA and UpdateChecked later copy control
 * state back into an existing entry. lstQueue row i and kq[i] are read together by index
 * everywhere, so the two collections must stay aligned. The background worker walks the rows,
 * prepares each checked item on the UI thread, then builds an argument string of ffmpeg-style
 * options and passes it to Command with an output path under tmp. Progress is shown on the
 * taskbar, and the completion handler reports a cancel or an error or runs the configured
 * after-completion action. The subtitle helpers find or rename subtitle files that share a source
 * file's base name.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using ByteSizeLib;
using Microsoft.WindowsAPICodePack.Taskbar;
using System.ComponentModel;
using System.Linq;

namespace IxreNix
{
    public partial class frmMain : MetroForm
    {
        /// <summary>
        /// Raised on the UI thread once DoWork returns, throws or is cancelled, and every branch
        /// hides psProgress. A cancel shows a warning Notification. An exception from DoWork,
        /// including one rethrown out of its Invoke block, shows its message in a MetroMessageBox.
        /// A normal finish does more only when IsComplete is set.
        /// </summary>
        private void BgThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                psProgress.Visible = false;
                Notification notification = new Notification("Notification", "Stop!!", 10, NotifyType.Warning);
                notification.Show();
            }
            else if (e.Error != null)
            {
                psProgress.Visible = false;
                MetroMessageBox.Show(this, "Error : " + e.Error.Message, "MsgBox", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                psProgress.Visible = false;
                // A worker that ended normally without IsComplete set leaves the taskbar value and
                // the application as they are.
                if(IsComplete)
                {
                    // Clears the taskbar progress that BgThread_ProgressChanged fills.
                    TaskbarManager.Instance.SetProgressValue(0, 100);
                    // kc.AfterCompletion holds an int that is compared with kPostProgress values
                    // cast to int. None leaves the application running and Exit closes it through
                    // Application.Exit.
                    switch (kc.AfterCompletion)
                    {
                        case (int)kPostProgress.None: break;
                        case (int)kPostProgress.Exit: Application.Exit(); break;
                        case (int)kPostProgress.Shutdown:
                            break;
                        case (int)kPostProgress.Restart:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the percentage the worker reports onto the taskbar button as a value out of 100,
        /// so a report of 40 shows 40 of 100. On platforms without taskbar progress support, the
        /// update is skipped.
        /// </summary>
        private void BgThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                TaskbarManager.Instance.SetProgressValue(e.ProgressPercentage, 100);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It first waits for the preview state, then fixes one name
        /// stem for the whole run and points the log at it. Each queue row is then handled in turn:
        /// a UI-thread step prepares a checked item and sets cmdstart, and a worker-thread step
        /// builds and starts the command.
        /// </summary>
        private void BgThread_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                // Loops until IsPreviewS is true and IsPreview holds the string "False", so no
                // item starts while that preview state is in place.
                if (IsPreviewS && IsPreview == Boolean.FalseString) break;
            }

            // g is the MD5 of the current time expressed as total seconds (fraction included) in
            // string form. The script name, log and output file of this run all share g.
            string g = kFunc.CalcMD5(TimeSpan.FromTicks(DateTime.Now.Ticks).TotalSeconds.ToString());
            string avsname = String.Format("{0}.avs", g);
            // tmp under the startup folder receives the log and output paths built below, and is
            // created only when missing.
            if (!Directory.Exists(Path.Combine(Application.StartupPath, "tmp")))
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tmp"));
            // Set once before the loop, so every item of the run writes to the same tmp\a_<g>.log.
            kFunc.LogPath = string.Format("{0}\\tmp\\a_{1}.log", Application.StartupPath, g);
            // Bounded by the list's row count, so kq must have at least as many entries as
            // lstQueue has rows.
            for (int i = 0; i < lstQueue.Items.Count; i++)
            {
                // Cancellation is polled once per row, before that row's work starts. Setting
                // e.Cancel makes RunWorkerCompleted see Cancelled.
                if (bgThread.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Control and kq access for the row is marshalled to the UI thread. Invoke waits
                // for the delegate to finish, so cmdstart and kidx are already set when the worker
                // reads cmdstart below. If no invoke is required, this block is skipped and
                // cmdstart keeps whatever value it had.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // An unchecked entry leaves cmdstart false, so no command runs for that
                        // row.
                        if (kq[i].Checked)
                        {
                            // The same avsname is passed for every item of the run, while i
                            // selects the entry whose settings are used.
                            CreateAVS(i, avsname, 0);
                            // kidx records which queue index is being encoded, for code outside
                            // this method.
                            kidx = i;
                            cmdstart = true;

                            // Rebuilds the details tree for the current file: a root named after
                            // the file and six child rows. Every child starts at NaN except Input
                            // Size.
                            tvDetails.Nodes.Clear();
                            tvDetails.Nodes.Add(kq[i].File);
                            tvDetails.Nodes[0].Nodes.Add("Time Elapsed : NaN");
                            tvDetails.Nodes[0].Nodes.Add("Remaining Time : NaN");
                            tvDetails.Nodes[0].Nodes.Add("FPS : NaN");
                            tvDetails.Nodes[0].Nodes.Add("Speed : NaN");
                            // The input path is rebuilt as Fullpath + "\" + File and its byte
                            // length is formatted by ByteSize. A missing file throws inside
                            // Invoke, and the exception reaches RunWorkerCompleted as e.Error.
                            tvDetails.Nodes[0].Nodes.Add("Input Size : " + ByteSize.FromBytes(new FileInfo(kq[i].Fullpath + "\\" + kq[i].File).Length));
                            tvDetails.Nodes[0].Nodes.Add("Output Size : NaN");
                            tvDetails.ExpandAll();
                        }
                    }));
                }
                // True only when the Invoke block above accepted this row.
                if (cmdstart)
                {
                    if (!Directory.Exists(Path.Combine(Application.StartupPath, "tmp")))
                        Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tmp"));
                    // Title and author are added as -metadata options only when togClipDetails is
                    // on, with each double quote turned into backslash-quote: A "B" becomes A
                    // \"B\". When the toggle is off, metadata is null and String.Format renders
                    // {4} as empty.
                    string metadata = togClipDetails.Checked ? String.Format("-metadata title=\"{0}\" -metadata artist=\"{1}\"", txtClipDeailsName.Text.Replace("\"", "\\\""), txtClipDeailsAuthor.Text.Replace("\"", "\\\"")) : null;
                    // The container follows the audio format: AAC gives .mp4, and every other
                    // format gives .mkv.
                    string ext = kq[i].Audio.Format == (int)AudioFormat.AAC ? ".mp4" : ".mkv";
                    // Overwrites with -y and reads tmp\a_ + avsname as input. Placeholders {0}-{3}
                    // are the encoder, preset, profile and quality options from kFunc, {4} is the
                    // title/author metadata, and {5}-{28} fill a comment tag with the app version,
                    // kplugins.Version, the encode time and the entry's raw setting indexes. {29}
                    // is the audio quality option. The second argument is the output path
                    // tmp\f_<g><ext>, for example tmp\f_<g>.mp4 when the audio is AAC.
                    Command(i, "-y -i " + String.Format("\"{0}\\tmp\\a_", Application.StartupPath) + avsname + String.Format("\" {0} {1} {2} {3} {4} -metadata comment=\"V={5} / API={6} / Encode_Time={7} / VSFilter={8} / Karaoke_VSFilter={9} / Raw={10} / Encoder={11} / Preset={12} / Quality={13} / Resize={14} / 60FPS={15} / Line_Darkener={16} / Sharpen={17} / Warp_Sharp={18} / Noise_Remover={19} / Brightness={20} / Contrast={21} / Saturation={22} / Debanding={23} / Source_Vol={24} / Intro_Vol={25} / EndCard_Vol={26} / Cross-Interlace={27} / Logo_Remover={28}\" {29} ",
                        kFunc.GetVideoEncoder(kq[i].Video.Encoder), kFunc.GetVideoPreset(kq[i].Video.Encoder, kq[i].Video.Preset), kFunc.GetVideoProfile(kq[i].Video.Encoder), kFunc.GetVideoQuality(kq[i].Video.Encoder, kq[i].Video.Quality),
                        metadata,
                        Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                        kplugins.Version,
                        DateTime.Now,
                        kq[i].Subtitle.VSFilter, kq[i].Karaoke.VSFilter,
                        kq[i].Video.Raw, kq[i].Video.Encoder, kq[i].Video.Preset, kq[i].Video.Quality,
                        kq[i].Advance.Video.Enhancer.Resize, kq[i].Advance.Video.Enhancer.FPS60, kq[i].Advance.Video.Enhancer.LineDarkener, kq[i].Advance.Video.Enhancer.Sharpen, kq[i].Advance.Video.Enhancer.WarpSharp, kq[i].Advance.Video.Enhancer.NoiseRemover,
                        kq[i].Advance.Video.Color.Brightness, kq[i].Advance.Video.Color.Contrast, kq[i].Advance.Video.Color.Saturation, kq[i].Advance.Video.Color.Debanding,
                        kq[i].Audio.Volume.Source, kq[i].Audio.Volume.Intro, kq[i].Audio.Volume.Endcard, kq[i].Advance.Special.CrossInterlace, kq[i].Advance.Special.SubRemover.Status,
                        kFunc.GetAudioQuality(kq[i].Audio.Format, kq[i].Audio.Quality)), String.Format("{0}\\tmp\\f_{1}{2}", Application.StartupPath, g, ext));
                    // Cleared so that the next row runs a command only if its own Invoke block
                    // sets the flag again.
                    cmdstart = false;
                }
            }
        }

        /// <summary>
        /// Appends one source file to the queue: a display row plus a kq entry that snapshots every
        /// settings control at this moment. Later control edits reach this entry only when
        /// UpdateDATA copies them in.
        /// </summary>
        private void AddFiles(string fullpath)
        {
            // Columns in order: file name, lower-cased extension, "Ready", two empty cells, the
            // directory, one empty cell, "False", and kFunc.AxisXY of the path. The row starts
            // checked, matching Checked = true on the entry.
            lstQueue.Items.Add(new ListViewItem(new[] {
                Path.GetFileName(fullpath),
                Path.GetExtension(fullpath).ToLower(),
                "Ready",
                null,
                null,
                Path.GetDirectoryName(fullpath),
                null,
                Boolean.FalseString,
                kFunc.AxisXY(fullpath)
            }) { Checked = true });
            // Added right after the row, which keeps kq aligned with lstQueue by index. For
            // C:\v\ep01.MKV, File is ep01.MKV, Fullpath holds the directory C:\v, and Type keeps
            // .MKV while the row shows .mkv. The System block records the machine's cores, threads
            // and RAM and probes the file through ks, with Preview at 0 and EncodeStatus at None.
            kq.Add(new kQueue()
            {
                File = Path.GetFileName(fullpath),
                Fullpath = Path.GetDirectoryName(fullpath),
                Type = Path.GetExtension(fullpath),
                Checked = true,
                Video = new kQueueVideo()
                {
                    Raw = cboVideoRaw.SelectedIndex,
                    Encoder = cboVideoEncoder.SelectedIndex,
                    Preset = cboVideoPreset.SelectedIndex,
                    Quality = tbVideo.Value
                },
                Subtitle = new kQueueSubtitle()
                {
                    Enable = togSubtitle.Checked,
                    VSFilter = cboSubtitle.SelectedIndex,
                    File = txtSubtitle.Text,
                },
                Intro = new kQueueIntro()
                {
                    Enable = togIntro.Checked,
                    MusicEnable = chkIntroMusic.Checked,
                    File = txtIntro.Text,
                    Type = new kQueueIntro().getType(txtIntro.Text),
                    Music = txtIntroMusic.Text,
                    Time = udIntroTime.Value
                },
                Endcard = new kQueueEndcard()
                {
                    Enable = togEndCard.Checked,
                    MusicEnable = chkEndCardMusic.Checked,
                    File = txtEndCard.Text,
                    Type = new kQueueEndcard().getType(txtEndCard.Text),
                    Music = txtEndCardMusic.Text,
                    Time = udEndCardTime.Value,
                },
                Karaoke = new kQueueKaraoke()
                {
                    Enable = togKaraoke.Checked,
                    OPEnable = chkKaraokeOP.Checked,
                    EDEnable = chkKaraokeED.Checked,
                    VSFilter = cboKaraoke.SelectedIndex,
                    OP = txtKaraokeOP.Text,
                    ED = txtKaraokeED.Text
                },
                Audio = new kQueueAudio()
                {
                    Format = cboAudioFormat.SelectedIndex,
                    Quality = cboAudioQuality.SelectedIndex,
                    Volume = new kQueueAudioVolume()
                    {
                        Intro = tbVolumeIntro.Value,
                        Source = tbVolumeSource.Value,
                        Endcard = tbVolumeEndCard.Value
                    }
                },
                Details = new kQueueDetails()
                {
                    Enable = togClipDetails.Checked,
                    Title = txtClipDeailsName.Text,
                    Author = txtClipDeailsAuthor.Text
                },
                Advance = new kQueueAdvance()
                {
                    Video = new kQueueAdvanceVideo()
                    {
                        Enhancer = new kQueueAdvanceVideoEnhancer()
                        {
                            Resize = cboVideoResize.SelectedIndex,
                            FPS60 = cboVideoSmooth.SelectedIndex,
                            LineDarkener = tbVideoLineDarkener.Value,
                            Sharpen = tbVideoSharpen.Value,
                            WarpSharp = tbVideoWarpSharp.Value,
                            NoiseRemover = cboVideoRemover.SelectedIndex
                        },
                        Color = new kQueueAdvanceVideoColor()
                        {
                            Brightness = tbColorBrightness.Value,
                            Contrast = tbColorContrast.Value,
                            Saturation = tbColorSaturation.Value,
                            Debanding = cboColorDebanding.SelectedIndex
                        }
                    },
                    Transition = new kQueueAdvanceTransition()
                    {
                        Status = cboTransition.SelectedIndex,
                        Fade = new kQueueAdvanceTransitionFade()
                        {
                            Intro = new kQueueAdvanceTransitionFadeIntro()
                            {
                                IN = new kQueueAdvanceTransitionFadeIntroIN()
                                {
                                    Status = togFadeIn.Checked,
                                    Time = udIntroFadeInTime.Value,
                                    Color = kFunc.GetColorHex(pFadeInColor)
                                },
                                OUT = new kQueueAdvanceTransitionFadeIntroOUT()
                                {
                                    Status = togFadeOut.Checked,
                                    Time = udIntroFadeOutTime.Value,
                                    Color = kFunc.GetColorHex(pFadeOutColor)
                                }
                            },
                            Source = new kQueueAdvanceTransitionFadeSource()
                            {
                                IN = new kQueueAdvanceTransitionFadeSourceIN()
                                {
                                    Status = togSourceIn.Checked,
                                    Time = udSourceFadeInTime.Value,
                                    Color = kFunc.GetColorHex(pSourceInColor)
                                },
                                OUT = new kQueueAdvanceTransitionFadeSourceOUT()
                                {
                                    Status = togSourceOut.Checked,
                                    Time = udSourceFadeOutTime.Value,
                                    Color = kFunc.GetColorHex(pSourceOutColor)
                                }
                            },
                            EndCard = new kQueueAdvanceTransitionFadeEndCard()
                            {
                                IN = new kQueueAdvanceTransitionFadeEndCardIN()
                                {
                                    Status = togEndCardIn.Checked,
                                    Time = udEndCardFadeInTime.Value,
                                    Color = kFunc.GetColorHex(pEndCardInColor)
                                },
                                OUT = new kQueueAdvanceTransitionFadeEndCardOUT()
                                {
                                    Status = togEndCardOut.Checked,
                                    Time = udEndCardFadeOutTime.Value,
                                    Color = kFunc.GetColorHex(pEndCardOutColor)
                                }
                            },
                        },
                        Disslove = new kQueueAdvanceTransitionDisslove()
                        {
                            Time = udDissolveTime.Value,
                            FadeInTime = udDissolveFadeInTime.Value,
                            FadeOutTime = udDissolveFadeOutTime.Value
                        },
                        Custom = new kQueueAdvanceTransitionCustom()
                        {
                            Intro = new kQueueAdvanceTransitionCustomIntro()
                            {
                                Enable = chkIntroTransitionOverlay.Checked,
                                File = txtIntroTransition.Text,
                                Overlay = txtIntroTransitionOverlay.Text,
                                Time = udIntroTransitionAudioTime.Value
                            },
                            EndCard = new kQueueAdvanceTransitionCustomEndCard()
                            {
                                Enable = chkEndCardTransitionOverlay.Checked,
                                File = txtEndCardTransition.Text,
                                Overlay = txtEndCardTransitionOverlay.Text,
                                Time = udEndCardTransitionAudioTime.Value
                            }
                        }
                    },
                    Logo = new kQueueAdvanceLogo()
                    {
                        Enable = togLogo.Checked,
                        File = txtLogo.Text,
                        AlwaysShow = togLogoTime.Checked,
                        ShowTime = udLogoTimeSec.Value,
                        ShowEvery = udLogoTimeSecMinute.Value,
                        Color = kFunc.GetColorHex(pLogoFadeColor),
                        Opacity = tbLogoOpacity.Value,
                        BlendMode = cboLogoBlend.Text,
                        ASS = new kQueueAdvanceLogoASS()
                        {
                            Enable = togLogoSubtitle.Checked,
                            File = txtLogoSubtitle.Text
                        }
                    },
                    Special = new kQueueAdvanceSpecial()
                    {
                        CrossInterlace = cboCIR.SelectedIndex,
                        SubRemover = new kQueueAdvanceSpecialSubRemover()
                        {
                            Status = togHardSubRemover.Checked,
                            Top = udRemoverTop.Value,
                            Bottom = udRemoverBottom.Value,
                            Left = udRemoverLeft.Value,
                            Right = udRemoverRight.Value,
                            Level1 = tbRemoverLevel1.Value,
                            Level2 = tbRemoverLevel2.Value
                        }
                    }
                },
                System = new kSystem()
                {
                    MainPath = Application.StartupPath,
                    Cores = kPCinfo.Cores(),
                    Threads = kPCinfo.Threads(),
                    Ram = kPCinfo.GetMemoryTotal(),
                    Preview = 0,
                    EncodeStatus = (int)kEncodeStatus.None,
                    ScanType = ks.getScanType(fullpath),
                    ScanMethod = ks.getScanMethod(fullpath),
                    ScanOrder = ks.getScanOrder(fullpath),
                    DAR = ks.getDAR(fullpath)
                }
            });
        }

        /// <summary>
        /// Copies each row's check box into the kq entry with the same index. kq[i].Checked follows
        /// the list only after this method or UpdateDATA has run.
        /// </summary>
        private void UpdateChecked()
        {
            for (int i = 0; i < lstQueue.Items.Count; i++)
            {
                kq[i].Checked = lstQueue.Items[i].Checked;
            }
        }

        /// <summary>
        /// Overwrites the settings of entry i with the current control values, in the same shape
        /// AddFiles builds. File, Fullpath, Type and the System block are left untouched.
        /// </summary>
        private void UpdateDATA(int i, bool auto = false)
        {
            kq[i].Checked = lstQueue.Items[i].Checked;

            kq[i].Video.Raw = cboVideoRaw.SelectedIndex;
            kq[i].Video.Encoder = cboVideoEncoder.SelectedIndex;
            kq[i].Video.Preset = cboVideoPreset.SelectedIndex;
            kq[i].Video.Quality = tbVideo.Value;

            kq[i].Subtitle.Enable = togSubtitle.Checked;
            kq[i].Subtitle.VSFilter = cboSubtitle.SelectedIndex;
            // The subtitle path is replaced only when auto is true. Otherwise the entry keeps the
            // subtitle file it already had, while its Enable and VSFilter are still overwritten.
            kq[i].Subtitle.File = auto ? txtSubtitle.Text : kq[i].Subtitle.File;

            kq[i].Intro.Enable = togIntro.Checked;
            kq[i].Intro.MusicEnable = chkIntroMusic.Checked;
            kq[i].Intro.File = txtIntro.Text;
            // Type is recomputed from the new intro path through a separate kQueueIntro instance,
            // the same way AddFiles does it.
            kq[i].Intro.Type = new kQueueIntro().getType(txtIntro.Text);
            kq[i].Intro.Music = txtIntroMusic.Text;
            kq[i].Intro.Time = udIntroTime.Value;

            kq[i].Endcard.Enable = togEndCard.Checked;
            kq[i].Endcard.MusicEnable = chkEndCardMusic.Checked;
            kq[i].Endcard.File = txtEndCard.Text;
            // As with the intro, the end-card Type is derived again from the new path.
            kq[i].Endcard.Type = new kQueueEndcard().getType(txtEndCard.Text);
            kq[i].Endcard.Music = txtEndCardMusic.Text;
            kq[i].Endcard.Time = udEndCardTime.Value;

            kq[i].Karaoke.Enable = togKaraoke.Checked;
            kq[i].Karaoke.OPEnable = chkKaraokeOP.Checked;
            kq[i].Karaoke.EDEnable = chkKaraokeED.Checked;
            kq[i].Karaoke.VSFilter = cboKaraoke.SelectedIndex;
            kq[i].Karaoke.OP = txtKaraokeOP.Text;
            kq[i].Karaoke.ED = txtKaraokeED.Text;

            kq[i].Details.Enable = togClipDetails.Checked;
            kq[i].Details.Title = txtClipDeailsName.Text;
            kq[i].Details.Author = txtClipDeailsAuthor.Text;

            kq[i].Audio.Format = cboAudioFormat.SelectedIndex;
            kq[i].Audio.Quality = cboAudioQuality.SelectedIndex;
            kq[i].Audio.Volume.Intro = tbVolumeIntro.Value;
            kq[i].Audio.Volume.Source = tbVolumeSource.Value;
            kq[i].Audio.Volume.Endcard = tbVolumeEndCard.Value;

            kq[i].Advance.Video.Enhancer.Resize = cboVideoResize.SelectedIndex;
            kq[i].Advance.Video.Enhancer.FPS60 = cboVideoSmooth.SelectedIndex;
            kq[i].Advance.Video.Enhancer.LineDarkener = tbVideoLineDarkener.Value;
            kq[i].Advance.Video.Enhancer.Sharpen = tbVideoSharpen.Value;
            kq[i].Advance.Video.Enhancer.WarpSharp = tbVideoWarpSharp.Value;
            kq[i].Advance.Video.Enhancer.NoiseRemover = cboVideoRemover.SelectedIndex;

            kq[i].Advance.Video.Color.Brightness = tbColorBrightness.Value;
            kq[i].Advance.Video.Color.Contrast = tbColorContrast.Value;
            kq[i].Advance.Video.Color.Saturation = tbColorSaturation.Value;
            kq[i].Advance.Video.Color.Debanding = cboColorDebanding.SelectedIndex;

            // All fade, dissolve and custom-transition values are copied whatever mode
            // cboTransition selects, so the entry holds every mode's settings.
            kq[i].Advance.Transition.Status = cboTransition.SelectedIndex;
            kq[i].Advance.Transition.Fade.Intro.IN.Status = togFadeIn.Checked;
            kq[i].Advance.Transition.Fade.Intro.IN.Time = udIntroFadeInTime.Value;
            // Colours are stored as the hex string that kFunc.GetColorHex gives for each colour
            // panel.
            kq[i].Advance.Transition.Fade.Intro.IN.Color = kFunc.GetColorHex(pFadeInColor);
            kq[i].Advance.Transition.Fade.Intro.OUT.Status = togFadeOut.Checked;
            kq[i].Advance.Transition.Fade.Intro.OUT.Time = udIntroFadeOutTime.Value;
            kq[i].Advance.Transition.Fade.Intro.OUT.Color = kFunc.GetColorHex(pFadeOutColor);
            kq[i].Advance.Transition.Fade.Source.IN.Status = togSourceIn.Checked;
            kq[i].Advance.Transition.Fade.Source.IN.Time = udSourceFadeInTime.Value;
            kq[i].Advance.Transition.Fade.Source.IN.Color = kFunc.GetColorHex(pSourceInColor);
            kq[i].Advance.Transition.Fade.Source.OUT.Status = togSourceOut.Checked;
            kq[i].Advance.Transition.Fade.Source.OUT.Time = udSourceFadeOutTime.Value;
            kq[i].Advance.Transition.Fade.Source.OUT.Color = kFunc.GetColorHex(pSourceOutColor);
            kq[i].Advance.Transition.Fade.EndCard.IN.Status = togEndCardIn.Checked;
            kq[i].Advance.Transition.Fade.EndCard.IN.Time = udEndCardFadeInTime.Value;
            kq[i].Advance.Transition.Fade.EndCard.IN.Color = kFunc.GetColorHex(pEndCardInColor);
            kq[i].Advance.Transition.Fade.EndCard.OUT.Status = togEndCardOut.Checked;
            kq[i].Advance.Transition.Fade.EndCard.OUT.Time = udEndCardFadeOutTime.Value;
            kq[i].Advance.Transition.Fade.EndCard.OUT.Color = kFunc.GetColorHex(pEndCardOutColor);
            kq[i].Advance.Transition.Disslove.Time = udDissolveTime.Value;
            kq[i].Advance.Transition.Disslove.FadeInTime = udDissolveFadeInTime.Value;
            kq[i].Advance.Transition.Disslove.FadeOutTime = udDissolveFadeOutTime.Value;
            kq[i].Advance.Transition.Custom.Intro.File = txtIntroTransition.Text;
            kq[i].Advance.Transition.Custom.Intro.Enable = chkIntroTransitionOverlay.Checked;
            kq[i].Advance.Transition.Custom.Intro.Overlay = txtIntroTransitionOverlay.Text;
            kq[i].Advance.Transition.Custom.Intro.Time = udIntroTransitionAudioTime.Value;
            kq[i].Advance.Transition.Custom.EndCard.File = txtEndCardTransition.Text;
            kq[i].Advance.Transition.Custom.EndCard.Enable = chkEndCardTransitionOverlay.Checked;
            kq[i].Advance.Transition.Custom.EndCard.Overlay = txtEndCardTransitionOverlay.Text;
            kq[i].Advance.Transition.Custom.EndCard.Time = udEndCardTransitionAudioTime.Value;

            kq[i].Advance.Logo.Enable = togLogo.Checked;
            kq[i].Advance.Logo.File = txtLogo.Text;
            kq[i].Advance.Logo.AlwaysShow = togLogoTime.Checked;
            kq[i].Advance.Logo.ShowTime = udLogoTimeSec.Value;
            kq[i].Advance.Logo.ShowEvery = udLogoTimeSecMinute.Value;
            kq[i].Advance.Logo.Color = kFunc.GetColorHex(pLogoFadeColor);
            kq[i].Advance.Logo.Opacity = tbLogoOpacity.Value;
            // The blend mode is kept as the combo box text, not as an index like most other
            // choices.
            kq[i].Advance.Logo.BlendMode = cboLogoBlend.Text;
            kq[i].Advance.Logo.ASS.Enable = togLogoSubtitle.Checked;
            kq[i].Advance.Logo.ASS.File = txtLogoSubtitle.Text;

            // CrossInterlace is kept as a raw index, the same value DoWork writes into the comment
            // tag.
            kq[i].Advance.Special.CrossInterlace = cboCIR.SelectedIndex;
            kq[i].Advance.Special.SubRemover.Status = togHardSubRemover.Checked;
            kq[i].Advance.Special.SubRemover.Top = udRemoverTop.Value;
            kq[i].Advance.Special.SubRemover.Bottom = udRemoverBottom.Value;
            kq[i].Advance.Special.SubRemover.Left = udRemoverLeft.Value;
            kq[i].Advance.Special.SubRemover.Right = udRemoverRight.Value;
            kq[i].Advance.Special.SubRemover.Level1 = tbRemoverLevel1.Value;
            kq[i].Advance.Special.SubRemover.Level2 = tbRemoverLevel2.Value;
        }

        /// <summary>
        /// Does nothing unless kc.IsAutoLoadSub is set. Otherwise it may fill txtSubtitle with a
        /// subtitle that sits next to the given file.
        /// </summary>
        private void AutoLoadSub(string file)
        {
            if (kc.IsAutoLoadSub)
            {
                // Looks for a file with the same base name in the same folder, checking .ass,
                // .ssa, .srt and .sup in that order, and the first one found wins. For ep.mkv with
                // both ep.srt and ep.sup present, ep.srt is loaded. When none exists, txtSubtitle
                // keeps its current text.
                if (File.Exists(Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".ass"))
                {
                    txtSubtitle.Text = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".ass";
                }
                else if (File.Exists(Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".ssa"))
                {
                    txtSubtitle.Text = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".ssa";
                }
                else if (File.Exists(Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".srt"))
                {
                    txtSubtitle.Text = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".srt";
                }
                else if (File.Exists(Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".sup"))
                {
                    txtSubtitle.Text = Path.GetDirectoryName(file) + "\\" + Path.GetFileNameWithoutExtension(file) + ".sup";
                }
            }
        }

        /// <summary>
        /// Adds or removes postfix on every subtitle file that shares src's base name, and reports
        /// the direction: false after adding the postfix, true after removing it.
        /// </summary>
        private bool RenameSub(string src,bool IsRename = true)
        {
            // Extensions are compared after lower-casing, so .ASS and .Srt match too.
            string[] fileEndsWithArray = { ".ass", ".ssa", ".srt", ".sup" };
            if (IsRename)
            {
                DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(src));
                // GetFiles returns an array built before any move, so files renamed inside the
                // loop are not visited again. For src D:\a\ep.mkv, ep.ass becomes ep + postfix +
                // .ass, and the video itself is untouched because .mkv is not in the list.
                foreach (FileInfo fi in di.GetFiles("*.*"))
                {
                    if (Path.GetFileNameWithoutExtension(fi.Name) == Path.GetFileNameWithoutExtension(src) && fileEndsWithArray.Contains(Path.GetExtension(fi.Name).ToLower()))
                    {
                        // File.Move throws if the target name already exists, which ends the loop
                        // with the earlier renames already done.
                        File.Move(fi.DirectoryName + "\\" + fi.Name, fi.DirectoryName + "\\" + Path.GetFileNameWithoutExtension(fi.Name) + postfix + Path.GetExtension(fi.Name));
                    }
                }
                return false;
            }
            else
            {
                DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(src));
                foreach (FileInfo fi in di.GetFiles("*.*"))
                {
                    // Only files whose base name equals src's base name followed by postfix match.
                    // The Substring below therefore always cuts exactly postfix.Length characters
                    // off the end, turning ep + postfix + .srt back into ep.srt.
                    if (Path.GetFileNameWithoutExtension(fi.Name) == Path.GetFileNameWithoutExtension(src) + postfix && fileEndsWithArray.Contains(Path.GetExtension(fi.Name).ToLower()))
                    {
                        File.Move(fi.DirectoryName + "\\" + fi.Name, fi.DirectoryName + "\\" + Path.GetFileNameWithoutExtension(fi.Name).Substring(0, Path.GetFileNameWithoutExtension(fi.Name).Length - postfix.Length) + Path.GetExtension(fi.Name));
                        Console.WriteLine(Path.GetFileNameWithoutExtension(fi.Name));
                    }
                }
                return true;
            }
        }

    }
}
