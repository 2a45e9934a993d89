/*
 * Checks the queue side of the main form through the shared App fixture. Files and folders are
 * added through the form's handlers, with file and folder dialogs answered by App.Dialog. Each
 * test compares the list view rows with app.Kq, the per-row kQueue entries, which stay in the same
 * order as the rows. Subitem 6 of a row holds its own output folder and subitem 7 its preview
 * flag, which blocks deletion. Programs the form launches, such as explorer.exe, xdg-open and
 * notepad.exe, are read back as lines from App.Shell().
 */
using MetroFramework.Controls;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxreNix.Tests
{
    /// <summary>
    /// Adding, selecting, editing and removing queue rows, output folders, opening and Media Info.
    /// </summary>
    [Collection("App")]
    public class QueueTests
    {
        private readonly App app;

        public QueueTests(App app)
        {
            this.app = app;
            app.Reset();
        }

        [Fact]
        public void AddFilesTakesVideosOnlyAndLoadsTheSameNamedSubtitle()
        {
            string a = App.Clip("q1.mp4"), b = App.Clip("q2.mkv");
            File.WriteAllText(Path.Combine(App.Data, "q1.ass"), "[Script Info]");
            File.WriteAllText(Path.Combine(App.Data, "notes.txt"), "not a video");

            // notes.txt goes in with the videos but is not queued; q1.ass shares q1.mp4's base
            // name and so becomes row 0's subtitle.
            app.Add(a, b, Path.Combine(App.Data, "notes.txt"));

            Assert.Equal(new[] { "q1.mp4", "q2.mkv" }, app.Do(() => app.Queue.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
            Assert.Equal(new[] { "q1.mp4", "q2.mkv" }, app.Kq.Select(k => k.File));
            // The stored path may use backslashes, so they are turned into slashes before
            // comparing.
            Assert.Equal(Path.Combine(App.Data, "q1") + ".ass", app.Kq[0].Subtitle.File.Replace('\\', '/'));
            Assert.Equal(Environment.ProcessorCount.ToString(), app.Kq[0].System.Threads);
            // Cores and Ram are only checked to be positive numbers, while Threads must equal the
            // logical processor count.
            Assert.True(int.Parse(app.Kq[0].System.Cores) > 0 && int.Parse(app.Kq[0].System.Ram) > 0);

            app.Configs(c => c.IsAutoLoadSub = false);
            app.Do(() => app.Get<MetroTextBox>("txtSubtitle").Text = "");
            app.Add(a);
            // With auto-load off and the box empty, the third row, Kq[2], gets an empty subtitle.
            Assert.Equal("", app.Kq[2].Subtitle.File);
        }

        [Fact]
        public void AddFolderQueuesTheVideosInIt()
        {
            string folder = Path.Combine(App.Data, "folder");
            Directory.CreateDirectory(folder);
            File.Copy(App.Clip("f1.mp4"), Path.Combine(folder, "f1.mp4"), true);
            // The upper-case .AVI is still taken. The order of the added rows is not asserted,
            // hence the OrderBy.
            File.Copy(App.Clip("f2.avi"), Path.Combine(folder, "f2.AVI"), true);
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "");

            app.Dialog(() => app.Click("tsmiAddFolder_Click"), App.Folder(folder));

            Assert.Equal(new[] { "f1.mp4", "f2.AVI" }, app.Kq.Select(k => k.File).OrderBy(f => f));
        }

        [Fact]
        public void SelectingARowLoadsItsSettingsAndEditsGoBackToTheSelectedRows()
        {
            string a = App.Clip("s1.mp4");
            app.Add(a, a, a);
            MetroTrackBar quality = app.Get<MetroTrackBar>("tbVideo");

            app.Select(0, 2);
            app.Do(() => quality.Value = 25);
            App.Until(() => app.Kq[0].Video.Quality == 25 && app.Kq[2].Video.Quality == 25, 10);
            // Only rows 0 and 2 were selected, so row 1 keeps the default quality of 20.
            Assert.Equal(20, app.Kq[1].Video.Quality);

            app.Select(1);
            // Selecting row 1 alone loads its 20 back into the track bar. tcQueue is visible while
            // a row is selected and hidden once Select() leaves none selected.
            App.Until(() => app.Do(() => quality.Value) == 20, 10);
            Assert.True(app.Do(() => app.Get<MetroTabControl>("tcQueue").Visible));
            app.Select();
            App.Until(() => !app.Do(() => app.Get<MetroTabControl>("tcQueue").Visible), 10);
        }

        [Fact]
        public void EachFilePickerTakesItsOwnKindOfFile()
        {
            string a = App.Clip("p1.mp4");
            app.Add(a);
            app.Select(0);
            // Each entry gives a box name, a file of the kind that box takes, and a file it must
            // refuse.
            string[][] pickers =
            {
                new[] { "txtSubtitle", "sub.srt", "sub.mp3" },
                new[] { "txtIntro", "intro.png", "intro.ass" },
                new[] { "txtIntroMusic", "intro.flac", "intro.png" },
                new[] { "txtEndCard", "end.mkv", "end.mp3" },
                new[] { "txtEndCardMusic", "end.mp3", "end.mkv" },
                new[] { "txtKaraokeOP", "op.ass", "op.png" },
                new[] { "txtKaraokeED", "ed.ass", "ed.mp4" },
                new[] { "txtIntroTransition", "it.mov", "it.mp4" },
                new[] { "txtIntroTransitionOverlay", "io.mov", "io.png" },
                new[] { "txtEndCardTransition", "et.mov", "et.mp4" },
                new[] { "txtEndCardTransitionOverlay", "eo.mov", "eo.png" },
                new[] { "txtLogo", "logo.png", "logo.jpg" },
                new[] { "txtLogoSubtitle", "logo.ass", "logo.mov" },
            };
            foreach (string[] p in pickers)
            {
                MetroTextBox box = app.Get<MetroTextBox>(p[0]);
                string good = Path.Combine(App.Data, p[1]), bad = Path.Combine(App.Data, p[2]);
                File.WriteAllText(good, "");
                File.WriteAllText(bad, "");
                app.Do(() => box.Text = "");
                // The handler named after the box plus _ButtonClick opens a picker answered with
                // one file; a refused file must leave the box empty.
                app.Dialog(() => app.Call(p[0] + "_ButtonClick", box, EventArgs.Empty), App.Files(bad));
                Assert.Equal("", app.Do(() => box.Text));
                app.Dialog(() => app.Call(p[0] + "_ButtonClick", box, EventArgs.Empty), App.Files(good));
                Assert.Equal(good, app.Do(() => box.Text));
            }
            // The subtitle picked through txtSubtitle is also stored in the selected row's kQueue.
            Assert.Equal(Path.Combine(App.Data, "sub.srt"), app.Kq[0].Subtitle.File);
        }

        [Fact]
        public void DeleteRemovesSelectedRowsButNotWhileAPreviewIsOpen()
        {
            string a = App.Clip("d1.mp4");
            app.Add(a, a, a, a);
            ListView queue = app.Queue;

            app.Select(1, 2);
            app.Call("btnDel_Click", app.Get<MetroButton>("btnDel"), EventArgs.Empty);
            Assert.True(app.Do(() => app.Get<ContextMenuStrip>("cmsControlFileDelete").Visible));
            // btnDel opens a context menu showing the number of selected rows. The menu is closed
            // before its delete item is clicked, which leaves 2 of the 4 rows.
            Assert.Equal("Delete Queue (2 selected)", app.Do(() => app.Get<ToolStripMenuItem>("tsmiDeleteFile").Text));
            app.Do(() => app.Get<ContextMenuStrip>("cmsControlFileDelete").Close());
            app.Click("tsmiDeleteFile_Click");
            Assert.Equal(2, app.Kq.Count);
            Assert.Equal(2, app.Do(() => queue.Items.Count));

            app.Call("lstQueue_KeyDown", queue, new KeyEventArgs(Keys.Control | Keys.A));
            Assert.Equal(2, app.Do(() => queue.SelectedItems.Count));
            // Marking row 1 as previewing makes Delete remove nothing. btnDel then shows a MsgBox
            // instead of the menu and disables the menu.
            app.Do(() => queue.Items[1].SubItems[7].Text = bool.TrueString);
            app.Call("lstQueue_KeyDown", queue, new KeyEventArgs(Keys.Delete));
            Assert.Equal(2, app.Kq.Count);
            string warning = app.Dialog(() => app.Call("btnDel_Click", app.Get<MetroButton>("btnDel"), EventArgs.Empty), App.Press("OK"));
            Assert.Equal("MsgBox", warning);
            Assert.False(app.Do(() => app.Get<ContextMenuStrip>("cmsControlFileDelete").Enabled));

            app.Do(() => queue.Items[1].SubItems[7].Text = bool.FalseString);
            // With the flag back to False, Delete removes both rows selected by Ctrl+A.
            app.Call("lstQueue_KeyDown", queue, new KeyEventArgs(Keys.Delete));
            Assert.Empty(app.Kq);

            app.Add(a, a);
            // Empty clears every row, whether selected or not.
            app.Click("tsmiEmptyFile_Click");
            Assert.Empty(app.Kq);
            Assert.Equal(0, app.Do(() => queue.Items.Count));
        }

        [Fact]
        public void OutputFoldersOfARowAndOfTheQueue()
        {
            string a = App.Clip("o1.mp4");
            string own = Path.Combine(App.Data, "own"), global = Path.Combine(App.Data, "global");
            Directory.CreateDirectory(own);
            Directory.CreateDirectory(global);
            app.Add(a, a);

            app.Select(1);
            app.Dialog(() => app.Click("tsmiSetOutput_Click"), App.Folder(own));
            // Set Output applies only to the selected row 1 and shows in its subitem 6; row 0's
            // Output stays null, not empty.
            Assert.Equal(own, app.Kq[1].Output);
            Assert.Equal(own, app.Do(() => app.Queue.Items[1].SubItems[6].Text));
            Assert.Null(app.Kq[0].Output);

            app.Dialog(() => app.Click("txtOutput_ButtonClick"), App.Folder(global));
            Assert.Equal(global, app.Do(() => app.Get<MetroTextBox>("txtOutput").Text));

            app.Do(() => app.Get<MetroToggle>("togSameInput").Checked = true);
            // Turning on togSameInput disables the global output box.
            Assert.False(app.Do(() => app.Get<MetroTextBox>("txtOutput").Enabled));

            app.Click("tsmiClearOutput_Click");
            // Clear Output leaves an empty string on the row, which differs from the null of a row
            // that was never given a folder.
            Assert.Equal("", app.Kq[1].Output);
            Assert.Equal("", app.Do(() => app.Queue.Items[1].SubItems[6].Text));
        }

        [Fact]
        public void PlayInputAndOpenTheInputAndOutputFolders()
        {
            string a = App.Clip("i1.mp4");
            string own = Path.Combine(App.Data, "own2");
            app.Add(a, a);
            app.Select(0);
            // The default output folder C:\ ends in a backslash.
            app.Click("tsmiOpenOutput_Click");
            app.Do(() => app.Get<MetroTextBox>("txtOutput").Text = "/srv/out");
            // Row 1 gets its own folder directly, in both Kq and subitem 6.
            app.Do(() => { app.Kq[1].Output = own; app.Queue.Items[1].SubItems[6].Text = own; });

            app.Click("tsmiPlayInput_Click");
            app.Click("tsmiOpenInput_Click");
            app.Click("tsmiOpenOutput_Click");
            app.Do(() => app.Get<MetroToggle>("togSameInput").Checked = true);
            app.Click("tsmiOpenOutput_Click");
            app.Select(1);
            app.Click("tsmiOpenOutput_Click");

            // Each launch adds a line to App.Shell(), so waiting for six lines covers the six
            // clicks. The lines are the default output, the played input, the input selected in
            // its folder, /srv/out, the input's folder while togSameInput is on, and row 1's own
            // folder, which wins over togSameInput.
            string[] log = App.Until(() => App.Shell().Length >= 6 ? App.Shell() : null, 10);
            Assert.Contains(@"explorer.exe C:\", log);
            Assert.Contains("xdg-open " + a, log);
            Assert.Contains("explorer.exe /select," + a, log);
            Assert.Contains("explorer.exe /srv/out", log);
            Assert.Contains("explorer.exe " + App.Data, log);
            Assert.Contains("explorer.exe " + own, log);
        }

        [Fact]
        public void MediaInfoShowsAReportInNotepadForEachSelectedRow()
        {
            string a = App.Clip("m1.mp4", "640x360"), b = App.Clip("m2.mkv");
            app.Add(a, b);
            app.Select(0, 1);

            app.Click("tsmiMediaInfo_Click");

            string[] log = App.Until(() => App.Shell().Length >= 2 ? App.Shell() : null, 10);
            string report = App.StartupFile("tmp", "m1.mp4.txt");
            // Two selected rows give two notepad.exe lines, each for a report named after its
            // input with .txt under the startup tmp folder.
            Assert.Contains("notepad.exe " + report, log);
            Assert.Contains("notepad.exe " + App.StartupFile("tmp", "m2.mkv.txt"), log);
            string text = File.ReadAllText(report);
            // The report for the 640x360 clip must mention its MPEG-4 container, its width and its
            // AAC audio.
            Assert.Contains("MPEG-4", text);
            Assert.Contains("640", text);
            Assert.Contains("AAC", text);
        }
    }
}
