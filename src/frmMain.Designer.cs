namespace IxreNix
{
    public partial class frmMain : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Creates every control and suspends layout while their properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cmsControlQueue = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPause = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSkip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiStopAfterCurrent = new System.Windows.Forms.ToolStripMenuItem();
            this.lstQueue = new System.Windows.Forms.ListView();
            this.colMediaFile = new System.Windows.Forms.ColumnHeader();
            this.colMediaType = new System.Windows.Forms.ColumnHeader();
            this.colMediaStatus = new System.Windows.Forms.ColumnHeader();
            this.colMediaFPS = new System.Windows.Forms.ColumnHeader();
            this.colMediaSpeed = new System.Windows.Forms.ColumnHeader();
            this.colMediaFullpath = new System.Windows.Forms.ColumnHeader();
            this.colMediaOutput = new System.Windows.Forms.ColumnHeader();
            this.ColIsPreview = new System.Windows.Forms.ColumnHeader();
            this.ColAxis = new System.Windows.Forms.ColumnHeader();
            this.cmsControlList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPlayInput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiOpenInput = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMediaInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tvDetails = new System.Windows.Forms.TreeView();
            this.txtOutput = new MetroFramework.Controls.MetroTextBox();
            this.togSameInput = new MetroFramework.Controls.MetroToggle();
            this.lblSameInput = new MetroFramework.Controls.MetroLabel();
            this.lblOutput = new MetroFramework.Controls.MetroLabel();
            this.tpSpecial = new MetroFramework.Controls.MetroTabPage();
            this.grpHardSubRemover = new System.Windows.Forms.GroupBox();
            this.lblRemoverLevel2Level = new MetroFramework.Controls.MetroLabel();
            this.lblRemoverLevel2 = new MetroFramework.Controls.MetroLabel();
            this.tbRemoverLevel2 = new MetroFramework.Controls.MetroTrackBar();
            this.togHardSubRemover = new MetroFramework.Controls.MetroToggle();
            this.lblRemoverLink = new MetroFramework.Controls.MetroLink();
            this.lblRemoverTUT = new MetroFramework.Controls.MetroLabel();
            this.lblRemoverLevel1Level = new MetroFramework.Controls.MetroLabel();
            this.lblRemoverLevel1 = new MetroFramework.Controls.MetroLabel();
            this.tbRemoverLevel1 = new MetroFramework.Controls.MetroTrackBar();
            this.udRemoverRight = new System.Windows.Forms.NumericUpDown();
            this.lblRemoverRight = new MetroFramework.Controls.MetroLabel();
            this.udRemoverLeft = new System.Windows.Forms.NumericUpDown();
            this.lblRemoverLeft = new MetroFramework.Controls.MetroLabel();
            this.udRemoverBottom = new System.Windows.Forms.NumericUpDown();
            this.lblRemoverBottom = new MetroFramework.Controls.MetroLabel();
            this.lblObjectRemove = new MetroFramework.Controls.MetroLabel();
            this.udRemoverTop = new System.Windows.Forms.NumericUpDown();
            this.lblRemoverTop = new MetroFramework.Controls.MetroLabel();
            this.lblHardSubRemover = new MetroFramework.Controls.MetroLabel();
            this.grpCIR = new System.Windows.Forms.GroupBox();
            this.lblCIRStyle = new MetroFramework.Controls.MetroLabel();
            this.cboCIR = new MetroFramework.Controls.MetroComboBox();
            this.lblCIR = new MetroFramework.Controls.MetroLabel();
            this.tpLogo = new MetroFramework.Controls.MetroTabPage();
            this.grpLogoSubtitle = new System.Windows.Forms.GroupBox();
            this.togLogoSubtitle = new MetroFramework.Controls.MetroToggle();
            this.txtLogoSubtitle = new MetroFramework.Controls.MetroTextBox();
            this.lblLogoSubtitleFile = new MetroFramework.Controls.MetroLabel();
            this.lblLogoSubtitle = new MetroFramework.Controls.MetroLabel();
            this.grpLogo = new System.Windows.Forms.GroupBox();
            this.lblHowtoUseLink = new MetroFramework.Controls.MetroLink();
            this.togLogo = new MetroFramework.Controls.MetroToggle();
            this.lblHowtoUse = new MetroFramework.Controls.MetroLabel();
            this.grpLogoSetting = new System.Windows.Forms.GroupBox();
            this.pLogoFadeColor = new System.Windows.Forms.Panel();
            this.btnLogoFadeColor = new MetroFramework.Controls.MetroButton();
            this.lblLogoOpacityLevel = new MetroFramework.Controls.MetroLabel();
            this.lblLogoOpacity = new MetroFramework.Controls.MetroLabel();
            this.tbLogoOpacity = new MetroFramework.Controls.MetroTrackBar();
            this.lblLogoBlend = new MetroFramework.Controls.MetroLabel();
            this.cboLogoBlend = new MetroFramework.Controls.MetroComboBox();
            this.lblLogoSetting = new MetroFramework.Controls.MetroLabel();
            this.grpLogoTime = new System.Windows.Forms.GroupBox();
            this.lblLogoTimeAlways = new MetroFramework.Controls.MetroLabel();
            this.togLogoTime = new MetroFramework.Controls.MetroToggle();
            this.lblLogoShowTimeMinute = new MetroFramework.Controls.MetroLabel();
            this.lblLogoTime = new MetroFramework.Controls.MetroLabel();
            this.udLogoTimeSecMinute = new System.Windows.Forms.NumericUpDown();
            this.lblLogoShowTime = new MetroFramework.Controls.MetroLabel();
            this.udLogoTimeSec = new System.Windows.Forms.NumericUpDown();
            this.lblLogoShowTimeSec = new MetroFramework.Controls.MetroLabel();
            this.txtLogo = new MetroFramework.Controls.MetroTextBox();
            this.lblLogoFile = new MetroFramework.Controls.MetroLabel();
            this.lblLogo = new MetroFramework.Controls.MetroLabel();
            this.tpTransition = new MetroFramework.Controls.MetroTabPage();
            this.cboTransition = new MetroFramework.Controls.MetroComboBox();
            this.lblTransition = new MetroFramework.Controls.MetroLabel();
            this.pnFadeAll = new MetroFramework.Controls.MetroPanel();
            this.pnFade = new MetroFramework.Controls.MetroPanel();
            this.grpEndCardFadeOut = new System.Windows.Forms.GroupBox();
            this.lblEndCardFadeOutTime = new MetroFramework.Controls.MetroLabel();
            this.pEndCardOutColor = new System.Windows.Forms.Panel();
            this.lblEndCardFadeOutTimeSec = new MetroFramework.Controls.MetroLabel();
            this.togEndCardOut = new MetroFramework.Controls.MetroToggle();
            this.lblIntroEndCardOut = new MetroFramework.Controls.MetroLabel();
            this.btnEndCardFadeOutColor = new MetroFramework.Controls.MetroButton();
            this.udEndCardFadeOutTime = new System.Windows.Forms.NumericUpDown();
            this.grpSourceFadeOut = new System.Windows.Forms.GroupBox();
            this.lblSourceFadeOutTime = new MetroFramework.Controls.MetroLabel();
            this.pSourceOutColor = new System.Windows.Forms.Panel();
            this.lblSourceFadeOutTimeSec = new MetroFramework.Controls.MetroLabel();
            this.togSourceOut = new MetroFramework.Controls.MetroToggle();
            this.lblIntroSourceOut = new MetroFramework.Controls.MetroLabel();
            this.btnSourceFadeOutColor = new MetroFramework.Controls.MetroButton();
            this.udSourceFadeOutTime = new System.Windows.Forms.NumericUpDown();
            this.grpEndCardFadeIn = new System.Windows.Forms.GroupBox();
            this.lblEndCardFadeInTime = new MetroFramework.Controls.MetroLabel();
            this.pEndCardInColor = new System.Windows.Forms.Panel();
            this.lblEndCardFadeInTimeSec = new MetroFramework.Controls.MetroLabel();
            this.togEndCardIn = new MetroFramework.Controls.MetroToggle();
            this.lblIntroEndCardIn = new MetroFramework.Controls.MetroLabel();
            this.btnEndCardFadeInColor = new MetroFramework.Controls.MetroButton();
            this.udEndCardFadeInTime = new System.Windows.Forms.NumericUpDown();
            this.grpSourceFadeIn = new System.Windows.Forms.GroupBox();
            this.lblSourceFadeInTime = new MetroFramework.Controls.MetroLabel();
            this.pSourceInColor = new System.Windows.Forms.Panel();
            this.lblSourceFadeInTimeSec = new MetroFramework.Controls.MetroLabel();
            this.togSourceIn = new MetroFramework.Controls.MetroToggle();
            this.lblIntroSourceIn = new MetroFramework.Controls.MetroLabel();
            this.btnSourceFadeInColor = new MetroFramework.Controls.MetroButton();
            this.udSourceFadeInTime = new System.Windows.Forms.NumericUpDown();
            this.grpIntroFadeOut = new System.Windows.Forms.GroupBox();
            this.lblIntroFadeOutTime = new MetroFramework.Controls.MetroLabel();
            this.pFadeOutColor = new System.Windows.Forms.Panel();
            this.lblIntroFadeOutTimeSec = new MetroFramework.Controls.MetroLabel();
            this.togFadeOut = new MetroFramework.Controls.MetroToggle();
            this.lblIntroFadeOut = new MetroFramework.Controls.MetroLabel();
            this.btnIntroFadeOutColor = new MetroFramework.Controls.MetroButton();
            this.udIntroFadeOutTime = new System.Windows.Forms.NumericUpDown();
            this.grpIntroFadeIn = new System.Windows.Forms.GroupBox();
            this.lblIntroFadeInTime = new MetroFramework.Controls.MetroLabel();
            this.pFadeInColor = new System.Windows.Forms.Panel();
            this.lblIntroFadeInTimeSec = new MetroFramework.Controls.MetroLabel();
            this.togFadeIn = new MetroFramework.Controls.MetroToggle();
            this.lblIntroFadeIn = new MetroFramework.Controls.MetroLabel();
            this.btnIntroFadeInColor = new MetroFramework.Controls.MetroButton();
            this.udIntroFadeInTime = new System.Windows.Forms.NumericUpDown();
            this.pnDissolveAll = new MetroFramework.Controls.MetroPanel();
            this.grpDissolve = new System.Windows.Forms.GroupBox();
            this.lblDissolveTime = new MetroFramework.Controls.MetroLabel();
            this.lblDissolveTimeSec = new MetroFramework.Controls.MetroLabel();
            this.udDissolveTime = new System.Windows.Forms.NumericUpDown();
            this.lblDissolveControl = new MetroFramework.Controls.MetroLabel();
            this.lblDissolveFadeOutTime = new MetroFramework.Controls.MetroLabel();
            this.udDissolveFadeInTime = new System.Windows.Forms.NumericUpDown();
            this.lblDissolveFadeOutTimeSec = new MetroFramework.Controls.MetroLabel();
            this.lblDissolveFadeInTimeSec = new MetroFramework.Controls.MetroLabel();
            this.udDissolveFadeOutTime = new System.Windows.Forms.NumericUpDown();
            this.lblDissolveFadeInTime = new MetroFramework.Controls.MetroLabel();
            this.pnTransition = new MetroFramework.Controls.MetroPanel();
            this.lblTransitionLink = new MetroFramework.Controls.MetroLink();
            this.lblTransitionTUT = new MetroFramework.Controls.MetroLabel();
            this.grpTransitionEndCard = new System.Windows.Forms.GroupBox();
            this.chkEndCardTransitionOverlay = new MetroFramework.Controls.MetroCheckBox();
            this.lblEndCardTransitionFile = new MetroFramework.Controls.MetroLabel();
            this.lblEndCardTransition = new MetroFramework.Controls.MetroLabel();
            this.lblEndCardTransitionAudioSec = new MetroFramework.Controls.MetroLabel();
            this.lblEndCardTransitionAudio = new MetroFramework.Controls.MetroLabel();
            this.udEndCardTransitionAudioTime = new System.Windows.Forms.NumericUpDown();
            this.txtEndCardTransitionOverlay = new MetroFramework.Controls.MetroTextBox();
            this.txtEndCardTransition = new MetroFramework.Controls.MetroTextBox();
            this.grpTransitionIntro = new System.Windows.Forms.GroupBox();
            this.chkIntroTransitionOverlay = new MetroFramework.Controls.MetroCheckBox();
            this.lblIntroTransitionFile = new MetroFramework.Controls.MetroLabel();
            this.lblIntroTransition = new MetroFramework.Controls.MetroLabel();
            this.lblIntroTransitionAudioSec = new MetroFramework.Controls.MetroLabel();
            this.lblIntroTransitionAudio = new MetroFramework.Controls.MetroLabel();
            this.udIntroTransitionAudioTime = new System.Windows.Forms.NumericUpDown();
            this.txtIntroTransitionOverlay = new MetroFramework.Controls.MetroTextBox();
            this.txtIntroTransition = new MetroFramework.Controls.MetroTextBox();
            this.tpVideo = new MetroFramework.Controls.MetroTabPage();
            this.grpColorEnhancer = new System.Windows.Forms.GroupBox();
            this.lblLinkDebanding = new MetroFramework.Controls.MetroLink();
            this.lblColorSaturationLevel = new MetroFramework.Controls.MetroLabel();
            this.lblColorContrastLevel = new MetroFramework.Controls.MetroLabel();
            this.lblColorSaturation = new MetroFramework.Controls.MetroLabel();
            this.tbColorSaturation = new MetroFramework.Controls.MetroTrackBar();
            this.lblColorContrast = new MetroFramework.Controls.MetroLabel();
            this.tbColorContrast = new MetroFramework.Controls.MetroTrackBar();
            this.lblColorEnhancer = new MetroFramework.Controls.MetroLabel();
            this.lblColorDebanding = new MetroFramework.Controls.MetroLabel();
            this.cboColorDebanding = new MetroFramework.Controls.MetroComboBox();
            this.lblColorBrightnessLevel = new MetroFramework.Controls.MetroLabel();
            this.lblColorBrightness = new MetroFramework.Controls.MetroLabel();
            this.tbColorBrightness = new MetroFramework.Controls.MetroTrackBar();
            this.grpVideoEnhancer = new System.Windows.Forms.GroupBox();
            this.lblVideoSmooth = new MetroFramework.Controls.MetroLabel();
            this.cboVideoSmooth = new MetroFramework.Controls.MetroComboBox();
            this.lblVideoResize = new MetroFramework.Controls.MetroLabel();
            this.lblLinkRemover = new MetroFramework.Controls.MetroLink();
            this.lblLinkWarpSharp = new MetroFramework.Controls.MetroLink();
            this.lblLinkSharpen = new MetroFramework.Controls.MetroLink();
            this.lblLinkLineDarkener = new MetroFramework.Controls.MetroLink();
            this.lblVideoWarpSharpLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVideoSharpenLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVideoWarpSharp = new MetroFramework.Controls.MetroLabel();
            this.tbVideoWarpSharp = new MetroFramework.Controls.MetroTrackBar();
            this.lblVideoSharpen = new MetroFramework.Controls.MetroLabel();
            this.tbVideoSharpen = new MetroFramework.Controls.MetroTrackBar();
            this.lblVideoEnhancer = new MetroFramework.Controls.MetroLabel();
            this.lblVideoNoiseRemover = new MetroFramework.Controls.MetroLabel();
            this.cboVideoRemover = new MetroFramework.Controls.MetroComboBox();
            this.lblVideoLineDarkenerLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVideoLineDarkener = new MetroFramework.Controls.MetroLabel();
            this.tbVideoLineDarkener = new MetroFramework.Controls.MetroTrackBar();
            this.cboVideoResize = new MetroFramework.Controls.MetroComboBox();
            this.grpVideoSetting = new System.Windows.Forms.GroupBox();
            this.lblVideoPreset = new MetroFramework.Controls.MetroLabel();
            this.cboVideoPreset = new MetroFramework.Controls.MetroComboBox();
            this.lblVideoQualityLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVideoQuality = new MetroFramework.Controls.MetroLabel();
            this.tbVideo = new MetroFramework.Controls.MetroTrackBar();
            this.lblVideoEncoder = new MetroFramework.Controls.MetroLabel();
            this.cboVideoEncoder = new MetroFramework.Controls.MetroComboBox();
            this.lblVideoSetting = new MetroFramework.Controls.MetroLabel();
            this.lblVideoRaw = new MetroFramework.Controls.MetroLabel();
            this.cboVideoRaw = new MetroFramework.Controls.MetroComboBox();
            this.tpLog = new MetroFramework.Controls.MetroTabPage();
            this.pnLog = new System.Windows.Forms.Panel();
            this.txtLog = new System.Windows.Forms.RichTextBox();
            this.lblTroubleLink = new MetroFramework.Controls.MetroLink();
            this.lblTrouble = new MetroFramework.Controls.MetroLabel();
            this.tpAudio = new MetroFramework.Controls.MetroTabPage();
            this.grpVolumeControl = new System.Windows.Forms.GroupBox();
            this.lblVolumeEndCardLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVolumeEndCard = new MetroFramework.Controls.MetroLabel();
            this.tbVolumeEndCard = new MetroFramework.Controls.MetroTrackBar();
            this.lblVolumeIntroLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVolumeIntro = new MetroFramework.Controls.MetroLabel();
            this.tbVolumeIntro = new MetroFramework.Controls.MetroTrackBar();
            this.lblVolumeControl = new MetroFramework.Controls.MetroLabel();
            this.lblVolumeSourceLevel = new MetroFramework.Controls.MetroLabel();
            this.lblVolumeSource = new MetroFramework.Controls.MetroLabel();
            this.tbVolumeSource = new MetroFramework.Controls.MetroTrackBar();
            this.grpAudioSetting = new System.Windows.Forms.GroupBox();
            this.lblAudioQuality = new MetroFramework.Controls.MetroLabel();
            this.cboAudioQuality = new MetroFramework.Controls.MetroComboBox();
            this.lblAudioFormat = new MetroFramework.Controls.MetroLabel();
            this.cboAudioFormat = new MetroFramework.Controls.MetroComboBox();
            this.lblAudioSetting = new MetroFramework.Controls.MetroLabel();
            this.tpMain = new MetroFramework.Controls.MetroTabPage();
            this.splitIntroEndCard = new System.Windows.Forms.TableLayoutPanel();
            this.grpIntro = new System.Windows.Forms.GroupBox();
            this.chkIntroMusic = new MetroFramework.Controls.MetroCheckBox();
            this.togIntro = new MetroFramework.Controls.MetroToggle();
            this.lblIntroTimeSec = new MetroFramework.Controls.MetroLabel();
            this.udIntroTime = new System.Windows.Forms.NumericUpDown();
            this.lblIntroTime = new MetroFramework.Controls.MetroLabel();
            this.lblIntro = new MetroFramework.Controls.MetroLabel();
            this.txtIntroMusic = new MetroFramework.Controls.MetroTextBox();
            this.txtIntro = new MetroFramework.Controls.MetroTextBox();
            this.grpEndCard = new System.Windows.Forms.GroupBox();
            this.chkEndCardMusic = new MetroFramework.Controls.MetroCheckBox();
            this.togEndCard = new MetroFramework.Controls.MetroToggle();
            this.lblEndCardTimeSec = new MetroFramework.Controls.MetroLabel();
            this.udEndCardTime = new System.Windows.Forms.NumericUpDown();
            this.lblEndCardTime = new MetroFramework.Controls.MetroLabel();
            this.lblEndCard = new MetroFramework.Controls.MetroLabel();
            this.txtEndCardMusic = new MetroFramework.Controls.MetroTextBox();
            this.txtEndCard = new MetroFramework.Controls.MetroTextBox();
            this.grpClipDetails = new System.Windows.Forms.GroupBox();
            this.togClipDetails = new MetroFramework.Controls.MetroToggle();
            this.lblClipDeailsName = new MetroFramework.Controls.MetroLabel();
            this.lblClipDetails = new MetroFramework.Controls.MetroLabel();
            this.txtClipDeailsAuthor = new MetroFramework.Controls.MetroTextBox();
            this.lblClipDeailsAuthor = new MetroFramework.Controls.MetroLabel();
            this.txtClipDeailsName = new MetroFramework.Controls.MetroTextBox();
            this.grpKaraoke = new System.Windows.Forms.GroupBox();
            this.chkKaraokeED = new MetroFramework.Controls.MetroCheckBox();
            this.chkKaraokeOP = new MetroFramework.Controls.MetroCheckBox();
            this.togKaraoke = new MetroFramework.Controls.MetroToggle();
            this.lblKaraokeVSFilter = new MetroFramework.Controls.MetroLabel();
            this.cboKaraoke = new MetroFramework.Controls.MetroComboBox();
            this.lblKaraoke = new MetroFramework.Controls.MetroLabel();
            this.txtKaraokeED = new MetroFramework.Controls.MetroTextBox();
            this.txtKaraokeOP = new MetroFramework.Controls.MetroTextBox();
            this.grpSubtitle = new System.Windows.Forms.GroupBox();
            this.togSubtitle = new MetroFramework.Controls.MetroToggle();
            this.lblSubtitleVSFilter = new MetroFramework.Controls.MetroLabel();
            this.cboSubtitle = new MetroFramework.Controls.MetroComboBox();
            this.lblSubtitle = new MetroFramework.Controls.MetroLabel();
            this.txtSubtitle = new MetroFramework.Controls.MetroTextBox();
            this.lblSubtitleFile = new MetroFramework.Controls.MetroLabel();
            this.tcQueue = new MetroFramework.Controls.MetroTabControl();
            this.togOntop = new MetroFramework.Controls.MetroToggle();
            this.cmsControlFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAddFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiNewProject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveProject = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveasProject = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsControlInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiFeedBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.psProgress = new MetroFramework.Controls.MetroProgressSpinner();
            this.lblOntop = new MetroFramework.Controls.MetroLabel();
            this.cmsControlFileDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiEmptyFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsControlNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenMelnelia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTraySettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTrayLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTrayApiVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTrayAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsControlSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCompare = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCompare1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompare2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompare3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCompare4 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPreview = new MetroFramework.Controls.MetroButton();
            this.btnCompare = new MetroFramework.Controls.MetroButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.btnInfo = new MetroFramework.Controls.MetroButton();
            this.btnSetting = new MetroFramework.Controls.MetroButton();
            this.btnStop = new MetroFramework.Controls.MetroButton();
            this.btnDel = new MetroFramework.Controls.MetroButton();
            this.btnAdd = new MetroFramework.Controls.MetroButton();
            this.picWait = new System.Windows.Forms.PictureBox();
            this.btnStart = new MetroFramework.Controls.MetroButton();
            this.cmsControlQueue.SuspendLayout();
            this.cmsControlList.SuspendLayout();
            this.tpSpecial.SuspendLayout();
            this.grpHardSubRemover.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRemoverTop)).BeginInit();
            this.grpCIR.SuspendLayout();
            this.tpLogo.SuspendLayout();
            this.grpLogoSubtitle.SuspendLayout();
            this.grpLogo.SuspendLayout();
            this.grpLogoSetting.SuspendLayout();
            this.grpLogoTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udLogoTimeSecMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udLogoTimeSec)).BeginInit();
            this.tpTransition.SuspendLayout();
            this.pnFadeAll.SuspendLayout();
            this.pnFade.SuspendLayout();
            this.grpEndCardFadeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardFadeOutTime)).BeginInit();
            this.grpSourceFadeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSourceFadeOutTime)).BeginInit();
            this.grpEndCardFadeIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardFadeInTime)).BeginInit();
            this.grpSourceFadeIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udSourceFadeInTime)).BeginInit();
            this.grpIntroFadeOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroFadeOutTime)).BeginInit();
            this.grpIntroFadeIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroFadeInTime)).BeginInit();
            this.pnDissolveAll.SuspendLayout();
            this.grpDissolve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udDissolveTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDissolveFadeInTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDissolveFadeOutTime)).BeginInit();
            this.pnTransition.SuspendLayout();
            this.grpTransitionEndCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardTransitionAudioTime)).BeginInit();
            this.grpTransitionIntro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroTransitionAudioTime)).BeginInit();
            this.tpVideo.SuspendLayout();
            this.grpColorEnhancer.SuspendLayout();
            this.grpVideoEnhancer.SuspendLayout();
            this.grpVideoSetting.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.pnLog.SuspendLayout();
            this.tpAudio.SuspendLayout();
            this.grpVolumeControl.SuspendLayout();
            this.grpAudioSetting.SuspendLayout();
            this.tpMain.SuspendLayout();
            this.splitIntroEndCard.SuspendLayout();
            this.grpIntro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udIntroTime)).BeginInit();
            this.grpEndCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udEndCardTime)).BeginInit();
            this.grpClipDetails.SuspendLayout();
            this.grpKaraoke.SuspendLayout();
            this.grpSubtitle.SuspendLayout();
            this.tcQueue.SuspendLayout();
            this.cmsControlFile.SuspendLayout();
            this.cmsControlInfo.SuspendLayout();
            this.cmsControlFileDelete.SuspendLayout();
            this.cmsControlNotify.SuspendLayout();
            this.cmsControlSettings.SuspendLayout();
            this.cmsCompare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWait)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsControlQueue
            // 
            this.cmsControlQueue.DropShadowEnabled = false;
            this.cmsControlQueue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPause,
            this.tsmiSkip,
            this.tsmiStop,
            this.tsmiStopAfterCurrent});
            this.cmsControlQueue.Name = "cmsControlQueue";
            this.cmsControlQueue.Size = new System.Drawing.Size(171, 92);
            // 
            // tsmiPause
            // 
            this.tsmiPause.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPause.Image")));
            this.tsmiPause.Name = "tsmiPause";
            this.tsmiPause.Size = new System.Drawing.Size(170, 22);
            this.tsmiPause.Text = "Pause";
            this.tsmiPause.Click += new System.EventHandler(this.tsmiPause_Click);
            // 
            // tsmiSkip
            // 
            this.tsmiSkip.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSkip.Image")));
            this.tsmiSkip.Name = "tsmiSkip";
            this.tsmiSkip.Size = new System.Drawing.Size(170, 22);
            this.tsmiSkip.Text = "Skip";
            this.tsmiSkip.Click += new System.EventHandler(this.tsmiSkip_Click);
            // 
            // tsmiStop
            // 
            this.tsmiStop.Image = ((System.Drawing.Image)(resources.GetObject("tsmiStop.Image")));
            this.tsmiStop.Name = "tsmiStop";
            this.tsmiStop.Size = new System.Drawing.Size(170, 22);
            this.tsmiStop.Text = "Stop All";
            this.tsmiStop.Click += new System.EventHandler(this.tsmiStop_Click);
            // 
            // tsmiStopAfterCurrent
            // 
            this.tsmiStopAfterCurrent.Image = ((System.Drawing.Image)(resources.GetObject("tsmiStopAfterCurrent.Image")));
            this.tsmiStopAfterCurrent.Name = "tsmiStopAfterCurrent";
            this.tsmiStopAfterCurrent.Size = new System.Drawing.Size(170, 22);
            this.tsmiStopAfterCurrent.Text = "Stop After Current";
            this.tsmiStopAfterCurrent.Click += new System.EventHandler(this.tsmiStopAfterCurrent_Click);
            // 
            // lstQueue
            // 
            this.lstQueue.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.lstQueue.AllowDrop = true;
            this.lstQueue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstQueue.CheckBoxes = true;
            this.lstQueue.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMediaFile,
            this.colMediaType,
            this.colMediaStatus,
            this.colMediaFPS,
            this.colMediaSpeed,
            this.colMediaFullpath,
            this.colMediaOutput,
            this.ColIsPreview,
            this.ColAxis});
            this.lstQueue.ContextMenuStrip = this.cmsControlList;
            this.lstQueue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstQueue.FullRowSelect = true;
            this.lstQueue.Location = new System.Drawing.Point(24, 106);
            this.lstQueue.Name = "lstQueue";
            this.lstQueue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstQueue.Size = new System.Drawing.Size(654, 146);
            this.lstQueue.TabIndex = 5;
            this.lstQueue.UseCompatibleStateImageBehavior = false;
            this.lstQueue.View = System.Windows.Forms.View.Details;
            this.lstQueue.SelectedIndexChanged += new System.EventHandler(this.lstQueue_SelectedIndexChanged);
            this.lstQueue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstQueue_KeyDown);
            // 
            // colMediaFile
            // 
            this.colMediaFile.Text = "File";
            this.colMediaFile.Width = 340;
            // 
            // colMediaType
            // 
            this.colMediaType.Text = "Type";
            this.colMediaType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colMediaStatus
            // 
            this.colMediaStatus.Text = "Status";
            this.colMediaStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colMediaStatus.Width = 50;
            // 
            // colMediaFPS
            // 
            this.colMediaFPS.Text = "FPS";
            this.colMediaFPS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colMediaFPS.Width = 50;
            // 
            // colMediaSpeed
            // 
            this.colMediaSpeed.Text = "Speed";
            this.colMediaSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colMediaSpeed.Width = 50;
            // 
            // colMediaFullpath
            // 
            this.colMediaFullpath.Text = "Directory";
            this.colMediaFullpath.Width = 0;
            // 
            // colMediaOutput
            // 
            this.colMediaOutput.Text = "Output";
            // 
            // ColIsPreview
            // 
            this.ColIsPreview.Text = "Preview";
            this.ColIsPreview.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ColIsPreview.Width = 0;
            // 
            // ColAxis
            // 
            this.ColAxis.Text = "Axis";
            this.ColAxis.Width = 0;
            // 
            // cmsControlList
            // 
            this.cmsControlList.DropShadowEnabled = false;
            this.cmsControlList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPlayInput,
            this.toolStripSeparator2,
            this.tsmiSetOutput,
            this.toolStripSeparator3,
            this.tsmiOpenInput,
            this.tsmiOpenOutput,
            this.toolStripSeparator1,
            this.tsmiMediaInfo});
            this.cmsControlList.Name = "cmsControlQueue";
            this.cmsControlList.Size = new System.Drawing.Size(181, 132);
            // 
            // tsmiPlayInput
            // 
            this.tsmiPlayInput.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPlayInput.Image")));
            this.tsmiPlayInput.Name = "tsmiPlayInput";
            this.tsmiPlayInput.Size = new System.Drawing.Size(180, 22);
            this.tsmiPlayInput.Text = "Play Media";
            this.tsmiPlayInput.Click += new System.EventHandler(this.tsmiPlayInput_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
            // 
            // tsmiSetOutput
            // 
            this.tsmiSetOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClearOutput});
            this.tsmiSetOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSetOutput.Image")));
            this.tsmiSetOutput.Name = "tsmiSetOutput";
            this.tsmiSetOutput.Size = new System.Drawing.Size(180, 22);
            this.tsmiSetOutput.Text = "Set Output Folder";
            this.tsmiSetOutput.Click += new System.EventHandler(this.tsmiSetOutput_Click);
            // 
            // tsmiClearOutput
            // 
            this.tsmiClearOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsmiClearOutput.Image")));
            this.tsmiClearOutput.Name = "tsmiClearOutput";
            this.tsmiClearOutput.Size = new System.Drawing.Size(101, 22);
            this.tsmiClearOutput.Text = "Clear";
            this.tsmiClearOutput.Click += new System.EventHandler(this.tsmiClearOutput_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(177, 6);
            // 
            // tsmiOpenInput
            // 
            this.tsmiOpenInput.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenInput.Image")));
            this.tsmiOpenInput.Name = "tsmiOpenInput";
            this.tsmiOpenInput.Size = new System.Drawing.Size(180, 22);
            this.tsmiOpenInput.Text = "Open Input Folder";
            this.tsmiOpenInput.Click += new System.EventHandler(this.tsmiOpenInput_Click);
            // 
            // tsmiOpenOutput
            // 
            this.tsmiOpenOutput.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenOutput.Image")));
            this.tsmiOpenOutput.Name = "tsmiOpenOutput";
            this.tsmiOpenOutput.Size = new System.Drawing.Size(180, 22);
            this.tsmiOpenOutput.Text = "Open Output Folder";
            this.tsmiOpenOutput.Click += new System.EventHandler(this.tsmiOpenOutput_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // tsmiMediaInfo
            // 
            this.tsmiMediaInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsmiMediaInfo.Image")));
            this.tsmiMediaInfo.Name = "tsmiMediaInfo";
            this.tsmiMediaInfo.Size = new System.Drawing.Size(180, 22);
            this.tsmiMediaInfo.Text = "Properties";
            this.tsmiMediaInfo.Click += new System.EventHandler(this.tsmiMediaInfo_Click);
            // 
            // tvDetails
            // 
            this.tvDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tvDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvDetails.Location = new System.Drawing.Point(684, 68);
            this.tvDetails.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tvDetails.Name = "tvDetails";
            this.tvDetails.Scrollable = false;
            this.tvDetails.Size = new System.Drawing.Size(252, 184);
            this.tvDetails.TabIndex = 6;
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutput.CustomButton.Image = null;
            this.txtOutput.CustomButton.Location = new System.Drawing.Point(696, 1);
            this.txtOutput.CustomButton.Name = "";
            this.txtOutput.CustomButton.Size = new System.Drawing.Size(23, 23);
            this.txtOutput.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtOutput.CustomButton.TabIndex = 1;
            this.txtOutput.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtOutput.CustomButton.UseSelectable = true;
            this.txtOutput.Lines = new string[] {
        "C:\\"};
            this.txtOutput.Location = new System.Drawing.Point(80, 262);
            this.txtOutput.MaxLength = 32767;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.PasswordChar = '\0';
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput.SelectedText = "";
            this.txtOutput.SelectionLength = 0;
            this.txtOutput.SelectionStart = 0;
            this.txtOutput.ShortcutsEnabled = true;
            this.txtOutput.ShowButton = true;
            this.txtOutput.Size = new System.Drawing.Size(720, 25);
            this.txtOutput.TabIndex = 12;
            this.txtOutput.Text = "C:\\";
            this.txtOutput.UseSelectable = true;
            this.txtOutput.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtOutput.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtOutput.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtOutput_ButtonClick);
            // 
            // togSameInput
            // 
            this.togSameInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.togSameInput.AutoSize = true;
            this.togSameInput.DisplayStatus = false;
            this.togSameInput.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togSameInput.Location = new System.Drawing.Point(887, 266);
            this.togSameInput.Name = "togSameInput";
            this.togSameInput.Size = new System.Drawing.Size(50, 17);
            this.togSameInput.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togSameInput.TabIndex = 15;
            this.togSameInput.Text = "Off";
            this.togSameInput.UseSelectable = true;
            this.togSameInput.CheckedChanged += new System.EventHandler(this.togSameInput_CheckedChanged);
            // 
            // lblSameInput
            // 
            this.lblSameInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSameInput.AutoSize = true;
            this.lblSameInput.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblSameInput.Location = new System.Drawing.Point(806, 267);
            this.lblSameInput.Name = "lblSameInput";
            this.lblSameInput.Size = new System.Drawing.Size(77, 15);
            this.lblSameInput.TabIndex = 17;
            this.lblSameInput.Text = "Same as input";
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Location = new System.Drawing.Point(23, 265);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(50, 19);
            this.lblOutput.TabIndex = 23;
            this.lblOutput.Text = "Output";
            // 
            // tpSpecial
            // 
            this.tpSpecial.Controls.Add(this.grpHardSubRemover);
            this.tpSpecial.Controls.Add(this.grpCIR);
            this.tpSpecial.HorizontalScrollbar = true;
            this.tpSpecial.HorizontalScrollbarBarColor = false;
            this.tpSpecial.HorizontalScrollbarHighlightOnWheel = false;
            this.tpSpecial.HorizontalScrollbarSize = 12;
            this.tpSpecial.Location = new System.Drawing.Point(4, 34);
            this.tpSpecial.Name = "tpSpecial";
            this.tpSpecial.Size = new System.Drawing.Size(912, 372);
            this.tpSpecial.TabIndex = 5;
            this.tpSpecial.Text = "Special";
            this.tpSpecial.VerticalScrollbar = true;
            this.tpSpecial.VerticalScrollbarBarColor = true;
            this.tpSpecial.VerticalScrollbarHighlightOnWheel = true;
            this.tpSpecial.VerticalScrollbarSize = 12;
            // 
            // grpHardSubRemover
            // 
            this.grpHardSubRemover.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpHardSubRemover.BackColor = System.Drawing.Color.Transparent;
            this.grpHardSubRemover.Controls.Add(this.lblRemoverLevel2Level);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverLevel2);
            this.grpHardSubRemover.Controls.Add(this.tbRemoverLevel2);
            this.grpHardSubRemover.Controls.Add(this.togHardSubRemover);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverLink);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverTUT);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverLevel1Level);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverLevel1);
            this.grpHardSubRemover.Controls.Add(this.tbRemoverLevel1);
            this.grpHardSubRemover.Controls.Add(this.udRemoverRight);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverRight);
            this.grpHardSubRemover.Controls.Add(this.udRemoverLeft);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverLeft);
            this.grpHardSubRemover.Controls.Add(this.udRemoverBottom);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverBottom);
            this.grpHardSubRemover.Controls.Add(this.lblObjectRemove);
            this.grpHardSubRemover.Controls.Add(this.udRemoverTop);
            this.grpHardSubRemover.Controls.Add(this.lblRemoverTop);
            this.grpHardSubRemover.Controls.Add(this.lblHardSubRemover);
            this.grpHardSubRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpHardSubRemover.Location = new System.Drawing.Point(13, 74);
            this.grpHardSubRemover.Name = "grpHardSubRemover";
            this.grpHardSubRemover.Size = new System.Drawing.Size(874, 274);
            this.grpHardSubRemover.TabIndex = 53;
            this.grpHardSubRemover.TabStop = false;
            // 
            // lblRemoverLevel2Level
            // 
            this.lblRemoverLevel2Level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemoverLevel2Level.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblRemoverLevel2Level.Location = new System.Drawing.Point(768, 226);
            this.lblRemoverLevel2Level.Name = "lblRemoverLevel2Level";
            this.lblRemoverLevel2Level.Size = new System.Drawing.Size(98, 15);
            this.lblRemoverLevel2Level.TabIndex = 68;
            this.lblRemoverLevel2Level.Text = "50";
            this.lblRemoverLevel2Level.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemoverLevel2
            // 
            this.lblRemoverLevel2.AutoSize = true;
            this.lblRemoverLevel2.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblRemoverLevel2.Location = new System.Drawing.Point(7, 226);
            this.lblRemoverLevel2.Name = "lblRemoverLevel2";
            this.lblRemoverLevel2.Size = new System.Drawing.Size(40, 15);
            this.lblRemoverLevel2.TabIndex = 67;
            this.lblRemoverLevel2.Text = "Level 2";
            // 
            // tbRemoverLevel2
            // 
            this.tbRemoverLevel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRemoverLevel2.BackColor = System.Drawing.Color.Transparent;
            this.tbRemoverLevel2.Enabled = false;
            this.tbRemoverLevel2.LargeChange = 10;
            this.tbRemoverLevel2.Location = new System.Drawing.Point(7, 243);
            this.tbRemoverLevel2.Minimum = 1;
            this.tbRemoverLevel2.MouseWheelBarPartitions = 100;
            this.tbRemoverLevel2.Name = "tbRemoverLevel2";
            this.tbRemoverLevel2.Size = new System.Drawing.Size(859, 23);
            this.tbRemoverLevel2.TabIndex = 66;
            this.tbRemoverLevel2.Text = "metroTrackBar6";
            this.tbRemoverLevel2.ValueChanged += new System.EventHandler(this.tbRemoverLevel2_ValueChanged);
            // 
            // togHardSubRemover
            // 
            this.togHardSubRemover.AutoSize = true;
            this.togHardSubRemover.DisplayStatus = false;
            this.togHardSubRemover.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togHardSubRemover.Location = new System.Drawing.Point(816, 0);
            this.togHardSubRemover.Name = "togHardSubRemover";
            this.togHardSubRemover.Size = new System.Drawing.Size(50, 17);
            this.togHardSubRemover.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togHardSubRemover.TabIndex = 65;
            this.togHardSubRemover.Text = "Off";
            this.togHardSubRemover.UseSelectable = true;
            this.togHardSubRemover.CheckedChanged += new System.EventHandler(this.togHardSubRemover_CheckedChanged);
            // 
            // lblRemoverLink
            // 
            this.lblRemoverLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemoverLink.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoverLink.FontSize = MetroFramework.MetroLinkSize.Tall;
            this.lblRemoverLink.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.lblRemoverLink.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblRemoverLink.Location = new System.Drawing.Point(780, 23);
            this.lblRemoverLink.Name = "lblRemoverLink";
            this.lblRemoverLink.Size = new System.Drawing.Size(83, 26);
            this.lblRemoverLink.Style = MetroFramework.MetroColorStyle.Orange;
            this.lblRemoverLink.TabIndex = 63;
            this.lblRemoverLink.Text = "click here";
            this.lblRemoverLink.UseSelectable = true;
            this.lblRemoverLink.Click += new System.EventHandler(this.lblRemoverLink_Click);
            // 
            // lblRemoverTUT
            // 
            this.lblRemoverTUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemoverTUT.AutoSize = true;
            this.lblRemoverTUT.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblRemoverTUT.Location = new System.Drawing.Point(679, 24);
            this.lblRemoverTUT.Name = "lblRemoverTUT";
            this.lblRemoverTUT.Size = new System.Drawing.Size(105, 25);
            this.lblRemoverTUT.TabIndex = 64;
            this.lblRemoverTUT.Text = "How to use?";
            // 
            // lblRemoverLevel1Level
            // 
            this.lblRemoverLevel1Level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemoverLevel1Level.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblRemoverLevel1Level.Location = new System.Drawing.Point(768, 185);
            this.lblRemoverLevel1Level.Name = "lblRemoverLevel1Level";
            this.lblRemoverLevel1Level.Size = new System.Drawing.Size(98, 15);
            this.lblRemoverLevel1Level.TabIndex = 42;
            this.lblRemoverLevel1Level.Text = "256";
            this.lblRemoverLevel1Level.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemoverLevel1
            // 
            this.lblRemoverLevel1.AutoSize = true;
            this.lblRemoverLevel1.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblRemoverLevel1.Location = new System.Drawing.Point(7, 185);
            this.lblRemoverLevel1.Name = "lblRemoverLevel1";
            this.lblRemoverLevel1.Size = new System.Drawing.Size(38, 15);
            this.lblRemoverLevel1.TabIndex = 41;
            this.lblRemoverLevel1.Text = "Level 1";
            // 
            // tbRemoverLevel1
            // 
            this.tbRemoverLevel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRemoverLevel1.BackColor = System.Drawing.Color.Transparent;
            this.tbRemoverLevel1.Enabled = false;
            this.tbRemoverLevel1.LargeChange = 100;
            this.tbRemoverLevel1.Location = new System.Drawing.Point(7, 202);
            this.tbRemoverLevel1.Maximum = 999;
            this.tbRemoverLevel1.Minimum = 1;
            this.tbRemoverLevel1.MouseWheelBarPartitions = 500;
            this.tbRemoverLevel1.Name = "tbRemoverLevel1";
            this.tbRemoverLevel1.Size = new System.Drawing.Size(859, 23);
            this.tbRemoverLevel1.TabIndex = 40;
            this.tbRemoverLevel1.Text = "metroTrackBar1";
            this.tbRemoverLevel1.Value = 256;
            this.tbRemoverLevel1.ValueChanged += new System.EventHandler(this.tbRemoverLevel1_ValueChanged);
            // 
            // udRemoverRight
            // 
            this.udRemoverRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.udRemoverRight.Enabled = false;
            this.udRemoverRight.Location = new System.Drawing.Point(555, 99);
            this.udRemoverRight.Maximum = new decimal(new int[] {
            2160,
            0,
            0,
            0});
            this.udRemoverRight.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udRemoverRight.Name = "udRemoverRight";
            this.udRemoverRight.Size = new System.Drawing.Size(45, 20);
            this.udRemoverRight.TabIndex = 35;
            this.udRemoverRight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lblRemoverRight
            // 
            this.lblRemoverRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemoverRight.Location = new System.Drawing.Point(598, 99);
            this.lblRemoverRight.Name = "lblRemoverRight";
            this.lblRemoverRight.Size = new System.Drawing.Size(96, 19);
            this.lblRemoverRight.TabIndex = 34;
            this.lblRemoverRight.Text = "Right Edge";
            this.lblRemoverRight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // udRemoverLeft
            // 
            this.udRemoverLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.udRemoverLeft.Enabled = false;
            this.udRemoverLeft.Location = new System.Drawing.Point(298, 99);
            this.udRemoverLeft.Maximum = new decimal(new int[] {
            2160,
            0,
            0,
            0});
            this.udRemoverLeft.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udRemoverLeft.Name = "udRemoverLeft";
            this.udRemoverLeft.Size = new System.Drawing.Size(45, 20);
            this.udRemoverLeft.TabIndex = 33;
            this.udRemoverLeft.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lblRemoverLeft
            // 
            this.lblRemoverLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemoverLeft.Location = new System.Drawing.Point(209, 98);
            this.lblRemoverLeft.Name = "lblRemoverLeft";
            this.lblRemoverLeft.Size = new System.Drawing.Size(96, 19);
            this.lblRemoverLeft.TabIndex = 32;
            this.lblRemoverLeft.Text = "Left Edge";
            this.lblRemoverLeft.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // udRemoverBottom
            // 
            this.udRemoverBottom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.udRemoverBottom.Enabled = false;
            this.udRemoverBottom.Location = new System.Drawing.Point(428, 144);
            this.udRemoverBottom.Maximum = new decimal(new int[] {
            2160,
            0,
            0,
            0});
            this.udRemoverBottom.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udRemoverBottom.Name = "udRemoverBottom";
            this.udRemoverBottom.Size = new System.Drawing.Size(45, 20);
            this.udRemoverBottom.TabIndex = 31;
            this.udRemoverBottom.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lblRemoverBottom
            // 
            this.lblRemoverBottom.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemoverBottom.Location = new System.Drawing.Point(402, 170);
            this.lblRemoverBottom.Name = "lblRemoverBottom";
            this.lblRemoverBottom.Size = new System.Drawing.Size(96, 19);
            this.lblRemoverBottom.TabIndex = 30;
            this.lblRemoverBottom.Text = "Bottom Edge";
            this.lblRemoverBottom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblObjectRemove
            // 
            this.lblObjectRemove.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblObjectRemove.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblObjectRemove.Location = new System.Drawing.Point(364, 95);
            this.lblObjectRemove.Name = "lblObjectRemove";
            this.lblObjectRemove.Size = new System.Drawing.Size(172, 28);
            this.lblObjectRemove.TabIndex = 29;
            this.lblObjectRemove.Text = "Object to be Remove";
            this.lblObjectRemove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // udRemoverTop
            // 
            this.udRemoverTop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.udRemoverTop.Enabled = false;
            this.udRemoverTop.Location = new System.Drawing.Point(428, 56);
            this.udRemoverTop.Maximum = new decimal(new int[] {
            2160,
            0,
            0,
            0});
            this.udRemoverTop.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udRemoverTop.Name = "udRemoverTop";
            this.udRemoverTop.Size = new System.Drawing.Size(45, 20);
            this.udRemoverTop.TabIndex = 28;
            this.udRemoverTop.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // lblRemoverTop
            // 
            this.lblRemoverTop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemoverTop.Location = new System.Drawing.Point(409, 27);
            this.lblRemoverTop.Name = "lblRemoverTop";
            this.lblRemoverTop.Size = new System.Drawing.Size(83, 19);
            this.lblRemoverTop.TabIndex = 27;
            this.lblRemoverTop.Text = "Top Edge";
            this.lblRemoverTop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblHardSubRemover
            // 
            this.lblHardSubRemover.AutoSize = true;
            this.lblHardSubRemover.Location = new System.Drawing.Point(6, -3);
            this.lblHardSubRemover.Name = "lblHardSubRemover";
            this.lblHardSubRemover.Size = new System.Drawing.Size(199, 19);
            this.lblHardSubRemover.TabIndex = 22;
            this.lblHardSubRemover.Text = "Hardsub / Logo Remover (BETA)";
            // 
            // grpCIR
            // 
            this.grpCIR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCIR.BackColor = System.Drawing.Color.Transparent;
            this.grpCIR.Controls.Add(this.lblCIRStyle);
            this.grpCIR.Controls.Add(this.cboCIR);
            this.grpCIR.Controls.Add(this.lblCIR);
            this.grpCIR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpCIR.Location = new System.Drawing.Point(13, 14);
            this.grpCIR.Name = "grpCIR";
            this.grpCIR.Size = new System.Drawing.Size(874, 54);
            this.grpCIR.TabIndex = 52;
            this.grpCIR.TabStop = false;
            // 
            // lblCIRStyle
            // 
            this.lblCIRStyle.AutoSize = true;
            this.lblCIRStyle.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblCIRStyle.Location = new System.Drawing.Point(6, 24);
            this.lblCIRStyle.Name = "lblCIRStyle";
            this.lblCIRStyle.Size = new System.Drawing.Size(30, 15);
            this.lblCIRStyle.TabIndex = 26;
            this.lblCIRStyle.Text = "Style";
            // 
            // cboCIR
            // 
            this.cboCIR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCIR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCIR.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.cboCIR.FormattingEnabled = true;
            this.cboCIR.ItemHeight = 19;
            this.cboCIR.Items.AddRange(new object[] {
            "Disable",
            "Style 01",
            "Style 02",
            "Style 03",
            "Style 04",
            "Style 05",
            "Style 06",
            "Style 07",
            "Style 08",
            "Style 09",
            "Style 10"});
            this.cboCIR.Location = new System.Drawing.Point(42, 19);
            this.cboCIR.Name = "cboCIR";
            this.cboCIR.Size = new System.Drawing.Size(824, 25);
            this.cboCIR.TabIndex = 25;
            this.cboCIR.UseSelectable = true;
            // 
            // lblCIR
            // 
            this.lblCIR.AutoSize = true;
            this.lblCIR.Location = new System.Drawing.Point(6, -3);
            this.lblCIR.Name = "lblCIR";
            this.lblCIR.Size = new System.Drawing.Size(342, 19);
            this.lblCIR.TabIndex = 22;
            this.lblCIR.Text = "Cross-Interlace Repairer (Only for Blu-Ray 1920x1080 file)";
            // 
            // tpLogo
            // 
            this.tpLogo.Controls.Add(this.grpLogoSubtitle);
            this.tpLogo.Controls.Add(this.grpLogo);
            this.tpLogo.HorizontalScrollbar = true;
            this.tpLogo.HorizontalScrollbarBarColor = false;
            this.tpLogo.HorizontalScrollbarHighlightOnWheel = false;
            this.tpLogo.HorizontalScrollbarSize = 12;
            this.tpLogo.Location = new System.Drawing.Point(4, 34);
            this.tpLogo.Name = "tpLogo";
            this.tpLogo.Size = new System.Drawing.Size(912, 372);
            this.tpLogo.TabIndex = 4;
            this.tpLogo.Text = "Logo";
            this.tpLogo.VerticalScrollbar = true;
            this.tpLogo.VerticalScrollbarBarColor = true;
            this.tpLogo.VerticalScrollbarHighlightOnWheel = true;
            this.tpLogo.VerticalScrollbarSize = 12;
            // 
            // grpLogoSubtitle
            // 
            this.grpLogoSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLogoSubtitle.BackColor = System.Drawing.Color.Transparent;
            this.grpLogoSubtitle.Controls.Add(this.togLogoSubtitle);
            this.grpLogoSubtitle.Controls.Add(this.txtLogoSubtitle);
            this.grpLogoSubtitle.Controls.Add(this.lblLogoSubtitleFile);
            this.grpLogoSubtitle.Controls.Add(this.lblLogoSubtitle);
            this.grpLogoSubtitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpLogoSubtitle.Location = new System.Drawing.Point(13, 312);
            this.grpLogoSubtitle.Name = "grpLogoSubtitle";
            this.grpLogoSubtitle.Size = new System.Drawing.Size(874, 68);
            this.grpLogoSubtitle.TabIndex = 60;
            this.grpLogoSubtitle.TabStop = false;
            // 
            // togLogoSubtitle
            // 
            this.togLogoSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.togLogoSubtitle.AutoSize = true;
            this.togLogoSubtitle.DisplayStatus = false;
            this.togLogoSubtitle.FontWeight = MetroFramework.MetroLinkWeight.Light;
            this.togLogoSubtitle.Location = new System.Drawing.Point(814, 0);
            this.togLogoSubtitle.Name = "togLogoSubtitle";
            this.togLogoSubtitle.Size = new System.Drawing.Size(50, 17);
            this.togLogoSubtitle.Style = MetroFramework.MetroColorStyle.Magenta;
            this.togLogoSubtitle.TabIndex = 66;
            this.togLogoSubtitle.Text = "Off";
            this.togLogoSubtitle.UseSelectable = true;
            this.togLogoSubtitle.CheckedChanged += new System.EventHandler(this.togLogoSubtitle_CheckedChanged);
            // 
            // txtLogoSubtitle
            // 
            this.txtLogoSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogoSubtitle.CustomButton.Image = null;
            this.txtLogoSubtitle.CustomButton.Location = new System.Drawing.Point(777, 1);
            this.txtLogoSubtitle.CustomButton.Name = "";
            this.txtLogoSubtitle.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txtLogoSubtitle.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txtLogoSubtitle.CustomButton.TabIndex = 1;
            this.txtLogoSubtitle.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txtLogoSubtitle.CustomButton.UseSelectable = true;
            this.txtLogoSubtitle.Enabled = false;
            this.txtLogoSubtitle.Lines = new string[0];
            this.txtLogoSubtitle.Location = new System.Drawing.Point(65, 30);
            this.txtLogoSubtitle.MaxLength = 32767;
            this.txtLogoSubtitle.Name = "txtLogoSubtitle";
            this.txtLogoSubtitle.PasswordChar = '\0';
            this.txtLogoSubtitle.PromptText = "Please Select File";
            this.txtLogoSubtitle.ReadOnly = true;
            this.txtLogoSubtitle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLogoSubtitle.SelectedText = "";
            this.txtLogoSubtitle.SelectionLength = 0;
            this.txtLogoSubtitle.SelectionStart = 0;
            this.txtLogoSubtitle.ShortcutsEnabled = true;
            this.txtLogoSubtitle.ShowButton = true;
            this.txtLogoSubtitle.ShowClearButton = true;
            this.txtLogoSubtitle.Size = new System.Drawing.Size(799, 23);
            this.txtLogoSubtitle.TabIndex = 52;
            this.txtLogoSubtitle.UseSelectable = true;
            this.txtLogoSubtitle.WaterMark = "Please Select File";
            this.txtLogoSubtitle.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txtLogoSubtitle.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txtLogoSubtitle.ButtonClick += new MetroFramework.Controls.MetroTextBox.ButClick(this.txtLogoSubtitle_ButtonClick);
            // 
            // lblLogoSubtitleFile
            // 
            this.lblLogoSubtitleFile.AutoSize = true;
            this.lblLogoSubtitleFile.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblLogoSubtitleFile.Location = new System.Drawing.Point(7, 34);
            this.lblLogoSubtitleFile.Name = "lblLogoSubtitleFile";
            this.lblLogoSubtitleFile.Size = new System.Drawing.Size(52, 15);
            this.lblLogoSubtitleFile.TabIndex = 54;
            this.lblLogoSubtitleFile.Text = "Logo File";
            // 
            // lblLogoSubtitle
            // 
            this.lblLogoSubtitle.AutoSize = true;
            this.lblLogoSubtitle.Location = new System.Drawing.Point(6, -3);
            this.lblLogoSubtitle.Name = "lblLogoSubtitle";
            this.lblLogoSubtitle.Size = new System.Drawing.Size(118, 19);
            this.lblLogoSubtitle.TabIndex = 22;
            this.lblLogoSubtitle.Text = "Subtitle Logo (.ass)";
            // 
            // grpLogo
            // 
            this.grpLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLogo.BackColor = System.Drawing.Color.Transparent;
            this.grpLogo.Controls.Add(this.lblHowtoUseLink);
            this.grpLogo.Controls.Add(this.togLogo);
            this.grpLogo.Controls.Add(this.lblHowtoUse);
            this.grpLogo.Controls.Add(this.grpLogoSetting);
            this.grpLogo.Controls.Add(this.grpLogoTime);
            this.grpLogo.Controls.Add(this.txtLogo);
            this.grpLogo.Controls.Add(this.lblLogoFile);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
