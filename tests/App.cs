using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace IxreNix.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (file association, then frmSplash as the main
    /// form) on a thread of its own, and runs test steps on that thread through frmMain's own
    /// handlers. Modal dialogs are answered from another thread while the handler waits on them.
    /// </summary>
    public class App : IDisposable
    {
        public frmMain Main { get; }
        public static string Data { get; } = Path.Combine(Path.GetTempPath(), "ixrenix-tests");
        private readonly Thread ui;

        public App() : this(true)
        {
        }

        /// <param name="firstStart">No settings, recent settings or second language of an earlier run.</param>
        internal App(bool firstStart)
        {
            if (firstStart)
            {
                if (Directory.Exists(Data)) Directory.Delete(Data, true);
                foreach (string file in new[] { "configs.json", "recent.json" }) File.Delete(StartupFile(file));
                File.WriteAllText(StartupFile("language", "Test.json"), "{ \"frmMain\": { \"txtSubtitle\": \"Choose a subtitle\" } }");
            }
            Directory.CreateDirectory(Data);
            ui = new Thread(() =>
            {
                kFileAssociation.Set();
                Application.Run(new frmSplash());
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Main = Until(() => Application.OpenForms.OfType<frmMain>().FirstOrDefault(), 60);
            Until(() => Do(() => Main.Visible), 30);
        }

        public void Dispose()
        {
            File.Delete(StartupFile("language", "Test.json"));
            // The program ends by its own Exit, so none of its windows is left to the finalizer.
            Click("tsmiExit_Click");
            Ended();
        }

        /// <summary>
        /// Runs a static test step in an AppDomain of its own, so the program can start and exit
        /// there as often as a test needs without ending this one.
        /// </summary>
        public static void Isolated(Action step)
        {
            // The domain is not unloaded: Mono's Windows Forms cannot finalize its windows then.
            AppDomain domain = AppDomain.CreateDomain("run", null, AppDomain.CurrentDomain.SetupInformation);
            Runner runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
            string failure = runner.Run(step.Method.DeclaringType.AssemblyQualifiedName, step.Method.Name);
            if (failure != null) throw new Exception(failure);
        }

        public class Runner : MarshalByRefObject
        {
            public string Run(string type, string method)
            {
                try
                {
                    Type.GetType(type).GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                    return null;
                }
                catch (TargetInvocationException e)
                {
                    return e.InnerException.ToString();
                }
            }
        }

        /// <summary>
        /// Waits until the program has ended, as after Exit: its windows are closed and its message
        /// loop has returned.
        /// </summary>
        public void Ended() => Until(() => Application.OpenForms.Count == 0 && !ui.IsAlive, 30);

        /// <summary>
        /// An empty queue, the default settings and configs.json, and an empty shell log.
        /// </summary>
        public void Reset()
        {
            Do(() => frmConfigs.Configs());
            Click("tsmiEmptyFile_Click");
            Call("DefaultSettings");
            File.WriteAllText(ShellLog, "");
        }

        public ListView Queue => Get<ListView>("lstQueue");

        internal System.Collections.Generic.List<kQueue> Kq => Get<System.Collections.Generic.List<kQueue>>("kq");

        public string Status(int row) => Do(() => Queue.Items[row].SubItems[2].Text);

        public void Select(params int[] rows) => Do(() =>
        {
            foreach (ListViewItem item in Queue.Items) item.Selected = rows.Contains(item.Index);
        });

        /// <summary>
        /// Adds files through Add Files and its dialog, as a user does.
        /// </summary>
        public void Add(params string[] paths) => Dialog(() => Click("tsmiAddFiles_Click"), Files(paths));

        /// <summary>
        /// The texts of the toasts open now.
        /// </summary>
        public string[] Toasts() => Do(() => Application.OpenForms.OfType<Notification>().Select(n =>
            ((Label)typeof(Notification).GetField("lblBody", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(n)).Text).ToArray());

        public static string ShellLog => Environment.GetEnvironmentVariable("IXRENIX_SHELL_LOG") ?? "/tmp/ixrenix-shell.log";

        public static string[] Shell() => File.Exists(ShellLog) ? File.ReadAllLines(ShellLog) : new string[0];

        public static string StartupFile(params string[] parts) => Path.Combine(new[] { Application.StartupPath }.Concat(parts).ToArray());

        /// <summary>
        /// Writes configs.json as the settings dialog does, on the program's thread so the main
        /// timer's read of it is not shared with the write; the timer reads it on its next tick.
        /// </summary>
        internal void Configs(Action<kConfigs> change)
        {
            kConfigs kc = new kConfigs();
            change(kc);
            Do(() => File.WriteAllText(StartupFile("configs.json"), Newtonsoft.Json.JsonConvert.SerializeObject(kc)));
            Until(() => Do(() => Newtonsoft.Json.JsonConvert.SerializeObject(Get<kConfigs>("kc")) == Newtonsoft.Json.JsonConvert.SerializeObject(kc)), 10);
        }

        public T Do<T>(Func<T> step) => (T)Main.Invoke(step);

        public void Do(Action step) => Main.Invoke(step);

        /// <summary>
        /// Calls a method of frmMain, e.g. a menu handler, on the program's thread.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            MethodInfo m = typeof(frmMain).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                return Do(() => m.Invoke(Main, args));
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Click(string handler) => Call(handler, Main, EventArgs.Empty);

        public T Get<T>(string field) => Do(() => (T)typeof(frmMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Main));

        /// <summary>
        /// Polls until the value is neither null nor false, for at most the given seconds.
        /// </summary>
        public static T Until<T>(Func<T> value, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                T v = value();
                if (v != null && !v.Equals(false)) return v;
                if (DateTime.Now > end) throw new TimeoutException("waited " + seconds + " s");
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs the handler; when it opens a modal dialog, answer gets that dialog on its thread.
        /// Returns the dialog's title.
        /// </summary>
        public string Dialog(Action handler, Action<Form> answer)
        {
            Form[] before = Do(() => Application.OpenForms.Cast<Form>().ToArray());
            string title = null;
            Exception failed = null;
            Task watcher = Task.Run(() =>
            {
                Form dialog = Until(() => Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => !before.Contains(f) && f.Modal && f.Visible), 30);
                dialog.Invoke((Action)(() =>
                {
                    title = dialog.Text;
                    try
                    {
                        answer(dialog);
                    }
                    catch (Exception e)
                    {
                        failed = e;
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                }));
            });
            handler();
            watcher.Wait();
            if (failed != null) throw new Exception("answering " + title, failed);
            return title;
        }

        /// <summary>
        /// Answers a file dialog with the given paths.
        /// </summary>
        public static Action<Form> Files(params string[] paths) => dialog =>
        {
            ComboBox name = All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            name.Text = paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
            All<Button>(dialog).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };

        /// <summary>
        /// Answers Windows Forms' folder dialog with the given folder.
        /// </summary>
        public static Action<Form> Folder(string path) => dialog =>
        {
            TreeView tree = All<TreeView>(dialog).First();
            object folderDialog = tree.GetType().GetField("parentDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tree);
            typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(folderDialog, path);
            dialog.DialogResult = DialogResult.OK;
        };

        public static Action<Form> Press(string button) => dialog => All<Button>(dialog).First(b => b.Text == button).PerformClick();

        public static T[] All<T>(Control parent) where T : Control =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All<Control>(c))).OfType<T>().ToArray();

        /// <summary>
        /// Another program running under the given name, e.g. "ffmpeg": a copy of sleep that
        /// this program did not start.
        /// </summary>
        public static System.Diagnostics.Process Running(string name)
        {
            string path = Path.Combine(Data, name);
            // Deleted rather than overwritten, as an earlier copy may still be ending.
            File.Delete(path);
            File.Copy("/bin/sleep", path);
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
            return System.Diagnostics.Process.Start(path, "60");
        }

        /// <summary>
        /// A short clip made by Debian's ffmpeg: testsrc picture and a sine tone.
        /// </summary>
        /// <param name="options">Muxer options, e.g. "-live 1" for a Matroska file of unknown length.</param>
        public static string Clip(string name, string size = "320x240", int seconds = 2, string options = "")
        {
            string path = Path.Combine(Data, name);
            System.Diagnostics.Process p = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("/usr/bin/ffmpeg",
                $"-loglevel error -y -f lavfi -i testsrc=duration={seconds}:size={size}:rate=25 -f lavfi -i sine=duration={seconds} -shortest -pix_fmt yuv420p -c:v libx264 -preset ultrafast {options} \"{path}\"") { UseShellExecute = false });
            p.WaitForExit();
            return path;
        }
    }

    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }
}
