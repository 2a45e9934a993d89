/*
 * Drives the running program through the shared App fixture and checks both what the window shows
 * and what reached disk: configs.json, .kpj project files, recent.json and the current user's
 * registry. Each step runs on the UI thread through Do, Click, Call or Dialog, and App.Until polls
 * where the program reacts later. SettingsTests share one program through the "App" collection and
 * reset it per test. RestartTests end the program, so each builds its own App inside App.Isolated.
 */
using MetroFramework.Controls;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IxreNix.Tests
{
    /// <summary>
    /// Settings, language, about, projects, the .kpj association, links and the tray.
    /// </summary>
    [Collection("App")]
    public class SettingsTests
    {
        private readonly App app;

        public SettingsTests(App app)
        {
            this.app = app;
            // xUnit builds a new instance for every test, so this reset runs before each one and
            // stops toggles, queue items and menus from leaking between tests.
            app.Reset();
        }

        /// <summary>
        /// Rereads the file on every call, so two calls can differ if the program wrote in between;
        /// asserts see what was saved, not the in-memory kConfigs.
        /// </summary>
        private static kConfigs Saved() => JsonConvert.DeserializeObject<kConfigs>(File.ReadAllText(App.StartupFile("configs.json")));

        [Fact]
        public void SettingsDialogSavesEachSettingAndTheMainFormTakesItUp()
        {
            string title = app.Dialog(() => app.Click("tsmiSettings_Click"), dialog =>
            {
                // Flipping every toggle inverts the reset state, which the reopened dialog later
                // expects as first off and the other three on.
                foreach (MetroToggle t in App.All<MetroToggle>(dialog)) t.Checked = !t.Checked;
                App.All<MetroComboBox>(dialog).Single().SelectedIndex = (int)kPostProgress.Exit;
                App.Press("Save")(dialog);
            });
            Assert.Equal("Settings", title);
            kConfigs saved = Saved();
            Assert.False(saved.IsAutoLoadSub);
            Assert.True(saved.IsMT && saved.IsSDL2 && saved.IsCRC32);
            Assert.Equal((int)kPostProgress.Exit, saved.AfterCompletion);
            // The main form takes up the saved settings asynchronously, so its own kc is polled
            // until it matches.
            App.Until(() => app.Do(() => app.Get<kConfigs>("kc").IsCRC32 && app.Get<kConfigs>("kc").AfterCompletion == 1), 10);

            // The tray entry opens the same dialog, which must show the values just saved.
            app.Dialog(() => app.Click("tsmiTraySettings_Click"), dialog =>
            {
                Assert.Equal(new[] { false, true, true, true }, App.All<MetroToggle>(dialog).Select(t => t.Checked));
                App.All<MetroComboBox>(dialog).Single().SelectedIndex = (int)kPostProgress.None;
                App.Press("Save")(dialog);
            });
            // Only the combo box changed, so the toggles saved the first time must survive this
            // second save.
            Assert.Equal((int)kPostProgress.None, Saved().AfterCompletion);
            Assert.True(Saved().IsMT);
        }

        [Fact]
        public void OnTopToggleKeepsTheWindowOnTopAndSavesIt()
        {
            MetroToggle toggle = app.Get<MetroToggle>("togOntop");
            // The toggle applies TopMost and writes configs.json immediately, with no Save button
            // involved.
            app.Do(() => toggle.Checked = true);
            Assert.True(app.Do(() => app.Main.TopMost));
            Assert.True(Saved().IsTopMost);
            app.Do(() => toggle.Checked = false);
            Assert.False(Saved().IsTopMost);
        }

        [Fact]
        public void LanguageMenusListEachLanguageFileAndChoosingOneSavesIt()
        {
            ToolStripMenuItem menu = app.Get<ToolStripMenuItem>("tsmiLanguage"), tray = app.Get<ToolStripMenuItem>("tsmiTrayLanguage");
            // Renders each language entry as its text plus "*" when checked, read on the UI
            // thread.
            Func<ToolStripMenuItem, string[]> items = m => app.Do(() => m.DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Text + (i.Checked ? "*" : "")).ToArray());
            Assert.Equal(new[] { "English*", "Test" }, items(menu));
            Assert.Equal(new[] { "English*", "Test" }, items(tray));
            Assert.Equal("Title", app.Do(() => app.Get<MetroTextBox>("txtClipDeailsName").WaterMark));
            // Set beforehand so choosing a language can be shown not to overwrite unrelated
            // settings.
            app.Configs(c => c.IsCRC32 = true);

            // Choosing from the tray menu must update the checkmark in both menus.
            app.Do(() => tray.DropDownItems[1].PerformClick());

            Assert.Equal("Test", Saved().Lang);
            Assert.True(Saved().IsCRC32);
            Assert.Equal(new[] { "English", "Test*" }, items(menu));
            Assert.Equal(new[] { "English", "Test*" }, items(tray));
            // The active language's entry is disabled, so it cannot be chosen again.
            Assert.False(app.Do(() => tray.DropDownItems[1].Enabled));
            Assert.Contains("Please restart application for the applied changes to take effect.", app.Toasts());

            app.Do(() => menu.DropDownItems[0].PerformClick());
            Assert.Equal("English", Saved().Lang);
            Assert.True(Saved().IsCRC32);
        }

        [Fact]
        public void AboutShowsTheProgramAndItsVersion()
        {
            foreach (string handler in new[] { "tsmiAbout_Click", "tsmiTrayAbout_Click" })
            {
                // Filled inside the callback because the dialog is closed by the time Dialog
                // returns.
                string[] text = null;
                string title = app.Dialog(() => app.Click(handler), dialog =>
                {
                    text = App.All<MetroLabel>(dialog).Select(l => l.Text).ToArray();
                    App.Press("OK")(dialog);
                });
                Assert.Equal("About", title);
                Assert.Equal(new[] { "IXRENIX", "Version 1.0.0.0" }, text);
            }
        }

        [Fact]
        public void ProjectsNewOpenSaveAndSaveAs()
        {
            string clip = App.Clip("pr.mp4"), project = Path.Combine(App.Data, "queue.kpj");
            app.Click("tsmiNewProject_Click");
            // Two copies of one clip; only the second gets quality 25, so the saved file shows
            // that each queue item keeps its own settings while the first stays at 20.
            app.Add(clip, clip);
            app.Select(1);
            app.Do(() => app.Get<MetroTrackBar>("tbVideo").Value = 25);
            // The trackbar change reaches Kq later, so wait before saving.
            App.Until(() => app.Kq[1].Video.Quality == 25, 10);
            app.Select();

            // A new project has no path yet, so Save falls back to a Save as dialog that App.Files
            // answers with the project path.
            Assert.Equal("Save as", app.Dialog(() => app.Click("tsmiSaveProject_Click"), App.Files(project)));
            List<kQueue> saved = JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(project));
            Assert.Equal(new[] { 20, 25 }, saved.Select(k => k.Video.Quality));

            app.Click("tsmiNewProject_Click");
            Assert.Empty(app.Kq);
            // New empties the queue and puts the trackbar back at 20.
            Assert.Equal(20, app.Do(() => app.Get<MetroTrackBar>("tbVideo").Value));

            app.Dialog(() => app.Click("tsmiOpenProject_Click"), App.Files(project));
            Assert.Equal(new[] { "pr.mp4", "pr.mp4" }, app.Do(() => app.Queue.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
            Assert.Equal(25, app.Kq[1].Video.Quality);

            app.Do(() => app.Queue.Items[0].Checked = false);
            // The project now has a path, so Save writes straight to it without a dialog,
            // including the unchecked first item.
            app.Click("tsmiSaveProject_Click");
            Assert.False(JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(project))[0].Checked);

            string other = Path.Combine(App.Data, "other.kpj");
            // Save as writes the whole queue to a second file.
            app.Dialog(() => app.Click("tsmiSaveasProject_Click"), App.Files(other));
            Assert.Equal(2, JsonConvert.DeserializeObject<List<kQueue>>(File.ReadAllText(other)).Count);
        }

        [Fact]
        public void AProjectGivenToTheProgramIsImportedAndKpjIsRegistered()
        {
            string clip = App.Clip("as.mp4"), project = Path.Combine(App.Data, "given.kpj");
            // The entry names the clip by file and folder, as the program's own project files do.
            File.WriteAllText(project, JsonConvert.SerializeObject(new[] { new kQueue { File = "as.mp4", Fullpath = App.Data, Type = ".mp4", Checked = true } }));

            // Assigning the static path hands the program a project the way a start with a file
            // argument would; the program imports it and clears kFile, which is what the wait
            // below checks for.
            kFileAssociation.kFile = project;

            App.Until(() => app.Kq.Count == 1 && kFileAssociation.kFile == null, 10);
            Assert.Equal("as.mp4", app.Do(() => app.Queue.Items[0].Text));
            // The association lives under the current user's Classes key: the extension points at
            // a program id whose open command passes the file as %1.
            Assert.Equal("IxreNix.Project", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.kpj").GetValue(""));
            Assert.Equal($"\"{Application.ExecutablePath}\" \"%1\"", Registry.CurrentUser.OpenSubKey(@"Software\Classes\IxreNix.Project\shell\open\command").GetValue(""));
        }

        [Fact]
        public void ExampleFeedbackAndLogLinksOpenTheirAddresses()
        {
            kLink kl = new kLink();
            foreach (string link in new[] { "lblLinkLineDarkener", "lblLinkSharpen", "lblLinkWarpSharp", "lblLinkRemover", "lblLinkDebanding", "lblRemoverLink", "lblTroubleLink" })
            {
                MetroLink control = app.Get<MetroLink>(link);
                // OnClick is protected, so it is invoked by reflection to raise Click as a real
                // click would.
                app.Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
            }
            app.Click("tsmiFeedBack_Click");
            app.Call("txtLog_LinkClicked", app.Main, new LinkClickedEventArgs("https://log.example/a"));

            // Nine launches are expected: seven link controls, the feedback menu and the log link.
            // The expected list holds the feedback address twice, and both lists are sorted
            // because launch order is not fixed.
            string[] log = App.Until(() => App.Shell().Length >= 9 ? App.Shell() : null, 10);
            Assert.Equal(new[] { kl.LineDarkenerLink, kl.SharpenLink, kl.WarpSharpLink, kl.NoiseRemoverLink, kl.DebandingLink, kl.SubRemoverLink, "https://feedback.example/messages", "https://feedback.example/messages", "https://log.example/a" }.Select(a => "xdg-open " + a).OrderBy(l => l), log.OrderBy(l => l));
        }

        [Fact]
        public void ClosingHidesToTheTrayWhoseIconBringsTheWindowBack()
        {
            NotifyIcon notify = app.Get<NotifyIcon>("notify");
            // Closing hides the window instead of ending the program.
            app.Do(() => app.Main.Close());
            Assert.False(app.Do(() => app.Main.Visible));
            Assert.Contains("Click icon on the icon tray to bring it back.", app.Toasts());

            // A double-click on the tray icon restores the window.
            app.Do(() => typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notify, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) }));
            Assert.True(app.Do(() => app.Main.Visible));

            // A right-click fills the API version item and attaches the tray context menu.
            app.Do(() => typeof(NotifyIcon).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(notify, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) }));
            Assert.Equal("API V.1.0.0", app.Do(() => app.Get<ToolStripMenuItem>("tsmiTrayApiVersion").Text));
            Assert.Same(app.Get<ContextMenuStrip>("cmsControlNotify"), app.Do(() => notify.ContextMenuStrip));

            app.Do(() => app.Main.Hide());
            // This tray menu entry also brings a hidden window back.
            app.Click("tsmiOpenMelnelia_Click");
            Assert.True(app.Do(() => app.Main.Visible));
        }
    }

    /// <summary>
    /// Exit, restart and a second start, each in an AppDomain of its own.
    /// </summary>
    public class RestartTests
    {
        /// <summary>
        /// Shared first half of the restart test: sets state, exits, and checks what exit must
        /// leave behind.
        /// </summary>
        private static void ExitAndRestart()
        {
            App first = new App();
            first.Do(() => first.Get<MetroTrackBar>("tbVideo").Value = 25);
            first.Do(() => first.Get<MetroToggle>("togOntop").Checked = true);
            Directory.CreateDirectory(App.StartupFile("tmp"));
            // A leftover file proves that exit empties tmp.
            File.WriteAllText(App.StartupFile("tmp", "left.txt"), "");
            // An unrelated ffmpeg process must survive exit; it is killed in finally so it never
            // outlives the test, even when an assert fails.
            System.Diagnostics.Process other = App.Running("ffmpeg");
            try
            {
                first.Click("tsmiExit_Click");
                first.Ended();
                Assert.False(other.HasExited);
            }
            finally
            {
                other.Kill();
            }
            // recent.json stores a kQueue carrying the trackbar's quality.
            Assert.Equal(25, JsonConvert.DeserializeObject<kQueue>(File.ReadAllText(App.StartupFile("recent.json"))).Video.Quality);
            Assert.Empty(Directory.GetFileSystemEntries(App.StartupFile("tmp")));
        }

        [Fact]
        public void ExitSavesTheRecentSettingsAndEmptiesTmpAndTheNextStartRestoresThem() => App.Isolated(SecondStart);

        private static void SecondStart()
        {
            ExitAndRestart();
            // A second program in the same isolated run must read back what the first saved.
            App second = new App(false);
            Assert.Equal(25, second.Do(() => second.Get<MetroTrackBar>("tbVideo").Value));
            Assert.True(second.Do(() => second.Get<MetroToggle>("togOntop").Checked && second.Main.TopMost));
            second.Click("tsmiExit_Click");
            // Exits again so the isolated run can end.
            second.Ended();
        }

        [Fact]
        public void AfterCompletionExitEndsTheProgramWhenTheQueueIsDone() => App.Isolated(AfterCompletion);

        private static void AfterCompletion()
        {
            App app = new App();
            // Once the queue is done, this setting makes the program end by itself.
            app.Configs(c => c.AfterCompletion = (int)kPostProgress.Exit);
            app.Add(App.Clip("ac.mp4"));
            app.Select(0);
            app.Call("btnStart_Click", app.Get<MetroButton>("btnStart"), EventArgs.Empty);
            // Waits for that self-exit; recent.json shows the normal exit path ran.
            app.Ended();
            Assert.True(File.Exists(App.StartupFile("recent.json")));
        }
    }
}
