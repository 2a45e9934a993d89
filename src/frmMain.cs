/*
 * Main window of the program. It holds the processing queue, the option controls on each tab, a
 * tray icon, the helper forms and a background worker, and it wires them together when it is
 * constructed. The constructor runs the designer setup and hooks the worker's work, progress and
 * completion handlers. It then stops wheel scrolling on most controls and loads stored settings
 * and configuration before applying the language and the always-on-top choice. Last, it builds the
 * plugin list from the static api_data text. PreviewMode creates an .avs script for each selected
 * queue row through CreateAVS, and ASSDetect rewrites a subtitle file so every Dialogue line names
 * a style the file defines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Application = System.Windows.Forms.Application;
using DataFormats = System.Windows.Forms.DataFormats;
using DataObject = System.Windows.Forms.DataObject;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using Keys = System.Windows.Forms.Keys;
using Message = System.Windows.Forms.Message;
using MessageBox = MetroFramework.MetroMessageBox;
using Settings = IxreNix.Properties.Settings;

namespace IxreNix
{
    public partial class frmMain : MetroForm
    {
        /// <summary>
        /// Static, so every frmMain instance shares it. The constructor decodes and deserializes
        /// it, so it must already hold the plugin data before any frmMain is constructed.
        /// </summary>
        public static string api_data = string.Empty;
        string postfix        = string.Empty;
        string project        = null;
        /// <summary>
        /// Kept as text, not a bool, so it holds "False", the string form of false, rather than the
        /// Boolean value itself.
        /// </summary>
        string IsPreview      = false.ToString();
        /// <summary>
        /// PreviewMode sets this to false while it builds preview scripts through CreateAVS and
        /// sets it back to true once its loop ends, so code reached from CreateAVS can tell a
        /// preview run from a normal one.
        /// </summary>
        bool IsPreviewS       = true;
        bool IsComplete       = false;
        bool IsHide           = true;
        bool cmdstart         = false;
        /// <summary>
        /// Starts at -1, a value that can never be a valid list index.
        /// </summary>
        int kidx              = -1;

        /// <summary>
        /// Only a placeholder until the constructor replaces it with the object deserialized from
        /// api_data, whose Proc list is then handed to frmProcess.
        /// </summary>
        kPlugins kplugins     = new kPlugins();
        kConfigs kc           = new kConfigs();
        kLink kl              = new kLink();
        kQueue kr             = new kQueue();
        kSystem ks            = new kSystem();

        /// <summary>
        /// Queue entries of the same kQueue type as kr, held as a list so entries can be added and
        /// removed.
        /// </summary>
        List<kQueue> kq       = new List<kQueue>();

        /// <summary>
        /// Created here but configured in the constructor, where progress reporting, cancellation
        /// and its three event handlers are wired before any other setup runs.
        /// </summary>
        BackgroundWorker bgThread = new BackgroundWorker();
        ColorDialog colorFade     = new ColorDialog();

        /// <summary>
        /// Tray icon whose text, icon, visibility, click handlers and context menu are all set by
        /// TaskIcon.
        /// </summary>
        NotifyIcon notify = new NotifyIcon();

        /// <summary>
        /// The helper forms are created once per main window and reused; PreviewMode shows and
        /// hides them rather than creating new ones.
        /// </summary>
        frmHelp frmHelp   = new frmHelp();
        frmHelper frmHelper = new frmHelper();
        frmTimer frmTimer   = new frmTimer();
        frmBorder frmBorder = new frmBorder();

        #region - Controls -

        /// <summary>
        /// Container and control fields that the designer-generated InitializeComponent fills in;
        /// the constructor calls it first, so none of these are usable before that call.
        /// </summary>
        private IContainer components = null;
        private Process ffmpeg;
        private MetroButton btnAdd;
        private MetroButton btnStart;
        private MetroButton btnDel;
        private MetroButton btnStop;
        private ListView lstQueue;
        private ColumnHeader colMediaFile;
        private ColumnHeader colMediaSpeed;
        private TreeView tvDetails;
        private MetroTextBox txtOutput;
        private MetroToggle togSameInput;
        private MetroLabel lblSameInput;
        private MetroLabel lblOutput;
        private MetroTabPage tpSpecial;
        private MetroTabPage tpLogo;
        private MetroTabPage tpTransition;
        private MetroTabPage tpVideo;
        private MetroTabPage tpLog;
        private MetroTabPage tpAudio;
        private MetroTabPage tpMain;
        private GroupBox grpEndCard;
        private MetroLabel lblEndCard;
        private MetroTextBox txtEndCardMusic;
        private GroupBox grpIntro;
        private MetroLabel lblIntro;
        private MetroTextBox txtIntroMusic;
        private MetroTextBox txtIntro;
        private MetroTabControl tcQueue;
        private GroupBox grpVideoSetting;
        private MetroLabel lblVideoQualityLevel;
        private MetroLabel lblVideoQuality;
        private MetroLabel lblVideoRaw;
        private MetroComboBox cboVideoRaw;
        private MetroLabel lblVideoEncoder;
        private MetroComboBox cboVideoEncoder;
        private MetroLabel lblVideoSetting;
        private MetroToggle togOntop;
        private GroupBox grpAudioSetting;
        private MetroLabel lblAudioQuality;
        private MetroComboBox cboAudioQuality;
        private MetroLabel lblAudioFormat;
        private MetroComboBox cboAudioFormat;
        private MetroLabel lblAudioSetting;
        private GroupBox grpKaraoke;
        private MetroLabel lblKaraokeVSFilter;
        private MetroComboBox cboKaraoke;
        private MetroLabel lblKaraoke;
        private MetroTextBox txtKaraokeED;
        private MetroTextBox txtKaraokeOP;
        private GroupBox grpSubtitle;
        private MetroLabel lblSubtitleVSFilter;
        private MetroComboBox cboSubtitle;
        private MetroLabel lblSubtitle;
        private MetroTextBox txtSubtitle;
        private MetroLabel lblSubtitleFile;
        private MetroLabel lblVideoPreset;
        private MetroComboBox cboVideoPreset;
        private GroupBox grpVideoEnhancer;
        private MetroLabel lblVideoLineDarkenerLevel;
        private MetroLabel lblVideoLineDarkener;
        private MetroTrackBar tbVideoLineDarkener;
        private MetroLabel lblVideoEnhancer;
        private MetroLabel lblVideoNoiseRemover;
        private MetroComboBox cboVideoRemover;
        private MetroLabel lblVideoWarpSharp;
        private MetroTrackBar tbVideoWarpSharp;
        private MetroLabel lblVideoSharpen;
        private MetroTrackBar tbVideoSharpen;
        private GroupBox grpColorEnhancer;
        private MetroLabel lblColorSaturationLevel;
        private MetroLabel lblColorContrastLevel;
        private MetroLabel lblColorSaturation;
        private MetroTrackBar tbColorSaturation;
        private MetroLabel lblColorContrast;
        private MetroTrackBar tbColorContrast;
        private MetroLabel lblColorEnhancer;
        private MetroLabel lblColorDebanding;
        private MetroComboBox cboColorDebanding;
        private MetroLabel lblColorBrightnessLevel;
        private MetroLabel lblColorBrightness;
        private MetroTrackBar tbColorBrightness;
        private MetroLabel lblVideoWarpSharpLevel;
        private MetroLabel lblVideoSharpenLevel;
        private GroupBox grpVolumeControl;
        private MetroLabel lblVolumeSourceLevel;
        private MetroTrackBar tbVolumeSource;
        private MetroLabel lblVolumeControl;
        private MetroLabel lblVolumeEndCardLevel;
        private MetroLabel lblVolumeEndCard;
        private MetroTrackBar tbVolumeEndCard;
        private MetroLabel lblVolumeIntroLevel;
        private MetroLabel lblVolumeIntro;
        private MetroTrackBar tbVolumeIntro;
        private MetroLabel lblVolumeSource;
        private MetroLink lblLinkLineDarkener;
        private MetroLink lblLinkWarpSharp;
        private MetroLink lblLinkSharpen;
        private MetroPanel pnFade;
        private NumericUpDown udIntroFadeInTime;
        private GroupBox grpIntroFadeIn;
        private MetroLabel lblIntroFadeIn;
        private MetroButton btnIntroFadeInColor;
        private MetroToggle togFadeIn;
        private MetroLabel lblIntroFadeInTimeSec;
        private GroupBox grpEndCardFadeOut;
        private MetroLabel lblEndCardFadeOutTime;
        private Panel pEndCardOutColor;
        private MetroLabel lblEndCardFadeOutTimeSec;
        private MetroToggle togEndCardOut;
        private MetroLabel lblIntroEndCardOut;
        private MetroButton btnEndCardFadeOutColor;
        private NumericUpDown udEndCardFadeOutTime;
        private GroupBox grpSourceFadeOut;
        private MetroLabel lblSourceFadeOutTime;
        private Panel pSourceOutColor;
        private MetroLabel lblSourceFadeOutTimeSec;
        private MetroToggle togSourceOut;
        private MetroLabel lblIntroSourceOut;
        private MetroButton btnSourceFadeOutColor;
        private NumericUpDown udSourceFadeOutTime;
        private GroupBox grpSourceFadeIn;
        private MetroLabel lblSourceFadeInTime;
        private Panel pSourceInColor;
        private MetroLabel lblSourceFadeInTimeSec;
        private MetroToggle togSourceIn;
        private MetroLabel lblIntroSourceIn;
        private MetroButton btnSourceFadeInColor;
        private NumericUpDown udSourceFadeInTime;
        private GroupBox grpIntroFadeOut;
        private MetroLabel lblIntroFadeOutTime;
        private Panel pFadeOutColor;
        private MetroLabel lblIntroFadeOutTimeSec;
        private MetroToggle togFadeOut;
        private MetroLabel lblIntroFadeOut;
        private MetroButton btnIntroFadeOutColor;
        private NumericUpDown udIntroFadeOutTime;
        private MetroLabel lblIntroFadeInTime;
        private Panel pFadeInColor;
        private MetroPanel pnDissolveAll;
        private GroupBox grpDissolve;
        private MetroLabel lblDissolveTime;
        private MetroLabel lblDissolveTimeSec;
        private NumericUpDown udDissolveTime;
        private MetroLabel lblDissolveControl;
        private MetroLabel lblDissolveFadeOutTime;
        private NumericUpDown udDissolveFadeInTime;
        private MetroLabel lblDissolveFadeOutTimeSec;
        private MetroLabel lblDissolveFadeInTimeSec;
        private NumericUpDown udDissolveFadeOutTime;
        private MetroLabel lblDissolveFadeInTime;
        private GroupBox grpEndCardFadeIn;
        private MetroLabel lblEndCardFadeInTime;
        private Panel pEndCardInColor;
        private MetroLabel lblEndCardFadeInTimeSec;
        private MetroToggle togEndCardIn;
        private MetroLabel lblIntroEndCardIn;
        private MetroButton btnEndCardFadeInColor;
        private NumericUpDown udEndCardFadeInTime;
        private MetroPanel pnTransition;
        private GroupBox grpTransitionEndCard;
        private MetroTextBox txtEndCardTransitionOverlay;
        private MetroTextBox txtEndCardTransition;
        private MetroLabel lblEndCardTransitionFile;
        private MetroLabel lblEndCardTransition;
        private MetroLabel lblEndCardTransitionAudioSec;
        private MetroLabel lblEndCardTransitionAudio;
        private NumericUpDown udEndCardTransitionAudioTime;
        private GroupBox grpTransitionIntro;
        private MetroTextBox txtIntroTransitionOverlay;
        private MetroTextBox txtIntroTransition;
        private MetroLabel lblIntroTransitionFile;
        private MetroLabel lblIntroTransition;
        private MetroLabel lblIntroTransitionAudioSec;
        private MetroLabel lblIntroTransitionAudio;
        private NumericUpDown udIntroTransitionAudioTime;
        private GroupBox grpLogoSubtitle;
        private MetroTextBox txtLogoSubtitle;
        private MetroLabel lblLogoSubtitleFile;
        private MetroLabel lblLogoSubtitle;
        private GroupBox grpLogo;
        private GroupBox grpLogoSetting;
        private MetroLabel lblLogoSetting;
        private GroupBox grpLogoTime;
        private MetroLabel lblLogoTimeAlways;
        private MetroToggle togLogoTime;
        private MetroLabel lblLogoShowTimeMinute;
        private MetroLabel lblLogoTime;
        private NumericUpDown udLogoTimeSecMinute;
        private MetroLabel lblLogoShowTime;
        private NumericUpDown udLogoTimeSec;
        private MetroLabel lblLogoShowTimeSec;
        private MetroTextBox txtLogo;
        private MetroLabel lblLogoFile;
        private MetroLabel lblLogo;
        private MetroPanel pnFadeAll;
        private Panel pLogoFadeColor;
        private MetroButton btnLogoFadeColor;
        private MetroLabel lblLogoOpacityLevel;
        private MetroLabel lblLogoOpacity;
        private MetroTrackBar tbLogoOpacity;
        private MetroLabel lblLogoBlend;
        private MetroComboBox cboLogoBlend;
        private MetroLink lblTransitionLink;
        private MetroLabel lblTransitionTUT;
        private GroupBox grpHardSubRemover;
        private MetroLabel lblHardSubRemover;
        private GroupBox grpCIR;
        private MetroLabel lblCIRStyle;
        private MetroComboBox cboCIR;
        private MetroLabel lblCIR;
        private NumericUpDown udRemoverRight;
        private MetroLabel lblRemoverRight;
        private NumericUpDown udRemoverLeft;
        private MetroLabel lblRemoverLeft;
        private NumericUpDown udRemoverBottom;
        private MetroLabel lblRemoverBottom;
        private MetroLabel lblObjectRemove;
        private NumericUpDown udRemoverTop;
        private MetroLabel lblRemoverTop;
        private MetroLink lblTroubleLink;
        private MetroLabel lblTrouble;
        private MetroLabel lblRemoverLevel1Level;
        private MetroLabel lblRemoverLevel1;
        private MetroTrackBar tbRemoverLevel1;
        private MetroLabel lblRemoverLevel2Level;
        private MetroLabel lblRemoverLevel2;
        private MetroTrackBar tbRemoverLevel2;
        private MetroToggle togHardSubRemover;
        private MetroLink lblRemoverLink;
        private MetroLabel lblRemoverTUT;
        private GroupBox grpClipDetails;
        private MetroLabel lblClipDeailsName;
        private MetroLabel lblClipDetails;
        private MetroTextBox txtClipDeailsAuthor;
        private MetroLabel lblClipDeailsAuthor;
        private MetroTextBox txtClipDeailsName;
        private MetroLink lblLinkRemover;
        private MetroToggle togLogoSubtitle;
        private MetroToggle togLogo;
        private MetroToggle togClipDetails;
        private MetroLink lblLinkDebanding;
        private MetroLabel lblVideoResize;
        private MetroComboBox cboVideoResize;
        private MetroLabel lblVideoSmooth;
        private MetroComboBox cboVideoSmooth;
        private MetroLabel lblIntroTimeSec;
        private NumericUpDown udIntroTime;
        private MetroLabel lblIntroTime;
        private MetroLabel lblEndCardTimeSec;
        private NumericUpDown udEndCardTime;
        private MetroLabel lblEndCardTime;
        private ContextMenuStrip cmsControlQueue;
        private ToolStripMenuItem tsmiPause;
        private ToolStripMenuItem tsmiSkip;
        private ToolStripMenuItem tsmiStopAfterCurrent;
        private MetroButton btnSetting;
        private ColumnHeader colMediaType;
        private ColumnHeader colMediaStatus;
        private ColumnHeader colMediaFPS;
        private TableLayoutPanel splitIntroEndCard;
        private MetroComboBox cboTransition;
        private MetroLabel lblTransition;
        private ColumnHeader colMediaFullpath;
        private MetroToggle togIntro;
        private MetroToggle togEndCard;
        private MetroToggle togSubtitle;
        private MetroToggle togKaraoke;
        private MetroLink lblHowtoUseLink;
        private MetroLabel lblHowtoUse;
        private ToolStripMenuItem tsmiStop;
        private ContextMenuStrip cmsControlFile;
        private ToolStripMenuItem tsmiAddFiles;
        private ToolStripMenuItem tsmiAddFolder;
        private ContextMenuStrip cmsControlList;
        private ContextMenuStrip cmsControlInfo;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem tsmiNewProject;
        private ToolStripMenuItem tsmiOpenProject;
        private ToolStripMenuItem tsmiSaveProject;
        private ToolStripMenuItem tsmiSaveasProject;
        private MetroButton btnInfo;
        private ToolStripMenuItem tsmiAbout;
        private MetroButton btnPreview;
        private MetroTrackBar tbVideo;
        private PictureBox picLogo;
        private MetroProgressSpinner psProgress;
        private MetroLabel lblOntop;
        private ToolStripMenuItem tsmiEmptyFile;
        private ToolStripMenuItem tsmiDeleteFile;
        private ContextMenuStrip cmsControlFileDelete;
        private ContextMenuStrip cmsControlNotify;
        private ToolStripMenuItem tsmiOpenMelnelia;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tsmiTraySettings;
        private ToolStripMenuItem tsmiTrayLanguage;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsmiTrayApiVersion;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tsmiTrayAbout;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem tsmiExit;
        private MetroTextBox txtEndCard;
        private ContextMenuStrip cmsControlSettings;
        private ToolStripMenuItem tsmiSettings;
        private ToolStripMenuItem tsmiLanguage;
        private ToolStripMenuItem tsmiFeedBack;
        private PictureBox picWait;
        private MetroCheckBox chkIntroMusic;
        private MetroCheckBox chkEndCardMusic;
        private MetroCheckBox chkKaraokeOP;
        private MetroCheckBox chkEndCardTransitionOverlay;
        private MetroCheckBox chkIntroTransitionOverlay;
        private MetroCheckBox chkKaraokeED;
        private ColumnHeader colMediaOutput;
        private Panel pnLog;
        private RichTextBox txtLog;
        private ColumnHeader ColIsPreview;
        private ToolStripMenuItem tsmiMediaInfo;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiSetOutput;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmiPlayInput;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmiOpenInput;
        private ToolStripMenuItem tsmiOpenOutput;
        private MetroButton btnCompare;
        private ContextMenuStrip cmsCompare;
        private ToolStripMenuItem tsmiCompare1;
        private ToolStripMenuItem tsmiCompare2;
        private ToolStripMenuItem tsmiCompare3;
        private ToolStripMenuItem tsmiCompare4;
        private ToolStripMenuItem tsmiClearOutput;
        private ColumnHeader ColAxis;

        #endregion

        /// <summary>
        /// The order matters: InitializeComponent must run before any control is touched, and
        /// LoadRecentSettings and LoadConfigs must run before InitializeLang and togOntop read
        /// their values from kc.
        /// </summary>
        public frmMain() {
            InitializeComponent();
            // Progress reporting and cancellation are switched on before the handlers are
            // attached, so the DoWork handler can call ReportProgress and honour CancelAsync
            // without an InvalidOperationException.
            bgThread.WorkerReportsProgress = true;
            bgThread.WorkerSupportsCancellation = true;
            bgThread.DoWork += BgThread_DoWork;
            bgThread.ProgressChanged += BgThread_ProgressChanged;
            bgThread.RunWorkerCompleted += BgThread_RunWorkerCompleted;
          
            //#コントロール単位で検査
            Control c = this;
            // Walks every control in tab order and swallows mouse-wheel events so scrolling over a
            // combo box, track bar or numeric box never changes its value by accident. RichTextBox
            // and ListView are skipped because the log and the queue must still scroll with the
            // wheel. Mono passes a plain MouseEventArgs, which cannot be marked handled.
            while ((c = GetNextControl(c, true)) != null)
                if (!(c is RichTextBox) && !(c is ListView))
                    c.MouseWheel += (sender, e) => { if (e is HandledMouseEventArgs h) h.Handled = true; };
            // The tray icon is made visible at start-up, so the program can be reached from the
            // tray even while the window is hidden.
            TaskIcon(true);
            TabAutoScroll();
            InitializeToolTip();
            LoadRecentSettings();
            LoadConfigs();
            // The language comes from kc, so it is applied only after LoadConfigs has filled the
            // configuration object.
            InitializeLang(kc.Lang);
            // Setting Checked raises the toggle's change event if one is handled, so the stored
            // always-on-top choice is applied as well as shown.
            togOntop.Checked = kc.IsTopMost;
            // The Base64 text in api_data is decoded, passed through kFunc.PluginsLock with false,
            // cast to string and then parsed as JSON into kPlugins. The cast throws if PluginsLock
            // returns something other than a string.
            kplugins = JsonConvert.DeserializeObject<kPlugins>((string)kFunc.PluginsLock(kBase64.Decode(api_data), false));
            // The process list from the plugin data is stored on the static frmProcess.FList, so
            // every frmProcess sees the same list.
            frmProcess.FList = kplugins.Proc;        
        }

        #region - tooltip setting -

        /// <summary>
        /// Each call creates a separate ToolTip object for the one control. ShowAlways lets the tip
        /// appear even when the form is not the active window.
        /// </summary>
        private void SetToolTip(Control control, string text)
        {
            ToolTip tip = new ToolTip();
            tip.ShowAlways = true;
            tip.SetToolTip(control, text);
        }
        #endregion

        
        #region - Events -

        /// <summary>
        /// Sets the tray icon's text, icon and visibility, attaches its click handlers and gives it
        /// the tray context menu. Each call attaches the two mouse handlers again, so calling it
        /// more than once makes them run more than once per click.
        /// </summary>
        private void TaskIcon(bool visible) {
            notify.Text    = @"IXRENIX";
            notify.Icon    = this.Icon;
            notify.Visible = visible;
            // On a right click the menu's API version item is refreshed from kplugins.Version, for
            // example "API V.3" when Version is 3, so it reflects the plugin data loaded in the
            // constructor.
            notify.MouseClick += (s, e) => {
                if (e.Button == MouseButtons.Right) {
                    tsmiTrayApiVersion.Text = String.Format("API V.{0}", kplugins.Version);
                }
            };
            // A left double-click brings the window back: Show makes it visible, Normal undoes
            // minimising and Focus gives it the keyboard.
            notify.MouseDoubleClick += (s, e) => {
                if (e.Button == MouseButtons.Left) {
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    this.Focus();
                }
            };

            notify.ContextMenuStrip = cmsControlNotify;
        }

        /// <summary>
        /// Builds one preview script for each selected queue row and does nothing for rows that are
        /// not selected; if none are selected, only IsPreviewS is set (to true) and no forms are
        /// shown.
        /// </summary>
        private void PreviewMode(int mode) {
            foreach (ListViewItem item in lstQueue.Items) {
                if (item.Selected) {
                    // Calling Show and then Hide on each helper form creates its window and handle
                    // without leaving it on screen, so later code can use these forms straight
                    // away.
                    frmHelp.Show();
                    frmHelp.Hide();
                    frmHelper.Show();
                    frmHelper.Hide();

                    frmTimer.Show();
                    frmTimer.Hide();

                    // frmBorder gets the same treatment only when kFunc.IsWin10 returns true.
                    if (kFunc.IsWin10()) {
                        frmBorder.Show();
                        frmBorder.Hide();
                    }

                    // The flag is cleared for every selected row, and the line after the loop sets
                    // it back to true only after the last CreateAVS call has returned.
                    IsPreviewS = false;
                    // The script name is the kFunc.CalcMD5 result for the current local time in
                    // seconds since year 1, plus ".avs". Two rows handled within the same clock
                    // reading would get the same name. The row index and the preview mode are
                    // passed on unchanged.
                    CreateAVS(item.Index, string.Format("{0}.avs", kFunc.CalcMD5(TimeSpan.FromTicks(DateTime.Now.Ticks).TotalSeconds.ToString())), mode);
                }
            }
            IsPreviewS = true;
        }

        /// <summary>
        /// Reads the file, collects the style names it defines, swaps any undefined style on a
        /// Dialogue line for "Default" and writes the result through kFunc.Rewrite. Any exception
        /// from reading, matching or rewriting is caught and ignored, so the caller gets no signal
        /// and output may not be written.
        /// </summary>
        private void ASSDetect(string file, string output)
        {
            try
            {

                // Each line is kept as its own array element, so later changes can be made line by
                // line and passed to kFunc.Rewrite as a whole.
                string[] lines = File.ReadAllLines(file);
                List<string> result = new List<string>();

                // The lines are joined only for this search; the array itself is not changed.
                // Because "." does not match a line break, each match stays within one line and
                // takes the text up to the first comma, so "Style: Title,Arial,48" yields "Title".
                // Names with different case count as different styles.
                foreach (Match m in Regex.Matches(string.Join("\r\n", lines), @"Style: (.*?),"))
                {

                    result.Add(m.Groups[1].Value);

                }

                // Only lines that match the Dialogue pattern are looked at; Comment lines and all
                // other lines are left as they are.
                for (int i = 0; i < lines.Length; i++)
                {

                    // The first four groups each stop at the next comma, so for "Dialogue:
                    // 0,0:00:01.00,0:00:03.00,Sign,,0,0,0,,Hi" group 1 is the layer "0", groups 2
                    // and 3 are the times and group 4 is the style "Sign"; group 5 takes the rest
                    // of the line.
                    Match m = Regex.Match(lines[i], @"Dialogue: (.*?),(.*?),(.*?),(.*?),(.*)");
                    if (m.Success)
                    {

                        // A style is kept if any Style line defined it, for example "Title". A
                        // style the file never defines, such as "Sign", is replaced, so the line
                        // above would end up as "...,0:00:03.00,Default,,0,0,0,,Hi".
                        if (!result.Contains(m.Groups[4].Value))
                        {

                            // Only the style field is replaced, so the same text in the times or
                            // the dialogue text stays.
                            lines[i] = lines[i].Remove(m.Groups[4].Index, m.Groups[4].Length).Insert(m.Groups[4].Index, "Default");

                        }

                    }

                }

                // Both the source path and the output path are passed on along with the possibly
                // changed lines.
                kFunc.Rewrite(file, output, lines);

            }
            catch {

            }
        }
        #endregion
    }
}
