/*
 * Builds preview and processing files for one entry of kq and keeps the form's controls in step
 * with that entry. FunctionAVS decodes a placeholder template, fills every "{NAME}" token from
 * kq[i], kc and the per-entry tmp paths, and hands the text to KpluginsAPI.Create. It then writes
 * a one-line call file "a_" + avsname into the tmp folder under the startup path. CreateAVS either
 * stops there (mode 0) or opens that call file in ffplay, using column 7 of the lstQueue row as a
 * busy flag until the player exits. LoadQueue, DefaultSettings and LoadConfigs move settings
 * between kq, kc, configs.json and the controls.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MetroFramework.Forms;
using Newtonsoft.Json;

namespace IxreNix {

public partial class frmMain : MetroForm {



    /// <summary>
    /// Entry i of kq supplies every setting, and avsname names the files written to tmp under the
    /// prefixes s_ (subtitle), o_ (karaoke OP), e_ (karaoke ED), l_ (logo subtitle) and a_ (the
    /// call file). The same tmp path expressions appear below in the ASSDetect calls and in the
    /// matching placeholders, so the template always points at the paths ASSDetect was given;
    /// change both places together.
    /// </summary>
    private void FunctionAVS(int i, string avsname, int mode=0) {

        // The tmp folder must exist before ASSDetect and the final WriteAllText write into it.
        if (!Directory.Exists(Path.Combine(Application.StartupPath, "tmp"))) Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tmp"));

        // This one string is both the {FUNCTION} value in the template and the name called in the
        // a_ file, so the two always agree.
        string Function = "DO_NOT_DELETE_ME";
        // The template is decoded again on every call, so each run starts from text that still
        // holds all of its placeholders, not from the previous entry's output.
        string Plugins = kBase64.Decode(kplugins.Function);
        
        //Create Files
        if (kq[i].Subtitle.Enable) ASSDetect(kq[i].Subtitle.File, Path.ChangeExtension(Application.StartupPath + "\\tmp\\s_" + avsname, Path.GetExtension(kq[i].Subtitle.File)));
        // OP and ED copies are made only when karaoke is on and their own flag is set. Their
        // placeholders further down are still filled with the tmp path either way.
        if (kq[i].Karaoke.Enable) {
            if (kq[i].Karaoke.OPEnable) ASSDetect(kq[i].Karaoke.OP, Path.ChangeExtension(Application.StartupPath + "\\tmp\\o_" + avsname, Path.GetExtension(kq[i].Karaoke.OP)));
            if (kq[i].Karaoke.EDEnable) ASSDetect(kq[i].Karaoke.ED, Path.ChangeExtension(Application.StartupPath + "\\tmp\\e_" + avsname, Path.GetExtension(kq[i].Karaoke.ED)));
        }
        if (kq[i].Advance.Logo.ASS.Enable) ASSDetect(kq[i].Advance.Logo.ASS.File, Path.ChangeExtension(Application.StartupPath + "\\tmp\\l_" + avsname, Path.GetExtension(kq[i].Advance.Logo.ASS.File)));

        // Booleans enter the template as "True" or "False", and numbers as their ToString text. A
        // null value, such as an empty Intro.File, makes Replace delete the placeholder. For a
        // path value, avsname "clip.avs" with Subtitle.File "ep01.ass" gives {SUBTITLE_FILE} =
        // StartupPath\tmp\s_clip.ass. If the source file is null, GetExtension returns null and
        // ChangeExtension drops the extension, leaving StartupPath\tmp\s_clip.
        string pl1 = Plugins
            .Replace("{MT}",           kc.IsMT.ToString())
            .Replace("{FUNCTION}",     Function)
            .Replace("{MAIN_PATH}",    kq[i].System.MainPath)
            .Replace("{CORES}",        kq[i].System.Cores)
            .Replace("{THREADS}",      kq[i].System.Threads)
            .Replace("{RAM}",          kq[i].System.Ram)
            .Replace("{PREVIEW}",      mode==0 ? "0" : mode.ToString())
            .Replace("{ENCODER}",      kq[i].Video.Encoder.ToString())
            .Replace("{SCAN_TYPE}",    kq[i].System.ScanType)
            .Replace("{SCAN_METHOD}",  kq[i].System.ScanMethod)
            .Replace("{SCAN_ORDER}",   kq[i].System.ScanOrder)
            .Replace("{DAR}",          kq[i].System.DAR)
            .Replace("{SOURCE_PATH}",  kq[i].Fullpath + "\\" +  kq[i].File)
            .Replace("{RAW_TYPE}",     kq[i].Video.Raw.ToString())
            .Replace("{SUBTITLE_ENABLE}",  kq[i].Subtitle.Enable.ToString())
            .Replace("{SUBTITLE_VSFILTER}", kq[i].Subtitle.VSFilter.ToString())
            .Replace("{SUBTITLE_FILE}", Path.ChangeExtension(Application.StartupPath + "\\tmp\\s_" + avsname, Path.GetExtension(kq[i].Subtitle.File)))
            .Replace("{INTRO_ENABLE}",  kq[i].Intro.Enable.ToString())
            .Replace("{INTRO_PATH}",    kq[i].Intro.File)
            .Replace("{INTRO_TYPE}",    kq[i].Intro.Type)
            .Replace("{INTRO_MUSIC}",   kq[i].Intro.Music)
            .Replace("{INTRO_MUSIC_ENABLE}", kq[i].Intro.MusicEnable.ToString());


        // Each stage runs Replace on the whole string produced by the stage before. Text inserted
        // earlier is therefore scanned again by every later Replace, so a path that literally
        // contains a token such as "{LOGO_PATH}" would be rewritten.
        string pl2 = pl1
            .Replace("{INTRO_TIME}", kq[i].Intro.Time.ToString())
            .Replace("{ENDCARD_ENABLE}", kq[i].Endcard.Enable.ToString())
            .Replace("{ENDCARD_PATH}", kq[i].Endcard.File)
            .Replace("{ENDCARD_TYPE}", kq[i].Endcard.Type)
            .Replace("{ENDCARD_MUSIC}", kq[i].Endcard.Music)
            .Replace("{ENDCARD_MUSIC_ENABLE}", kq[i].Endcard.MusicEnable.ToString())
            .Replace("{ENDCARD_TIME}", kq[i].Endcard.Time.ToString())
            .Replace("{KARAOKE_ENABLE}", kq[i].Karaoke.Enable.ToString())
            .Replace("{KARAOKE_VSFILTER}", kq[i].Karaoke.VSFilter.ToString())
            .Replace("{KARAOKE_OP}", Path.ChangeExtension(Application.StartupPath + "\\tmp\\o_" + avsname, Path.GetExtension(kq[i].Karaoke.OP)))
            .Replace("{KARAOKE_OP_ENABLE}", kq[i].Karaoke.OPEnable.ToString())
            .Replace("{KARAOKE_ED}", Path.ChangeExtension(Application.StartupPath + "\\tmp\\e_" + avsname, Path.GetExtension(kq[i].Karaoke.ED)))
            .Replace("{KARAOKE_ED_ENABLE}", kq[i].Karaoke.EDEnable.ToString());


        string pl3 = pl2
            .Replace("{INTRO_VOLUME}", kq[i].Audio.Volume.Intro.ToString())
            .Replace("{SOURCE_VOLUME}", kq[i].Audio.Volume.Source.ToString())
            .Replace("{ENDCARD_VOLUME}", kq[i].Audio.Volume.Endcard.ToString())
            .Replace("{RESIZE}", kq[i].Advance.Video.Enhancer.Resize.ToString())
            .Replace("{60FPS}", kq[i].Advance.Video.Enhancer.FPS60.ToString())
            .Replace("{LINE_DARKENER}", kq[i].Advance.Video.Enhancer.LineDarkener.ToString())
            .Replace("{SHARPEN}", kq[i].Advance.Video.Enhancer.Sharpen.ToString())
            .Replace("{WARP_SHARP}", kq[i].Advance.Video.Enhancer.WarpSharp.ToString());


        string pl4 = pl3
            .Replace("{NOISE_REMOVER}", kq[i].Advance.Video.Enhancer.NoiseRemover.ToString())
            .Replace("{BRIGHTNESS}", kq[i].Advance.Video.Color.Brightness.ToString())
            .Replace("{CONTRAST}", kq[i].Advance.Video.Color.Contrast.ToString())
            .Replace("{SATURATION}", kq[i].Advance.Video.Color.Saturation.ToString())
            .Replace("{DEBANDING}", kq[i].Advance.Video.Color.Debanding.ToString())
            .Replace("{TRANSITION}", kq[i].Advance.Transition.Status.ToString())
            .Replace("{INTRO_FADE_IN}", kq[i].Advance.Transition.Fade.Intro.IN.Status.ToString())
            .Replace("{INTRO_FADE_IN_TIME}", kq[i].Advance.Transition.Fade.Intro.IN.Time.ToString())
            .Replace("{INTRO_FADE_IN_COLOR}", kq[i].Advance.Transition.Fade.Intro.IN.Color.ToString());


        string pl5 = pl4
            .Replace("{INTRO_FADE_OUT}", kq[i].Advance.Transition.Fade.Intro.OUT.Status.ToString())
            .Replace("{INTRO_FADE_OUT_TIME}", kq[i].Advance.Transition.Fade.Intro.OUT.Time.ToString())
            .Replace("{INTRO_FADE_OUT_COLOR}", kq[i].Advance.Transition.Fade.Intro.OUT.Color.ToString())
            .Replace("{SOURCE_FADE_IN}", kq[i].Advance.Transition.Fade.Source.IN.Status.ToString())
            .Replace("{SOURCE_FADE_IN_TIME}", kq[i].Advance.Transition.Fade.Source.IN.Time.ToString())
            .Replace("{SOURCE_FADE_IN_COLOR}", kq[i].Advance.Transition.Fade.Source.IN.Color.ToString())
            .Replace("{SOURCE_FADE_OUT}", kq[i].Advance.Transition.Fade.Source.OUT.Status.ToString())
            .Replace("{SOURCE_FADE_OUT_TIME}", kq[i].Advance.Transition.Fade.Source.OUT.Time.ToString())
            .Replace("{SOURCE_FADE_OUT_COLOR}", kq[i].Advance.Transition.Fade.Source.OUT.Color.ToString())
            .Replace("{ENDCARD_FADE_IN}", kq[i].Advance.Transition.Fade.EndCard.IN.Status.ToString())
            .Replace("{ENDCARD_FADE_IN_TIME}", kq[i].Advance.Transition.Fade.EndCard.IN.Time.ToString())
            .Replace("{ENDCARD_FADE_IN_COLOR}", kq[i].Advance.Transition.Fade.EndCard.IN.Color.ToString());


        string pl6 = pl5
            .Replace("{ENDCARD_FADE_OUT}", kq[i].Advance.Transition.Fade.EndCard.OUT.Status.ToString())
            .Replace("{ENDCARD_FADE_OUT_TIME}", kq[i].Advance.Transition.Fade.EndCard.OUT.Time.ToString())
            .Replace("{ENDCARD_FADE_OUT_COLOR}", kq[i].Advance.Transition.Fade.EndCard.OUT.Color.ToString())
            .Replace("{DISSOLVE_TIME}", kq[i].Advance.Transition.Disslove.Time.ToString())
            .Replace("{DISSOLVE_FADE_IN_TIME}", kq[i].Advance.Transition.Disslove.FadeInTime.ToString())
            .Replace("{DISSOLVE_FADE_OUT_TIME}", kq[i].Advance.Transition.Disslove.FadeOutTime.ToString())
            .Replace("{CUSTOM_TRANSITION_INTRO_PATH}", kq[i].Advance.Transition.Custom.Intro.File)
            .Replace("{OVERLAY_TRANSITION_INTRO_ENABLE}", kq[i].Advance.Transition.Custom.Intro.Enable.ToString())
            .Replace("{OVERLAY_TRANSITION_INTRO_PATH}", kq[i].Advance.Transition.Custom.Intro.Overlay)
            .Replace("{CUSTOM_TRANSITION_INTRO_TIME}", kq[i].Advance.Transition.Custom.Intro.Time.ToString())
            .Replace("{CUSTOM_TRANSITION_ENDCARD_PATH}", kq[i].Advance.Transition.Custom.EndCard.File)
            .Replace("{OVERLAY_TRANSITION_ENDCARD_ENABLE}", kq[i].Advance.Transition.Custom.EndCard.Enable.ToString())
            .Replace("{OVERLAY_TRANSITION_ENDCARD_PATH}", kq[i].Advance.Transition.Custom.EndCard.Overlay);


        string pl7 = pl6
            .Replace("{CUSTOM_TRANSITION_ENDCARD_TIME}", kq[i].Advance.Transition.Custom.EndCard.Time.ToString())
            .Replace("{LOGO_ENABLE}", kq[i].Advance.Logo.Enable.ToString())
            .Replace("{LOGO_PATH}", kq[i].Advance.Logo.File)
            .Replace("{LOGO_ALWAYS_SHOW}", kq[i].Advance.Logo.AlwaysShow.ToString())
            .Replace("{LOGO_SHOW_TIME}", kq[i].Advance.Logo.ShowTime.ToString())
            .Replace("{LOGO_EVERY_TIME}", kq[i].Advance.Logo.ShowEvery.ToString())
            .Replace("{LOGO_FADE_COLOR}", kq[i].Advance.Logo.Color)
            .Replace("{LOGO_OPACITY}", kq[i].Advance.Logo.Opacity.ToString())
            .Replace("{LOGO_BLEND_MODE}", kq[i].Advance.Logo.BlendMode.ToString())
            .Replace("{LOGO_ASS_ENABLE}", kq[i].Advance.Logo.ASS.Enable.ToString())
            .Replace("{LOGO_ASS_PATH}", Path.ChangeExtension(Application.StartupPath + "\\tmp\\l_" + avsname, Path.GetExtension(kq[i].Advance.Logo.ASS.File)))
            .Replace("{CROSS_INTERLACE}", kq[i].Advance.Special.CrossInterlace.ToString());

        // The fully substituted text replaces the decoded template in Plugins. Any placeholder not
        // named in this chain stays in the output unchanged.
        Plugins = pl7
            .Replace("{HARDSUB_REMOVER}", kq[i].Advance.Special.SubRemover.Status.ToString())
            .Replace("{HARDSUB_TOP}", kq[i].Advance.Special.SubRemover.Top.ToString())
            .Replace("{HARDSUB_BOTTOM}", kq[i].Advance.Special.SubRemover.Bottom.ToString())
            .Replace("{HARDSUB_LEFT}", kq[i].Advance.Special.SubRemover.Left.ToString())
            .Replace("{HARDSUB_RIGHT}", kq[i].Advance.Special.SubRemover.Right.ToString())
            .Replace("{HARDSUB_LEVEL_1}", kq[i].Advance.Special.SubRemover.Level1.ToString())
            .Replace("{HARDSUB_LEVEL_2}", kq[i].Advance.Special.SubRemover.Level2.ToString());

        // KpluginsAPI.Create receives the filled text before the a_ file is written, so the call
        // file is never present without the text it calls.
        KpluginsAPI.Create(Plugins);
        // The call file holds only the function name and the MT flag. With kc.IsMT true it reads
        // "DO_NOT_DELETE_ME(MT=True)". It is written in Encoding.Default, the system ANSI code
        // page on .NET Framework.
        File.WriteAllText(Application.StartupPath + "\\tmp\\a_" + avsname, $"{Function}(MT={kc.IsMT})", Encoding.Default);

    }
    
    /// <summary>
    /// Mode 0 only writes the files. Any other mode also starts ffplay on the a_ file, and mode
    /// becomes the {PREVIEW} value, for example "2" for mode 2.
    /// </summary>
    private void CreateAVS(int i, string avsname, int mode=0) {
        kFileDetails fileDetails = new kFileDetails();

        if (mode == 0) {
            FunctionAVS(i, avsname, 0);
        }
        else {

            if (!Directory.Exists(Path.Combine(Application.StartupPath, "tmp"))) Directory.CreateDirectory(Path.Combine(Application.StartupPath, "tmp"));

            // Column 7 of the row holds "True" while a player for that row is running. A second
            // call for the same row while it reads "True" does nothing.
            if (lstQueue.Items[i].SubItems[7].Text == false.ToString()) {

                FunctionAVS(i, avsname, mode);
                // The flag is set before the player starts because the DoEvents loop below can
                // dispatch another click that calls CreateAVS for this row. Column 8 supplies
                // extra ffplay arguments. The window title joins the 1-based row number, the
                // source length and the file name. For row 0 and a length of 1420.05 seconds the
                // title reads "[1] | 00:23:40.0500000 | name".
                lstQueue.Items[i].SubItems[7].Text = true.ToString();
    
                //Create Process
                var ffplay = new Process { StartInfo = {
                    FileName = Application.StartupPath + "\\codecs\\ffplay.exe",
                    Arguments = $"\"{Application.StartupPath}\\tmp\\a_" + avsname + "\"" + $" {lstQueue.Items[i].SubItems[8].Text} -window_title \"[{i + 1}] | {TimeSpan.FromSeconds(Convert.ToDouble(kFunc.GetSecond(Path.Combine(kq[i].Fullpath, kq[i].File))))} | {kq[i].File}\"",
                    CreateNoWindow = true, UseShellExecute = false, RedirectStandardError = true,
                    StandardErrorEncoding = Encoding.UTF8, }
                };


                // This handler runs on a thread-pool thread, not on the UI thread.
                ffplay.ErrorDataReceived += (s, e) =>
                {
                    // A null Data marks the end of the redirected stderr stream.
                    if (e.Data != null)
                    {
                        // Spaces are removed before matching, so "Duration: 00:23:40.05, start"
                        // becomes "Duration:00:23:40.05,start". The group then captures
                        // "00:23:40.05", which parses to 1420.05 seconds; "N/A" leaves Duration as
                        // it was.
                        var dur = Regex.Match(e.Data.Replace(" ", ""), @"Duration:(.*?),");
                        if (dur.Success)
                        {
                            // If the captured text does not parse as a TimeSpan, Duration keeps
                            // its previous value.
                            if (TimeSpan.TryParse(dur.Groups[1].Value, out TimeSpan duration)) fileDetails.Duration = duration.TotalSeconds;
                            // Delete runs as soon as a Duration line matches, even when the parse
                            // on the line above failed, and it runs again when the timer sees the
                            // player exit.
                            KpluginsAPI.Delete();
                        }
                    }
                };

                // BeginErrorReadLine has to come after Start, because asynchronous reading needs
                // the running process's stderr stream.
                ffplay.Start();
                ffplay.BeginErrorReadLine();
                try
                {
                    // The loop waits for the player window and keeps the form responsive through
                    // DoEvents. MainWindowHandle throws once the process has exited, and the empty
                    // catch ends the wait in that case. Mono gives no window handle, so there the
                    // loop does not run: it would last as long as the player, and an Exit clicked
                    // inside its DoEvents would leave the message loop running.
                    while (Environment.OSVersion.Platform != PlatformID.Unix && ffplay.MainWindowHandle == IntPtr.Zero && !ffplay.HasExited)
                    {
                        // Process caches MainWindowHandle, so Refresh is needed on each pass for
                        // the loop to notice when the window appears.
                        ffplay.Refresh();
                        Application.DoEvents();
                    }
                }
                catch
                {
                }

                // A WinForms timer raises Tick on the UI thread, so its handler may touch
                // lstQueue. The 1 ms interval is only a request, and the real rate is set by the
                // message loop. Tick is attached after Start, but ticks arrive through the message
                // loop, so none fires before the handler is in place.
                System.Windows.Forms.Timer tmIconFFplay = new System.Windows.Forms.Timer { Enabled = true, Interval = 1 };
                tmIconFFplay.Start();
                // Once the player has exited, the row flag goes back to "False" so the row can be
                // previewed again, and stopping the timer ends the polling.
                tmIconFFplay.Tick += (s, e) => { if (ffplay.HasExited) { lstQueue.Items[i].SubItems[7].Text = false.ToString(); KpluginsAPI.Delete(); tmIconFFplay.Stop(); } };
                                                                                                                                       
            }

        }

    }



    /// <summary>
    /// Copies entry i of kq into the controls. FunctionAVS reads kq, not these controls. Setting a
    /// NumericUpDown or TrackBar Value outside its Minimum and Maximum, or a SelectedIndex at or
    /// above the item count, throws ArgumentOutOfRangeException. A SelectedIndex of -1 clears the
    /// selection.
    /// </summary>
    private void LoadQueue(int i) {
        
        // Subtitle
        togSubtitle.Checked = kq[i].Subtitle.Enable;
        // The stored value is an item position, so the entry only matches what it was saved with
        // while the items keep their order.
        cboSubtitle.SelectedIndex = kq[i].Subtitle.VSFilter;
        txtSubtitle.Text = kq[i].Subtitle.File;
        
        // Intro
        togIntro.Checked = kq[i].Intro.Enable;
        chkIntroMusic.Checked = kq[i].Intro.MusicEnable;
        txtIntro.Text = kq[i].Intro.File;
        txtIntroMusic.Text = kq[i].Intro.Music;
        udIntroTime.Value = kq[i].Intro.Time;

        // Endcard
        togEndCard.Checked = kq[i].Endcard.Enable;
        chkEndCardMusic.Checked = kq[i].Endcard.MusicEnable;
        txtEndCard.Text = kq[i].Endcard.File;
        txtEndCardMusic.Text = kq[i].Endcard.Music;
        udEndCardTime.Value = kq[i].Endcard.Time;

        // Karaoke
        togKaraoke.Checked = kq[i].Karaoke.Enable;
        cboKaraoke.SelectedIndex = kq[i].Karaoke.VSFilter;
        txtKaraokeOP.Text = kq[i].Karaoke.OP;
        chkKaraokeOP.Checked = kq[i].Karaoke.OPEnable;
        txtKaraokeED.Text = kq[i].Karaoke.ED;
        chkKaraokeED.Checked = kq[i].Karaoke.EDEnable;

        // Clip Details
        togClipDetails.Checked = kq[i].Details.Enable;
        txtClipDeailsName.Text = kq[i].Details.Title;
        txtClipDeailsAuthor.Text = kq[i].Details.Author;

        // Video
        cboVideoRaw.SelectedIndex = kq[i].Video.Raw;
        cboVideoEncoder.SelectedIndex = kq[i].Video.Encoder;
        cboVideoPreset.SelectedIndex = kq[i].Video.Preset;
        tbVideo.Value = kq[i].Video.Quality;
        cboVideoResize.SelectedIndex = kq[i].Advance.Video.Enhancer.Resize;
        cboVideoSmooth.SelectedIndex = kq[i].Advance.Video.Enhancer.FPS60;
        tbVideoLineDarkener.Value = kq[i].Advance.Video.Enhancer.LineDarkener;
        tbVideoSharpen.Value = kq[i].Advance.Video.Enhancer.Sharpen;
        tbVideoWarpSharp.Value = kq[i].Advance.Video.Enhancer.WarpSharp;
        cboVideoRemover.SelectedIndex = kq[i].Advance.Video.Enhancer.NoiseRemover;

        // Color
        tbColorBrightness.Value = kq[i].Advance.Video.Color.Brightness;
        tbColorContrast.Value = kq[i].Advance.Video.Color.Contrast;
        tbColorSaturation.Value = kq[i].Advance.Video.Color.Saturation;
        cboColorDebanding.SelectedIndex = kq[i].Advance.Video.Color.Debanding;

        // Audio
        cboAudioFormat.SelectedIndex = kq[i].Audio.Format;
        cboAudioQuality.SelectedIndex = kq[i].Audio.Quality;
        tbVolumeSource.Value = kq[i].Audio.Volume.Source;
        tbVolumeIntro.Value = kq[i].Audio.Volume.Intro;
        tbVolumeEndCard.Value = kq[i].Audio.Volume.Endcard;

        // Transition
        cboTransition.SelectedIndex = kq[i].Advance.Transition.Status;
        togFadeIn.Checked = kq[i].Advance.Transition.Fade.Intro.IN.Status;
        togFadeOut.Checked = kq[i].Advance.Transition.Fade.Intro.OUT.Status;
        togSourceIn.Checked = kq[i].Advance.Transition.Fade.Source.IN.Status;
        togSourceOut.Checked = kq[i].Advance.Transition.Fade.Source.OUT.Status;
        togEndCardIn.Checked = kq[i].Advance.Transition.Fade.EndCard.IN.Status;
        togEndCardOut.Checked = kq[i].Advance.Transition.Fade.EndCard.OUT.Status;
        // The six fade colours and the logo colour pass through kFunc.GetHexColor before reaching
        // the panels. The same stored values go into the template unconverted.
        pFadeInColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Transition.Fade.Intro.IN.Color);
        pFadeOutColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Transition.Fade.Intro.OUT.Color);
        pSourceInColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Transition.Fade.Source.IN.Color);
        pSourceOutColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Transition.Fade.Source.OUT.Color);
        pEndCardInColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Transition.Fade.EndCard.IN.Color);
        pEndCardOutColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Transition.Fade.EndCard.OUT.Color);
        udIntroFadeInTime.Value = kq[i].Advance.Transition.Fade.Intro.IN.Time;
        udIntroFadeOutTime.Value = kq[i].Advance.Transition.Fade.Intro.OUT.Time;
        udSourceFadeInTime.Value = kq[i].Advance.Transition.Fade.Source.IN.Time;
        udSourceFadeOutTime.Value = kq[i].Advance.Transition.Fade.Source.OUT.Time;
        udEndCardFadeInTime.Value = kq[i].Advance.Transition.Fade.EndCard.IN.Time;
        udEndCardFadeOutTime.Value = kq[i].Advance.Transition.Fade.EndCard.OUT.Time;
        udDissolveTime.Value = kq[i].Advance.Transition.Disslove.Time;
        udDissolveFadeInTime.Value = kq[i].Advance.Transition.Disslove.FadeInTime;
        udDissolveFadeOutTime.Value = kq[i].Advance.Transition.Disslove.FadeOutTime;
        txtIntroTransition.Text = kq[i].Advance.Transition.Custom.Intro.File;
        chkIntroTransitionOverlay.Checked = kq[i].Advance.Transition.Custom.Intro.Enable;
        txtIntroTransitionOverlay.Text = kq[i].Advance.Transition.Custom.Intro.Overlay;
        udIntroTransitionAudioTime.Value = kq[i].Advance.Transition.Custom.Intro.Time;
        txtEndCardTransition.Text = kq[i].Advance.Transition.Custom.EndCard.File;
        chkEndCardTransitionOverlay.Checked = kq[i].Advance.Transition.Custom.EndCard.Enable;
        txtEndCardTransitionOverlay.Text = kq[i].Advance.Transition.Custom.EndCard.Overlay;
        udEndCardTransitionAudioTime.Value = kq[i].Advance.Transition.Custom.EndCard.Time;

        // Logo
        togLogo.Checked = kq[i].Advance.Logo.Enable;
        txtLogo.Text = kq[i].Advance.Logo.File;
        togLogoTime.Checked = kq[i].Advance.Logo.AlwaysShow;
        udLogoTimeSec.Value = kq[i].Advance.Logo.ShowTime;
        udLogoTimeSecMinute.Value = kq[i].Advance.Logo.ShowEvery;
        // BlendMode is set by text, not by index. The stored string is also what {LOGO_BLEND_MODE}
        // receives.
        cboLogoBlend.Text = kq[i].Advance.Logo.BlendMode;
        tbLogoOpacity.Value = kq[i].Advance.Logo.Opacity;
        pLogoFadeColor.BackColor = kFunc.GetHexColor(kq[i].Advance.Logo.Color);
        togLogoSubtitle.Checked = kq[i].Advance.Logo.ASS.Enable;
        txtLogoSubtitle.Text = kq[i].Advance.Logo.ASS.File;

        // Special
        cboCIR.SelectedIndex = kq[i].Advance.Special.CrossInterlace;
        togHardSubRemover.Checked = kq[i].Advance.Special.SubRemover.Status;
        udRemoverTop.Value = kq[i].Advance.Special.SubRemover.Top;
        udRemoverBottom.Value = kq[i].Advance.Special.SubRemover.Bottom;
        udRemoverLeft.Value = kq[i].Advance.Special.SubRemover.Left;
        udRemoverRight.Value = kq[i].Advance.Special.SubRemover.Right;
        tbRemoverLevel1.Value = kq[i].Advance.Special.SubRemover.Level1;
        tbRemoverLevel2.Value = kq[i].Advance.Special.SubRemover.Level2;
    }
    
    /// <summary>
    /// Resets the controls only, leaving kq and kc untouched. Several combo boxes are set by
    /// display text, so renaming an item changes which default these lines select.
    /// </summary>
    private void DefaultSettings() {

        // Sets the output folder text to the root of drive C:.
        txtOutput.Text = @"C:\";

        // Subtitle
        togSubtitle.Checked = true;
        cboSubtitle.Text = @"XY-VSFilter";
        txtSubtitle.Text = null;

        // Intro
        togIntro.Checked = true;
        // The music, karaoke OP and karaoke ED check boxes are disabled and unchecked together, so
        // they start off and cannot be ticked until they are enabled again.
        chkIntroMusic.Enabled = false;
        chkIntroMusic.Checked = false;
        txtIntro.Text = null;
        txtIntroMusic.Text = null;
        udIntroTime.Value = 1;

        // Endcard
        togEndCard.Checked = false;
        chkEndCardMusic.Enabled = false;
        chkEndCardMusic.Checked = false;
        txtEndCard.Text = null;
        txtEndCardMusic.Text = null;
        udEndCardTime.Value = 1;

        // Karaoke
        togKaraoke.Checked = false;
        cboKaraoke.Text = @"XY-VSFilter";
        txtKaraokeOP.Text = null;
        chkKaraokeOP.Enabled = false;
        chkKaraokeOP.Checked = false;
        txtKaraokeED.Text = null;
        chkKaraokeED.Enabled = false;
        chkKaraokeED.Checked = false;

        // Clip Details
        togClipDetails.Checked = false;
        txtClipDeailsName.Text = null;
        txtClipDeailsAuthor.Text = null;

        // Video
        togSameInput.Checked = false;
        cboVideoRaw.Text = @"WebRip - HorribleSubs, Youtube";
        // The encoder is chosen by position, selecting the first item, while the other video combo
        // boxes are chosen by text.
        cboVideoEncoder.SelectedIndex = 0;
        cboVideoPreset.Text = @"Slow";
        tbVideo.Value = 20;
        cboVideoResize.Text = @"Original";
        cboVideoSmooth.Text = @"Disable";
        tbVideoLineDarkener.Value = 0;
        tbVideoSharpen.Value = 0;
        tbVideoWarpSharp.Value = 0;
        cboVideoRemover.Text = @"Disable";

        // Color
        tbColorBrightness.Value = 100;
        tbColorContrast.Value = 100;
        tbColorSaturation.Value = 100;
        cboColorDebanding.Text = @"Disable";

        // Audio
        cboAudioFormat.Text = @"AAC (Advanced Audio Coding)";
        cboAudioQuality.Text = @"128 Kbps";
        tbVolumeSource.Value = 100;
        tbVolumeIntro.Value = 100;
        tbVolumeEndCard.Value = 100;

        // Transition
        cboTransition.Text = @"Fade";
        togFadeIn.Checked = true;
        togFadeOut.Checked = true;
        togSourceIn.Checked = true;
        togSourceOut.Checked = true;
        togEndCardIn.Checked = true;
        togEndCardOut.Checked = true;
        pFadeInColor.BackColor = System.Drawing.Color.Black;
        pFadeOutColor.BackColor = System.Drawing.Color.Black;
        pSourceInColor.BackColor = System.Drawing.Color.Black;
        pSourceOutColor.BackColor = System.Drawing.Color.Black;
        pEndCardInColor.BackColor = System.Drawing.Color.Black;
        pEndCardOutColor.BackColor = System.Drawing.Color.Black;
        udIntroFadeInTime.Value = 1;
        udIntroFadeOutTime.Value = 1;
        udSourceFadeInTime.Value = 1;
        udSourceFadeOutTime.Value = 1;
        udEndCardFadeInTime.Value = 1;
        udEndCardFadeOutTime.Value = 1;
        udDissolveTime.Value = 1;
        udDissolveFadeInTime.Value = 1;
        udDissolveFadeOutTime.Value = 1;
        txtIntroTransition.Text = null;
        chkIntroTransitionOverlay.Checked = false;
        txtIntroTransitionOverlay.Text = null;
        udIntroTransitionAudioTime.Value = 1;
        txtEndCardTransition.Text = null;
        chkEndCardTransitionOverlay.Checked = false;
        txtEndCardTransitionOverlay.Text = null;
        udEndCardTransitionAudioTime.Value = 1;

        // Logo
        togLogo.Checked = false;
        txtLogo.Text = null;
        togLogoTime.Checked = false;
        // The logo timing defaults are 15 for ShowTime and 7 for ShowEvery, matching the fields
        // LoadQueue fills from these controls.
        udLogoTimeSec.Value = 15;
        udLogoTimeSecMinute.Value = 7;
        cboLogoBlend.Text = @"Blend";
        tbLogoOpacity.Value = 100;
        pLogoFadeColor.BackColor = System.Drawing.Color.Black;
        togLogoSubtitle.Checked = false;
        txtLogoSubtitle.Text = null;

        // Special
        cboCIR.Text = @"Disable";
        togHardSubRemover.Checked = false;
        // Each hard-sub remover margin starts at 2, with the two levels at 256 and 50. These
        // values must lie within each control's range, or the assignment throws.
        udRemoverTop.Value = 2;
        udRemoverBottom.Value = 2;
        udRemoverLeft.Value = 2;
        udRemoverRight.Value = 2;
        tbRemoverLevel1.Value = 256;
        tbRemoverLevel2.Value = 50;
    }
    
    private void InitializeToolTip() {
        SetToolTip(cboSubtitle, "");

    }

    /// <summary>
    /// Loads kc from configs.json beside the executable. Any failure, such as a missing file, a
    /// read error, invalid JSON or an empty file, falls through to frmConfigs.Configs() and kc
    /// stays as it was.
    /// </summary>
    private void LoadConfigs() {
        try {
            // The null-coalescing throw sends an empty or "null" configs.json into the same catch
            // as a missing or malformed file.
            kc = JsonConvert.DeserializeObject<kConfigs>(File.ReadAllText(Application.StartupPath + @"\configs.json")) ?? throw new JsonException("configs.json holds no settings");
        }
        catch {
            frmConfigs.Configs();
        }
    }
}

}
