/*
 * Drives the main form end to end. Each test adds generated clips to the queue and changes
 * controls. It then calls the form's private click handlers by name through the App fixture and
 * polls with App.Until until row status text such as "Done", "Error" or "Skip" appears. After that
 * it checks output files, toasts and the real ffmpeg and ffplay processes. Processes are found and
 * inspected through /proc: stat gives the state and parent id, cmdline gives the arguments. Each
 * EncodeTests instance resets the shared fixture and sends output to a new folder.
 * PreviewExitTests reuses that constructor together with Open and Player inside an isolated run.
 */
using MetroFramework.Controls;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace IxreNix.Tests
{
    /// <summary>
    /// Encoding the checked rows, the queue menu, the process warning, preview and compare.
    /// </summary>
    [Collection("App")]
    public class EncodeTests
    {
        private readonly App app;
        /// <summary>
        /// A folder unique to this instance under App.Data, so the file listings below see only
        /// this test's encodes.
        /// </summary>
        private readonly string output;

        public EncodeTests(App app)
        {
            this.app = app;
            app.Reset();
            // The "N" format gives 32 hex digits without hyphens; nothing here creates the folder,
            // so a test whose encode fails may find it missing.
            output = Path.Combine(App.Data, "out-" + Guid.NewGuid().ToString("N"));
            app.Do(() => app.Get<MetroTextBox>("txtOutput").Text = output);
        }

        /// <summary>
        /// The real button is passed as sender; the pause test also uses this call to resume a
        /// paused encode.
        /// </summary>
        private void Start() => app.Call("btnStart_Click", app.Get<MetroButton>("btnStart"), EventArgs.Empty);

        private void Menu(string handler) => app.Click(handler);

        /// <summary>
        /// Clicks without waiting for the handler, which waits for the player it opens.
        /// </summary>
        internal void Open(string handler) => app.Main.BeginInvoke((Action)(() => typeof(frmMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Main, new object[] { app.Main, EventArgs.Empty })));

        /// <summary>
        /// The encoder the program runs now, once it has started.
        /// </summary>
        private Process Encoder() => App.Until(() => app.Do(() =>
        {
            // The form's private ffmpeg field counts only while a running ffmpeg process has the
            // same id, so a Process object of an encode that has ended is not taken; returning
            // null keeps App.Until polling.
            Process p = app.Get<Process>("ffmpeg");
            return p != null && Process.GetProcessesByName("ffmpeg").Any(r => r.Id == p.Id) ? p : null;
        }), 30);

        /// <summary>
        /// The process name in stat is wrapped in parentheses and may hold spaces, so the text is
        /// split at ')' and the first letter after it is the state; the pause test waits for 'T', a
        /// stopped process.
        /// </summary>
        private static char State(int pid) => File.ReadAllText($"/proc/{pid}/stat").Split(')')[1].Trim()[0];

        /// <summary>
        /// The player the program has started, once it runs; players of other programs, running or
        /// ended, are passed over.
        /// </summary>
        internal static Process Player() => App.Until(() => Process.GetProcessesByName("ffplay").FirstOrDefault(p =>
        {
            // After the ')' come the state and then the parent pid, so field 1 is the parent;
            // matching it to this process, which hosts the program, keeps players of other
            // programs out. An IOException from a player that ended between listing and reading
            // skips that player.
            try { return File.ReadAllText($"/proc/{p.Id}/stat").Split(')')[1].Trim().Split(' ')[1] == Process.GetCurrentProcess().Id.ToString(); }
            catch (IOException) { return false; }
        }), 30);

        /// <summary>
        /// Changes a control through app.Do, then waits until every selected row's kQueue entry
        /// meets applied; Where pairs each Kq entry with the list item at the same index, so Kq and
        /// the list view must stay in the same order.
        /// </summary>
        private void Set<T>(string control, Action<T> change, Func<kQueue, bool> applied) where T : Control
        {
            T c = app.Get<T>(control);
            app.Do(() => change(c));
            // All over an empty selection is true, so with no row selected the wait ends at once.
            App.Until(() => app.Kq.Where((k, i) => app.Do(() => app.Queue.Items[i].Selected)).All(applied), 10);
        }

        [Fact]
        public void EncodesTheCheckedRowsToMp4AndMkvWithCrc32InTheNames()
        {
            app.Configs(c => c.IsCRC32 = true);
            app.Add(App.Clip("e1.mp4"), App.Clip("e2.mkv"), App.Clip("e3.mp4"));
            // With the third row unchecked, only rows 0 and 1 are encoded, and row 2 must still
            // read Ready afterwards.
            app.Do(() => app.Queue.Items[2].Checked = false);
            app.Select(1);
            // Only row 1 is selected here, so only e2.mkv gets FLAC, which the applied check
            // expects as format 1; row 0 keeps AAC, as asserted below.
            Set<MetroComboBox>("cboAudioFormat", c => c.SelectedIndex = (int)AudioFormat.FLAC, k => k.Audio.Format == 1);
            app.Select(0);

            Start();
            App.Until(() => app.Status(0) == "Done" && app.Status(1) == "Done", 60);

            string[] files = Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            Assert.Equal(2, files.Length);
            // Each name is the base name, a space, eight upper-case hex digits in brackets, then
            // _1 or _2 for the first or second row, keeping the input's container.
            Assert.Matches(@"^e1 \[[0-9A-F]{8}\]_1\.mp4$", files[0]);
            Assert.Matches(@"^e2 \[[0-9A-F]{8}\]_2\.mkv$", files[1]);
            foreach (string f in files)
                Assert.Equal(Regex.Match(f, @"\[(.*)\]").Groups[1].Value, kHash.Calc(Path.Combine(output, f)));
            MediaInfoLib.MediaInfo mi = new MediaInfoLib.MediaInfo();
            mi.Open(Path.Combine(output, files[1]));
            Assert.Equal("FLAC", mi.Get(MediaInfoLib.StreamKind.Audio, 0, "Format"));
            mi.Open(Path.Combine(output, files[0]));
            Assert.Equal("AAC", mi.Get(MediaInfoLib.StreamKind.Audio, 0, "Format"));

            Assert.Equal("Ready", app.Status(2));
            // Encoded rows come out unchecked. tvDetails shows the last encoded file, e2.mkv,
            // whose fifth child node starts with the input size, and Notification.FilePath points
            // at that last output.
            Assert.False(app.Do(() => app.Queue.Items[0].Checked));
            TreeView details = app.Get<TreeView>("tvDetails");
            Assert.Equal("e2.mkv", app.Do(() => details.Nodes[0].Text));
            Assert.StartsWith("Input Size : ", app.Do(() => details.Nodes[0].Nodes[4].Text));
            Assert.Equal(Path.Combine(output, files[1]), Notification.FilePath);
            Assert.Contains("Your encode have been completed.", app.Toasts());
        }

        [Fact]
        public void TheScriptGetsACopyOfTheSubtitleWhoseUnknownStylesBecomeDefault()
        {
            string clip = App.Clip("as1.mp4"), sub = Path.Combine(App.Data, "as1.ass");
            File.WriteAllLines(sub, new[] { "[V4+ Styles]", "Style: Default,Arial,20", "Style: Sign,Arial,20", "[Events]",
                "Dialogue: 0,0:00:00.00,0:00:01.00,Sign,,0,0,0,,Kept", "Dialogue: 0,0:00:01.00,0:00:02.00,Lost,,0,0,0,,Lost and found" });
            app.Add(clip);

            // No encode runs here. FunctionAVS alone must write the subtitle copy s_sub.ass under
            // the startup tmp folder, using as1.ass, which shares the clip's base name.
            app.Call("FunctionAVS", 0, "sub.avs", 0);

            string[] copy = File.ReadAllLines(App.StartupFile("tmp", "s_sub.ass"));
            Assert.Equal("Dialogue: 0,0:00:00.00,0:00:01.00,Sign,,0,0,0,,Kept", copy[4]);
            Assert.Equal("Dialogue: 0,0:00:01.00,0:00:02.00,Default,,0,0,0,,Lost and found", copy[5]);
        }

        [Fact]
        public void AnEncoderThisMachineLacksMarksTheRowError()
        {
            app.Add(App.Clip("n1.mp4"));
            app.Select(0);
            // Encoder index 3 is set for the only row. The run must end in Error with no file
            // written.
            Set<MetroComboBox>("cboVideoEncoder", c => c.SelectedIndex = 3, k => k.Video.Encoder == 3);

            Start();

            App.Until(() => app.Status(0) == "Error", 60);
            // The output folder may never be created, so a missing folder counts as empty.
            Assert.False(Directory.Exists(output) && Directory.GetFiles(output).Any());
            Assert.Contains("Conversion failed!", app.Toasts());
        }

        [Fact]
        public void AListedProgramRunningIsWarnedAboutBeforeTheEncodeStarts()
        {
            // App.Running starts a real process named obs; finally kills it whatever the outcome.
            Process running = App.Running("obs");
            try
            {
                app.Add(App.Clip("w1.mp4"));
                app.Select(0);

                // Cancel in the Warning dialog must leave bgThread idle and the row Ready. The
                // second Start checks that obs is the only entry in the dialog's single list box,
                // then presses Continue and the encode finishes.
                string title = app.Dialog(Start, App.Press("Cancel"));
                Assert.Equal("Warning", title);
                Assert.False(app.Do(() => app.Get<System.ComponentModel.BackgroundWorker>("bgThread").IsBusy));
                Assert.Equal("Ready", app.Status(0));

                app.Dialog(Start, dialog =>
                {
                    Assert.Contains("obs", App.All<ListBox>(dialog).Single().Items.Cast<string>());
                    App.Press("Continue")(dialog);
                });
                App.Until(() => app.Status(0) == "Done", 60);
            }
            finally
            {
                running.Kill();
            }
        }

        [Fact]
        public void PauseStopsTheEncoderStartResumesItAndStopEndsTheQueue()
        {
            // A 20-length 1280x720 clip at preset index 0, which RulesTests maps to -preset
            // veryslow for encoder 0, keeps the encode running long enough to pause it.
            string slow = App.Clip("slow.mp4", "1280x720", 20);
            app.Add(slow, slow);
            app.Select(0, 1);
            Set<MetroComboBox>("cboVideoPreset", c => c.SelectedIndex = 0, k => k.Video.Preset == 0);
            app.Select(0);

            Start();
            Process encoder = Encoder();
            // Pause must show Pause at once and bring the encoder process to stopped state 'T';
            // the next Start resumes it, seen as the state leaving 'T'.
            Menu("tsmiPause_Click");
            Assert.Equal("Pause", app.Status(0));
            App.Until(() => State(encoder.Id) == 'T', 10);

            Start();
            App.Until(() => State(encoder.Id) != 'T', 10);

            // An unrelated ffmpeg started by the test must outlive Stop. Stop marks the running
            // row Skip, leaves row 1 Ready and lets bgThread finish.
            Process other = App.Running("ffmpeg");
            try
            {
                Menu("tsmiStop_Click");
                App.Until(() => !app.Do(() => app.Get<System.ComponentModel.BackgroundWorker>("bgThread").IsBusy), 30);
                Assert.Equal("Skip", app.Status(0));
                Assert.Equal("Ready", app.Status(1));
                Assert.Contains("Stop!!", app.Toasts());
                Assert.False(other.HasExited);
            }
            finally
            {
                other.Kill();
            }
        }

        [Fact]
        public void SkipEndsTheCurrentEncodeAndGoesOnWithTheNext()
        {
            string slow = App.Clip("slow2.mp4", "1280x720", 20);
            app.Add(slow, App.Clip("k2.mp4"));
            app.Select(0);
            Set<MetroComboBox>("cboVideoPreset", c => c.SelectedIndex = 0, k => k.Video.Preset == 0);

            Start();
            Process first = Encoder();
            // Skip must end the first encoder and go on to row 1, while the unrelated ffmpeg keeps
            // running.
            Process other = App.Running("ffmpeg");
            try
            {
                Menu("tsmiSkip_Click");

                App.Until(() => app.Status(1) == "Done", 60);
                Assert.Equal("Skip", app.Status(0));
                Assert.True(first.HasExited);
                Assert.False(other.HasExited);
            }
            finally
            {
                other.Kill();
            }
        }

        [Fact]
        public void StopAfterCurrentLetsTheCurrentEncodeFinish()
        {
            string clip = App.Clip("c1.mp4", "640x360", 6);
            app.Add(clip, clip);
            app.Select(0);

            Start();
            // Waiting for the encoder makes the menu act while row 0 is actually encoding. Row 0
            // then ends Done and row 1 is never started.
            Encoder();
            Menu("tsmiStopAfterCurrent_Click");

            App.Until(() => !app.Do(() => app.Get<System.ComponentModel.BackgroundWorker>("bgThread").IsBusy), 60);
            Assert.Equal("Done", app.Status(0));
            Assert.Equal("Ready", app.Status(1));
        }

        [Fact]
        public void Sdl2PreviewWhileEncodingAndMtInTheScript()
        {
            app.Configs(c => { c.IsSDL2 = true; c.IsMT = true; });
            app.Add(App.Clip("v1.mp4", "640x360", 4));
            app.Select(0);

            Start();
            Process encoder = Encoder();
            // /proc cmdline separates arguments with NUL bytes; turning them into spaces lets the
            // whole command be matched as one string.
            string command = File.ReadAllText($"/proc/{encoder.Id}/cmdline").Replace('\0', ' ');
            Assert.Contains("-f sdl2 IXRENIX", command);
            // The newest a_*.avs by last write time is taken, since the tmp folder can hold
            // several of them.
            string script = Directory.GetFiles(App.StartupFile("tmp"), "a_*.avs").OrderBy(File.GetLastWriteTime).Last();
            Assert.Equal("DO_NOT_DELETE_ME(MT=True)", File.ReadAllText(script));

            App.Until(() => app.Status(0) == "Done", 60);
        }

        [Fact]
        public void AProgressLineWithoutATimeOrUnderASecondShowsItsPercent()
        {
            string go = Path.Combine(App.Data, "go"), end = Path.Combine(App.Data, "end");
            // The program's codecs/ffmpeg.exe is overwritten with the bash script below; the .kept
            // copy is put back in finally.
            string encoder = App.StartupFile("codecs", "ffmpeg.exe"), kept = encoder + ".kept";
            File.Copy(encoder, kept, true);
            // An encoder whose first progress line has no time yet and whose next one is at 0.48 s.
            File.WriteAllText(encoder, "#!/bin/bash\n" +
                "echo '  Duration: 00:01:00.00, start: 0.000000, bitrate: 100 kb/s' >&2\n" +
                "echo 'frame=    0 fps=0.0 q=0.0 size=       0kB time=N/A bitrate=N/A speed=N/A' >&2\n" +
                $"until [ -e '{go}' ]; do sleep 0.1; done\n" +
                "echo 'frame=   12 fps= 24 q=28.0 size=       1kB time=00:00:00.48 bitrate=  17.1kbits/s speed=0.96x' >&2\n" +
                $"until [ -e '{end}' ]; do sleep 0.1; done\n" +
                "exit 1\n");
            try
            {
                app.Add(App.Clip("t1.mp4"));
                app.Select(0);

                Start();
                // The first progress line has time=N/A and must show 0.00%. Creating go releases
                // the line at 0.48 s of the 60 s duration, and 0.48 / 60 = 0.008 shows as 0.80%.
                App.Until(() => app.Status(0) == "0.00%", 30);
                File.WriteAllText(go, "");
                App.Until(() => app.Status(0) == "0.80%", 30);
                File.WriteAllText(end, "");
                // Once end exists, the script exits with code 1, and the row is expected to turn
                // Skip.
                App.Until(() => app.Status(0) == "Skip", 30);
            }
            finally
            {
                File.Copy(kept, encoder, true);
                File.Delete(kept);
                File.Delete(go);
                File.Delete(end);
            }
        }

        [Fact]
        public void AClipOfUnknownLengthPreviewsAndEncodes()
        {
            // The options string "-live 1" is passed to App.Clip for this clip only.
            app.Add(App.Clip("live.mkv", options: "-live 1"));
            app.Select(0);

            Open("btnPreview_Click");
            Process player = Player();
            // The plugin is deleted once the player has printed its "Duration: N/A" line.
            App.Until(() => KpluginsAPI.AvsiPath != null && !File.Exists(KpluginsAPI.AvsiPath), 30);
            player.Kill();
            // Subitem 7 holds the preview flag as bool text; killing the player must bring it back
            // to False before encoding.
            App.Until(() => app.Do(() => app.Queue.Items[0].SubItems[7].Text) == bool.FalseString, 10);

            Start();
            App.Until(() => app.Status(0) == "Done", 60);
        }

        [Fact]
        public void PreviewAndCompareModesOpenThePlayerAndClearTheFlagWhenItCloses()
        {
            app.Add(App.Clip("pv.mp4", "320x240", 30));
            app.Select(0);
            foreach (string handler in new[] { "btnPreview_Click", "tsmiCompare1_Click", "tsmiCompare2_Click", "tsmiCompare3_Click", "tsmiCompare4_Click" })
            {
                Open(handler);
                Process player = Player();
                // Preview and all four compare modes pass the same window title: [1], the clip
                // length 00:00:30 from the 30-length clip, and the file name.
                Assert.Contains("-window_title [1] | 00:00:30 | pv.mp4", File.ReadAllText($"/proc/{player.Id}/cmdline").Replace('\0', ' '));
                // The flag turns True while the player runs and False once it is killed, for each
                // handler in turn.
                App.Until(() => app.Do(() => app.Queue.Items[0].SubItems[7].Text) == bool.TrueString, 10);
                player.Kill();
                App.Until(() => app.Do(() => app.Queue.Items[0].SubItems[7].Text) == bool.FalseString, 10);
            }
        }
    }

    /// <summary>
    /// Exit with a preview open, in an AppDomain of its own.
    /// </summary>
    public class PreviewExitTests
    {
        [Fact]
        public void ExitWithAPreviewOpenEndsTheProgram() => App.Isolated(ExitWithAPreviewOpen);

        private static void ExitWithAPreviewOpen()
        {
            // A new App and an EncodeTests built over it give Reset, a fresh output folder, Open
            // and Player without the collection fixture.
            App app = new App();
            EncodeTests tests = new EncodeTests(app);
            app.Add(App.Clip("ex.mp4", "320x240", 30));
            app.Select(0);
            tests.Open("btnPreview_Click");
            Process player = EncodeTests.Player();
            app.Click("tsmiExit_Click");
            app.Ended();
            // After Exit, the ffplay started by the preview must end within 10000 ms.
            Assert.True(player.WaitForExit(10000));
        }
    }
}
