/*
 * Keeps the form's encoding options in step with a recent.json file in the startup folder, runs
 * ffmpeg for one queue entry and reports its progress, and sets up language text and a repeating
 * refresh of the form. LoadRecentSettings copies the stored JSON tree into the controls and falls
 * back to DefaultSettings on any exception. SaveRecentSettings rebuilds that tree from the same
 * controls and overwrites the file, so the two methods must map the same fields. Command takes a
 * queue index, starts ffmpeg, parses each stderr line into one kFileDetails record, and pushes UI
 * changes through Invoke. It then judges the result from the last stderr line, copies the output
 * into place and sets IsComplete. frmMain_Load starts a WinForms timer whose tick calls
 * LoadConfigs, refreshes the selected rows, imports a pending queue file and updates the quality
 * hint.
 */
using Microsoft.WindowsAPICodePack.Taskbar;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using ToastNotifications;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

#pragma warning disable IDE1006
namespace IxreNix
{
    public partial class frmMain : MetroForm
    {
#pragma warning restore IDE1006

        #region Load/Save settings

        /// <summary>
        /// Everything runs inside one try, so any exception sends control to DefaultSettings. That
        /// covers a missing file, bad JSON, a null section or a value a control refuses. Controls
        /// assigned before the failing line already hold their loaded values when DefaultSettings
        /// runs.
        /// </summary>
        private void LoadRecentSettings()
        {
            try
            {
                // kr keeps the deserialized tree until SaveRecentSettings replaces it. An empty
                // file or a file holding only null deserializes to null, so the next line throws
                // and the defaults are applied.
                kr = JsonConvert.DeserializeObject<kQueue>(File.ReadAllText(Application.StartupPath + "\\recent.json"));

                //Main
                txtOutput.Text = kr.Output;

                //Subtitle
                togSubtitle.Checked = kr.Subtitle.Enable;
                // A stored index that the list cannot hold makes this setter, or any later one,
                // throw, which ends the load and hands over to DefaultSettings.
                cboSubtitle.SelectedIndex = kr.Subtitle.VSFilter;
                txtSubtitle.Text = kr.Subtitle.File;

                //Intro
                togIntro.Checked = kr.Intro.Enable;
                chkIntroMusic.Checked = kr.Intro.MusicEnable;
                txtIntro.Text = kr.Intro.File;
                txtIntroMusic.Text = kr.Intro.Music;
                udIntroTime.Value = kr.Intro.Time;

                //EndCard
                togEndCard.Checked = kr.Endcard.Enable;
                chkEndCardMusic.Checked = kr.Endcard.MusicEnable;
                txtEndCard.Text = kr.Endcard.File;
                txtEndCardMusic.Text = kr.Endcard.Music;
                udEndCardTime.Value = kr.Endcard.Time;

                //Karaoke
                togKaraoke.Checked = kr.Karaoke.Enable;
                cboKaraoke.SelectedIndex = kr.Karaoke.VSFilter;
                txtKaraokeOP.Text = kr.Karaoke.OP;
                chkKaraokeOP.Checked = kr.Karaoke.OPEnable;
                txtKaraokeED.Text = kr.Karaoke.ED;
                chkKaraokeED.Checked = kr.Karaoke.EDEnable;

                //ClipDetails
                togClipDetails.Checked = kr.Details.Enable;
                txtClipDeailsName.Text = kr.Details.Title;
                txtClipDeailsAuthor.Text = kr.Details.Author;

                //Output
                togSameInput.Checked = kr.IsOutput;

                //Video encoder
                cboVideoRaw.SelectedIndex = kr.Video.Raw;
                cboVideoEncoder.SelectedIndex = kr.Video.Encoder;
                cboVideoPreset.SelectedIndex = kr.Video.Preset;
                tbVideo.Value = kr.Video.Quality;

                //Video enhancer
                cboVideoResize.SelectedIndex = kr.Advance.Video.Enhancer.Resize;
                // FPS60 holds the selected index of the smoothing list, not a frame rate;
                // SaveRecentSettings writes it from cboVideoSmooth.SelectedIndex.
                cboVideoSmooth.SelectedIndex = kr.Advance.Video.Enhancer.FPS60;
                tbVideoLineDarkener.Value = kr.Advance.Video.Enhancer.LineDarkener;
                tbVideoSharpen.Value = kr.Advance.Video.Enhancer.Sharpen;
                tbVideoWarpSharp.Value = kr.Advance.Video.Enhancer.WarpSharp;
                cboVideoRemover.SelectedIndex = kr.Advance.Video.Enhancer.NoiseRemover;

                //Color
                tbColorBrightness.Value = kr.Advance.Video.Color.Brightness;
                tbColorContrast.Value = kr.Advance.Video.Color.Contrast;
                tbColorSaturation.Value = kr.Advance.Video.Color.Saturation;
                cboColorDebanding.SelectedIndex = kr.Advance.Video.Color.Debanding;
                
                //Audio Encode
                cboAudioFormat.SelectedIndex = kr.Audio.Format;
                cboAudioQuality.SelectedIndex = kr.Audio.Quality;
                tbVolumeSource.Value = kr.Audio.Volume.Source;
                tbVolumeIntro.Value = kr.Audio.Volume.Intro;
                tbVolumeEndCard.Value = kr.Audio.Volume.Endcard;

                //Transition
                cboTransition.SelectedIndex = kr.Advance.Transition.Status;

                togFadeIn.Checked = kr.Advance.Transition.Fade.Intro.IN.Status;
                togFadeOut.Checked = kr.Advance.Transition.Fade.Intro.OUT.Status;
                togSourceIn.Checked = kr.Advance.Transition.Fade.Source.IN.Status;
                togSourceOut.Checked = kr.Advance.Transition.Fade.Source.OUT.Status;
                togEndCardIn.Checked = kr.Advance.Transition.Fade.EndCard.IN.Status;
                togEndCardOut.Checked = kr.Advance.Transition.Fade.EndCard.OUT.Status;

                // Colours are stored as strings and turned back into Color values by
                // kFunc.GetHexColor. SaveRecentSettings produces those strings with
                // kFunc.GetColorHex from the same panels.
                pFadeInColor.BackColor = kFunc.GetHexColor(kr.Advance.Transition.Fade.Intro.IN.Color);
                pFadeOutColor.BackColor = kFunc.GetHexColor(kr.Advance.Transition.Fade.Intro.OUT.Color);
                pSourceInColor.BackColor = kFunc.GetHexColor(kr.Advance.Transition.Fade.Source.IN.Color);
                pSourceOutColor.BackColor = kFunc.GetHexColor(kr.Advance.Transition.Fade.Source.OUT.Color);
                pEndCardInColor.BackColor = kFunc.GetHexColor(kr.Advance.Transition.Fade.EndCard.IN.Color);
                pEndCardOutColor.BackColor = kFunc.GetHexColor(kr.Advance.Transition.Fade.EndCard.OUT.Color);

                udIntroFadeInTime.Value = kr.Advance.Transition.Fade.Intro.IN.Time;
                udIntroFadeOutTime.Value = kr.Advance.Transition.Fade.Intro.OUT.Time;
                udSourceFadeInTime.Value = kr.Advance.Transition.Fade.Source.IN.Time;
                udSourceFadeOutTime.Value = kr.Advance.Transition.Fade.Source.OUT.Time;
                udEndCardFadeInTime.Value = kr.Advance.Transition.Fade.EndCard.IN.Time;
                udEndCardFadeOutTime.Value = kr.Advance.Transition.Fade.EndCard.OUT.Time;

                udDissolveTime.Value = kr.Advance.Transition.Disslove.Time;
                udDissolveFadeInTime.Value = kr.Advance.Transition.Disslove.FadeInTime;
                udDissolveFadeOutTime.Value = kr.Advance.Transition.Disslove.FadeOutTime;

                // Each custom transition pairs a transition file with an overlay file. The Enable
                // flag is shown by the overlay checkbox, not by the transition path box.
                txtIntroTransition.Text = kr.Advance.Transition.Custom.Intro.File;
                chkIntroTransitionOverlay.Checked = kr.Advance.Transition.Custom.Intro.Enable;
                txtIntroTransitionOverlay.Text = kr.Advance.Transition.Custom.Intro.Overlay;
                udIntroTransitionAudioTime.Value = kr.Advance.Transition.Custom.Intro.Time;

                txtEndCardTransition.Text = kr.Advance.Transition.Custom.EndCard.File;
                chkEndCardTransitionOverlay.Checked = kr.Advance.Transition.Custom.EndCard.Enable;
                txtEndCardTransitionOverlay.Text = kr.Advance.Transition.Custom.EndCard.Overlay;
                udEndCardTransitionAudioTime.Value = kr.Advance.Transition.Custom.EndCard.Time;

                //Logo
                togLogo.Checked = kr.Advance.Logo.Enable;
                txtLogo.Text = kr.Advance.Logo.File;
                togLogoTime.Checked = kr.Advance.Logo.AlwaysShow;
                udLogoTimeSec.Value = kr.Advance.Logo.ShowTime;
                // ShowEvery is restored into udLogoTimeSecMinute and ShowTime into udLogoTimeSec,
                // the same pairing the save side uses.
                udLogoTimeSecMinute.Value = kr.Advance.Logo.ShowEvery;
                // The blend mode is kept as text rather than as an index, so reordering the list
                // does not change which mode is restored.
                cboLogoBlend.Text = kr.Advance.Logo.BlendMode;
                tbLogoOpacity.Value = kr.Advance.Logo.Opacity;
                pLogoFadeColor.BackColor = kFunc.GetHexColor(kr.Advance.Logo.Color);

                togLogoSubtitle.Checked = kr.Advance.Logo.ASS.Enable;
                txtLogoSubtitle.Text = kr.Advance.Logo.ASS.File;

                //Specials
                cboCIR.SelectedIndex = kr.Advance.Special.CrossInterlace;
                // The hard-sub remover is four edge values plus two level sliders, copied
                // unchanged in both directions.
                togHardSubRemover.Checked = kr.Advance.Special.SubRemover.Status;
                udRemoverTop.Value = kr.Advance.Special.SubRemover.Top;
                udRemoverBottom.Value = kr.Advance.Special.SubRemover.Bottom;
                udRemoverLeft.Value = kr.Advance.Special.SubRemover.Left;
                udRemoverRight.Value = kr.Advance.Special.SubRemover.Right;
                tbRemoverLevel1.Value = kr.Advance.Special.SubRemover.Level1;
                tbRemoverLevel2.Value = kr.Advance.Special.SubRemover.Level2;
            }
            catch
            {
                // This branch also handles the normal first run, when recent.json does not exist
                // yet and ReadAllText throws.
                DefaultSettings();
            }
        }

        /// <summary>
        /// Unlike the load, this method has no try, so a failure while serializing or writing
        /// reaches the caller. Values written here but never read back, such as the Intro and
        /// Endcard Type, are stored without being restored.
        /// </summary>
        private void SaveRecentSettings()
        {
            // A new object replaces kr, so kQueue members with no control here, such as File,
            // Fullpath and Checked, are saved at their default values. Intro.Type and Endcard.Type
            // come from getType on a throwaway instance, given the chosen path.
            kr = new kQueue()
            {
                //Global
                Output = txtOutput.Text,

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
                    File = txtSubtitle.Text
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
                    Time = udEndCardTime.Value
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

                //Audio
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

                //Clip Details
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

                    //Transition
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
                            }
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

                    //Logo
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
                        },
                    },

                    //Specials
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

                //Other
                IsOutput = togSameInput.Checked
            };

            // The whole tree is serialized before the file is touched, so a serializer failure
            // leaves the previous file as it was; WriteAllText then replaces the file in full.
            string recent = JsonConvert.SerializeObject(kr, Formatting.None);
            File.WriteAllText(Application.StartupPath + "\\recent.json", recent);
        }

        #endregion Load/Save settings

        #region Others

        /// <summary>
        /// Turns on scrolling for the listed tab pages, so controls that lie beyond a page's
        /// visible area can still be reached when the window is small.
        /// </summary>
        private void TabAutoScroll()
        {
            tpMain.AutoScroll = true;
            tpVideo.AutoScroll = true;
            tpAudio.AutoScroll = true;
            tpTransition.AutoScroll = true;
            tpLogo.AutoScroll = true;
            tpLog.AutoScroll = true;
            tpSpecial.AutoScroll = true;
        }
        #endregion Others
        #region Command hack

        /// <summary>
        /// Builds the ffmpeg arguments by appending the quoted output path directly to argments, so
        /// argments must end with a space. For example, "-i a.avs -c:v libx264 " becomes -i a.avs
        /// -c:v libx264 "out.mkv" -f sdl2 "IXRENIX" when the preview is on. When the preview is
        /// off, only a trailing space follows the path. The method blocks until ffmpeg exits, then
        /// decides the row's status.
        /// </summary>
        private void Command(int idx, string argments, string output)
        {
            //Variable
            bool sdlFlag = true;
            bool avsiFlag = true;
            // errData is overwritten by every stderr line, so after exit it holds the final line
            // that picks the outcome. errTotal joins every line without separators and is searched
            // for the 10-bit message.
            string errData = string.Empty;
            string errTotal = string.Empty;

            TimeSpan timeRemaining = TimeSpan.FromSeconds(0);
            // startTime is taken before ffmpeg starts, so elapsed time includes process start-up
            // and input probing, and it feeds both the estimate and the shown clock.
            DateTime startTime = DateTime.Now;

            // A single kFileDetails instance is updated in place by every stderr line. Duration
            // comes from the header, and the other fields come from each status line.
            kFileDetails fileDetails = new kFileDetails();
            // hwnd caches the preview window handle once the first status line finds it.
            IntPtr hwnd = IntPtr.Zero;

            //SDL2 preview output
            string sdl2 = kc.IsSDL2 ? "-f sdl2 \"IXRENIX\"" : null;

            //Reset log
            Invoke(new MethodInvoker(delegate
            {
                // Invoke runs synchronously, so the log is cleared before ffmpeg starts and no
                // line of this run can be wiped.
                txtLog.Clear();
            }));

            //FFMEPG process
            ffmpeg = new Process()
            {
                StartInfo = new ProcessStartInfo()
                {
                    FileName = Application.StartupPath + "\\codecs\\ffmpeg.exe",
                    Arguments = string.Format(@"{0}""{1}"" {2}", argments, output, sdl2),
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    StandardErrorEncoding = Encoding.UTF8
                }
            };

            //Debug command
            Console.WriteLine(string.Format(@"{0}""{1}"" {2}", argments, output, sdl2));

            //Receive data and get info
            ffmpeg.ErrorDataReceived += new DataReceivedEventHandler((s, e) =>
            {
                // A null Data marks the end of the stderr stream and is ignored.
                if (e.Data != null)
                {
                    if (sdlFlag)
                    {
                        // kFunc.CheckSDL is polled on every line until it returns a non-zero
                        // handle. The preview is then positioned against the form by kFunc.Centre,
                        // and clearing the flag stops the polling.
                        if (kFunc.CheckSDL() != IntPtr.Zero)
                        {
                            kFunc.Centre(Path.Combine(kq[idx].Fullpath,kq[idx].File),this);
                            kFunc.Centre(Path.Combine(kq[idx].Fullpath, kq[idx].File), this);
                            sdlFlag = false;
                        }
                    }

                    errData = e.Data;
                    errTotal += e.Data;

                    // Spaces are stripped first because ffmpeg pads its status fields. "frame=
                    // 120 fps= 24 q=28.0 size=    512kB time=00:00:05.00 bitrate= 838.9kbits/s
                    // speed=1.2x" becomes one run of text, and each lazy pattern takes what lies
                    // between its key and the next marker letter. That yields 120, 24, 512,
                    // 00:00:05.00, 838.9 and 1.2.
                    Match mDuration = Regex.Match(e.Data.Replace(" ", ""), @"Duration:(.*?),");
                    Match mFrame = Regex.Match(e.Data.Replace(" ", ""), @"frame=(.*?)f");
                    Match mFPS = Regex.Match(e.Data.Replace(" ", ""), @"fps=(.*?)q");
                    Match mSize = Regex.Match(e.Data.Replace(" ", ""), @"size=(.*?)k");
                    Match mTime = Regex.Match(e.Data.Replace(" ", ""), @"time=(.*?)b");
                    Match mBitrate = Regex.Match(e.Data.Replace(" ", ""), @"bitrate=(.*?)k");
                    Match mSpeed = Regex.Match(e.Data.Replace(" ", ""), @"speed=(.*?)x");

                    // "Duration: 00:24:00.05, start: 0.000" becomes "Duration:00:24:00.05,start…",
                    // and the capture parses to 1440.05 s. If several inputs each print a
                    // Duration, the last one parsed becomes the 100% mark.
                    if (mDuration.Success)
                    {
                        // A source of unknown length prints "Duration: N/A"; Duration then stays 0.
                        if (TimeSpan.TryParse(mDuration.Groups[1].Value, out TimeSpan duration)) fileDetails.Duration = duration.TotalSeconds;
                        // KpluginsAPI.Delete is called here when the duration header arrives,
                        // again after ffmpeg exits, and once more in each result branch.
                        KpluginsAPI.Delete();
                    }

                    Console.WriteLine(e.Data);


                    // Lines containing "frame=" are treated as progress; every other line goes to
                    // the log in the else branch.
                    if (mFrame.Success)
                    {
                        // The handle is searched with the same "IXRENIX" title that the sdl2
                        // output option gives the preview window.
                        if (hwnd == IntPtr.Zero) hwnd = kFunc.FindWindow("SDL_app","IXRENIX");
                        fileDetails.Fps = mFPS.Groups[1].Value;
                        // The time, size, speed and fps captures are only checked indirectly. They
                        // are read whenever "frame=" matched; a time the encoder cannot give yet,
                        // such as "time=N/A", leaves Time as it was.
                        if (TimeSpan.TryParse(mTime.Groups[1].Value, out TimeSpan time)) fileDetails.Time = time.TotalSeconds;
                        // Size stays as the raw kB digits in text form and is parsed with
                        // long.Parse only when it is displayed.
                        fileDetails.Size = mSize.Groups[1].Value;
                        fileDetails.Speed = mSpeed.Groups[1].Value;
                        // Percent is Time over Duration times 100, so 30 s of 120 s gives 25.
                        // While Duration is still 0, the double division gives NaN or infinity
                        // rather than an exception.
                        fileDetails.Percent = (fileDetails.Time / fileDetails.Duration) * 100.0;
                        
                        try
                        {
                            // The estimate is elapsed time scaled by the ratio of remaining to
                            // done seconds. For example, 60 s elapsed at Time 30 of Duration 120
                            // gives 60 × 90 / 30 = 180 s left. While Time is 0 there is no rate
                            // yet, and the catch keeps the previous estimate.
                            timeRemaining = TimeSpan.FromSeconds(DateTime.Now.Subtract(startTime).TotalSeconds * (fileDetails.Duration - fileDetails.Time) / fileDetails.Time);
                        }
                        catch { }
 
                        // The estimate is copied into fileDetails so the finish test below can
                        // compare it with the one-second threshold.
                        fileDetails.TimeRemaining = timeRemaining.TotalSeconds;

                        // The stderr handler does not run on the form thread, so this check
                        // passes. Invoke then runs the block on the form thread and holds the
                        // reader until the UI work is done.
                        if (InvokeRequired)
                        {
                            Invoke(new MethodInvoker(delegate
                            {
                                // Once some time is encoded, an estimate of one second or less is
                                // taken as finished. The row shows 100% and the progress widgets
                                // are left untouched for that line.
                                if (fileDetails.Time > 0 && fileDetails.TimeRemaining <= 1.0)
                                {
                                    // SubItems[2] is the status column, which later receives
                                    // "Done", "Error" or "Skip".
                                    lstQueue.Items[idx].SubItems[2].Text = "100%";
                                }
                                else
                                {
                                    //Progress
                                    if (TaskbarManager.IsPlatformSupported) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
                                    // The preview title gets one status line, such as "ep01.mkv |
                                    // 00:01:00 | 00:03:00 | 24 fps | 1.2x | <size text> | 25.00%".
                                    // The size text is ByteSize's rendering of the kB count.
                                    kFunc.SDL(hwnd, string.Format("{0} | {1} | {2} | {3} fps | {4}x | {5} | {6}%", kq[idx].File, DateTime.Now.Subtract(startTime).ToString(@"hh\:mm\:ss"), timeRemaining.ToString(@"hh\:mm\:ss"), fileDetails.Fps, fileDetails.Speed, ByteSizeLib.ByteSize.FromKiloBytes(long.Parse(fileDetails.Size)).ToString(), fileDetails.Percent.ToString("f2")));

                                    //Normal
                                    tvDetails.Nodes[0].Nodes[0].Text = "Time Elapsed : " + DateTime.Now.Subtract(startTime).ToString(@"hh\:mm\:ss");
                                    // Nodes 0 to 3 and 5 show elapsed time, remaining time, fps,
                                    // speed and output size; node 4 is not touched here.
                                    tvDetails.Nodes[0].Nodes[1].Text = "Remaining Time : " + timeRemaining.ToString(@"hh\:mm\:ss");
                                    tvDetails.Nodes[0].Nodes[2].Text = "FPS : " + fileDetails.Fps + " fps";
                                    tvDetails.Nodes[0].Nodes[3].Text = "Speed : " + fileDetails.Speed + "x";
                                    tvDetails.Nodes[0].Nodes[5].Text = "Output Size : " + ByteSizeLib.ByteSize.FromKiloBytes(long.Parse(fileDetails.Size)).ToString();

                                    // The cast truncates, so 25.99% shows as 25 on the bar and in
                                    // ReportProgress, while the list keeps two decimals.
                                    psProgress.Value = (int)fileDetails.Percent;
                                    lstQueue.Items[idx].SubItems[2].Text = fileDetails.Percent.ToString("f2") + "%";

                                    bgThread.ReportProgress((int)fileDetails.Percent);
                                }

                                // The fps and speed columns are refreshed on every status line,
                                // including the line that marks 100%.
                                lstQueue.Items[idx].SubItems[3].Text = fileDetails.Fps;
                                lstQueue.Items[idx].SubItems[4].Text = fileDetails.Speed + "x";
                            }));
                        }
                    }
                    else
                    {
                        if (InvokeRequired)
                        { 
                            Invoke(new MethodInvoker(delegate
                            {
                                if (KpluginsAPI.AvsiPath != null && e.Data.Contains(KpluginsAPI.AvsiPath))
                                {
                                    txtLog.SelectionColor = Color.Red;
                                    kFunc.AppendText(txtLog, e.Data.Replace(string.Format("({0}, line ", KpluginsAPI.AvsiPath), avsiFlag ? "Error code : " : "").Replace(")", " "), Color.Red, false);
                                    avsiFlag = false;
                                }
                                else
                                {
                                    kFunc.AppendText(txtLog, e.Data, Color.Black, true);
                                }

                            }));
                        }
                    }
                }
            });

            //Process start to encode
            ffmpeg.Start();
            // BeginErrorReadLine must follow Start. The parameterless WaitForExit also waits for
            // the asynchronous stderr reading to reach end of stream, so errData holds the real
            // last line afterwards.
            ffmpeg.BeginErrorReadLine();
            ffmpeg.WaitForExit();

            KpluginsAPI.Delete();

            //ScrollLog
            TabSelect(tcQueue.TabCount);

            //Create temp folder
            if (!Directory.Exists(Path.Combine(Application.StartupPath, "tmp"))) Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tmp"));

            //Add text log
            Invoke(new MethodInvoker(delegate
            {
                // The log is written on the form thread because it reads txtLog. Each "\n" becomes
                // "\r\n", and the file at kFunc.LogPath is overwritten on every run.
                File.WriteAllText(kFunc.LogPath, txtLog.Text.Replace("\n", "\r\n"), Encoding.UTF8);
            }));

            // The outcome is judged from the last stderr line. "Qavg" or "muxing" counts as
            // success, and so does a clean exit (with FLAC the last line is the video encoder's
            // summary); any unrecognised final line falls through to "Skip".
            if (errData.Contains("Qavg") || errData.Contains("muxing") || ffmpeg.ExitCode == 0)
            {
                // Each result branch changes the UI only when InvokeRequired is true. Called on
                // the form thread, Command would set IsComplete without touching the row.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        //Create output file
                        string CRC32 = kc.IsCRC32 ? string.Format(" [{0}]", kHash.Calc(output)) : null;
                        // AAC audio goes into .mp4 and every other format into .mkv. When
                        // kc.IsCRC32 is set, kHash.Calc is run over the ffmpeg output and its
                        // result is added in brackets.
                        string format = kq[idx].Audio.Format == (int)AudioFormat.AAC ? ".mp4" : ".mkv";
                        // The destination folder is chosen in this order: the row's own output
                        // column SubItems[6] if it is not empty, then the source folder in
                        // SubItems[5] when togSameInput is on, then the global txtOutput path.
                        string path = lstQueue.Items[idx].SubItems[6].Text != "" ? lstQueue.Items[idx].SubItems[6].Text : togSameInput.Checked ? lstQueue.Items[idx].SubItems[5].Text : txtOutput.Text;
                        if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                        //Copy files form source to output file
                        string final = Path.Combine(path, Path.GetFileNameWithoutExtension(kq[idx].File) + string.Format("{0}_{1}{2}", CRC32, idx + 1, format));
                        // The name is the source name without its extension, then the optional "
                        // [crc]", "_" and the 1-based queue position, then the extension. For
                        // example, entry 0 "ep01.mkv" with AAC gives "ep01_1.mp4". Copy overwrites
                        // an existing file of that name and leaves the ffmpeg output file in
                        // place.
                        File.Copy(output, final, true);

                        //Progress
                        if (TaskbarManager.IsPlatformSupported) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Normal);
                        lstQueue.Items[idx].SubItems[2].Text = "Done";
                        // The row is unchecked before UpdateChecked runs, so that method already
                        // sees the finished entry as unchecked.
                        lstQueue.Items[idx].Checked = false;
                        UpdateChecked();
                        bgThread.ReportProgress(100);

                        // FilePath is set on the Notification type before the toast is created,
                        // pointing it at the copied file.
                        Notification.FilePath = final;
                        KpluginsAPI.Delete();
                        new Notification(Path.GetFileName(final), "Your encode have been completed.", 10, NotifyType.Info, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, true).Show();
                    }));
                }
            }
            else if (errData.Contains("Conversion failed!"))
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {

                        lstQueue.Items[idx].SubItems[2].Text = "Error";
                        bgThread.ReportProgress(100);
                        if (TaskbarManager.IsPlatformSupported) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error);
                        
                        // errTotal is searched instead of errData because the pixel-format message
                        // comes on an earlier line than the final "Conversion failed!". That case
                        // is reported as a limit of the live preview.
                        if (errTotal.Contains("Unsupported pixel format 'yuv420p10le'"))
                        {
                            KpluginsAPI.Delete();
                            new Notification(kq[idx].File, "Preview while encoding unsupported 10bit.", 10, NotifyType.Warning, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, false).Show();
                        }
                        else
                        {
                            KpluginsAPI.Delete();
                            new Notification(kq[idx].File, "Conversion failed!", 10, NotifyType.Warning, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, false).Show();
                        }
                    }));
                }
            }
            else if(errData.Contains("Unknown error occurred"))
            {
                // This case is handled like a conversion failure, but without the 10-bit check.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        lstQueue.Items[idx].SubItems[2].Text = "Error";
                        bgThread.ReportProgress(100);
                        if (TaskbarManager.IsPlatformSupported) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error);
                        KpluginsAPI.Delete();
                        new Notification(kq[idx].File, "Unknown error occurred", 10, NotifyType.Warning, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, false).Show();
                    }));
                }
            }
            else
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        // Any other final line counts as skipped. The status becomes "Skip",
                        // progress goes back to 0 and the taskbar bar is hidden, but the row stays
                        // checked.
                        bgThread.ReportProgress(0);
                        lstQueue.Items[idx].SubItems[2].Text = "Skip";
                        if (TaskbarManager.IsPlatformSupported) TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress);
                        KpluginsAPI.Delete();
                        new Notification(kq[idx].File, "Skip", 10, NotifyType.Warning, FormAnimator.AnimationMethod.Slide, FormAnimator.AnimationDirection.Up, false).Show();
                    }));
                }
            }

            // IsComplete is set on every path after the result branch's synchronous Invoke has
            // finished, so a caller polling it sees the row already updated.
            IsComplete = true;
        }

        #endregion Command hack

        #region Notifications

        /// <summary>
        /// Fills the language menus through kLanguage.InitializeLang. It then walks the form's
        /// controls in tab order with GetNextControl and applies kLanguage.Lang.frmMain entries
        /// keyed by control name. Combo boxes and track bars get tooltips, and text boxes get
        /// watermarks.
        /// </summary>
        private void InitializeLang(string defaultLang)
        {
            kLanguage.InitializeLang(tsmiLanguage, tsmiTrayLanguage, defaultLang);

            Control c = this;
            Dictionary<string, string> list = kLanguage.Lang.frmMain;

            //Tooltips
            do
            {
                // The loop ends when GetNextControl returns null after the last control. Unnamed
                // controls and names missing from the dictionary are skipped.
                c = GetNextControl(c, true);
                if (c != null && c.Name != string.Empty)
                {
                    if (c is MetroComboBox || c is MetroTrackBar) if (list.ContainsKey(c.Name)) SetToolTip(c, list[c.Name]);
                    if (c is MetroTextBox) if (list.ContainsKey(c.Name)) ((MetroTextBox)c).WaterMark = list[c.Name];
                }
            }
            while (c != null);
        }

        /// <summary>
        /// tab is 1-based, so TabSelect(1) shows the first page and TabSelect(tcQueue.TabCount) the
        /// last. Invoke works both from the worker side and on the form thread.
        /// </summary>
        private void TabSelect(int tab)
        {
            Invoke(new MethodInvoker(delegate { tcQueue.SelectedIndex = tab - 1; }));
        }

        #endregion Notifications

        #region Main

        /// <summary>
        /// Shows the first tab, then starts a WinForms timer with a 1 ms interval. Its Tick runs on
        /// the form thread, so the handler can change controls directly.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //Select tab
            TabSelect(1);

            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer()
            {
                Enabled = true,
                Interval = 1
            };

            timer.Tick += new EventHandler((s, args) =>
            {
                //MessageBox API
                kFunc.SendMessage(kFunc.FindWindow(null, "Warning"), 130, 0, 0);
                // LoadConfigs runs on every tick.
                LoadConfigs();

                //Update Single Queue
                if (lstQueue.SelectedItems.Count > 0)
                {
                    // The queue tab control is visible only while at least one row is selected,
                    // and UpdateDATA is called with each selected row's index and false.
                    tcQueue.Visible = true;
                    for (int i = 0; i < lstQueue.SelectedItems.Count; i++)
                    {
                        UpdateDATA(lstQueue.Items.IndexOf(lstQueue.SelectedItems[i]), false);
                    }
                }
                else
                {
                    tcQueue.Visible = false;
                }

                // kFileAssociation.kFile holds the path of a queue file to import; clearing it at
                // the end means each value is imported only once.
                if (kFileAssociation.kFile != null)
                {
                    // The file is read and deserialized twice. The first copy goes into kq and the
                    // second only feeds the list rows, so kq entries and rows line up by position
                    // only if they were in step before.
                    kq.AddRange(JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(kFileAssociation.kFile)));

                    var data = JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(kFileAssociation.kFile));

                    for (var i = 0; i < data.Count; i++)
                    {
                        // Columns: 0 file, 1 type, 2 status "Ready", 3 fps and 4 speed (empty
                        // until encoding), 5 source folder, 6 output folder, 7 the text "False", 8
                        // kFunc.AxisXY of the full path. Command reads columns 2 to 6 at these
                        // same positions.
                        lstQueue.Items.Add(new ListViewItem(new[]
                        {
                            data[i].File,
                            data[i].Type,
                            "Ready",
                            null,
                            null,
                            data[i].Fullpath,
                            data[i].Output,
                            bool.FalseString,
                            kFunc.AxisXY(Path.Combine(data[i].Fullpath, data[i].File))
                        })
                        { Checked = data[i].Checked });
                    }

                    kFileAssociation.kFile = null;
                }


                //Update note
                if (cboVideoRaw.SelectedIndex == 2)
                {
                    // The hint depends on whether cboVideoRaw is at index 2 and whether the
                    // encoder index is 1, 4, 5 or 7, which gives four possible recommended ranges.
                    switch (cboVideoEncoder.SelectedIndex)
                    {
                        case 1:
                        case 4:
                        case 5:
                        case 7:
                            lblVideoQuality.Text = "Quality [Recommend 20 - 22]";
                            break;

                        default:
                            lblVideoQuality.Text = "Quality [Recommend 15 - 17]";
                            break;
                    }
                }
                else
                {
                    switch (cboVideoEncoder.SelectedIndex)
                    {
                        case 1:
                        case 4:
                        case 5:
                        case 7:
                            lblVideoQuality.Text = "Quality [Recommend 23 - 25]";
                            break;

                        default:
                            lblVideoQuality.Text = "Quality [Recommend 18 - 22]";
                            break;
                    }
                }
            });
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
            }
            return;
        }

        #endregion Main
    }
}
