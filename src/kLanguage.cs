/*
 * Loads every *.json file under the language folder beside the executable into the static List,
 * keyed by file name without extension. It adds one item per language to both the main and the
 * tray language menus, in the same sorted order. Clicking either item saves that id as Lang in
 * configs.json and moves the check mark to it in both menus, but the running Lang is not changed,
 * so a notification asks for a restart. After loading, Lang is set from defaultLang and its items
 * are checked.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace IxreNix
{
    class kLanguage
    {
        /// <summary>
        /// These defaults stay in place when a language file leaves these fields out.
        /// </summary>
        public string AuthorName { get; set; } = "Sample Author";
        public string AuthorEmail { get; set; } = "author@mail.example";
        public string AuthorDescription { get; set; } = "Hello World!!";

        /// <summary>
        /// Text keyed by string, filled from the file's frmMain object; it is empty for the
        /// built-in default instance.
        /// </summary>
        public Dictionary<string, string> frmMain { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Every language loaded so far, keyed by file name without extension.
        /// </summary>
        public static Dictionary<string, kLanguage> List = new Dictionary<string, kLanguage>();
        /// <summary>
        /// The language in effect; it stays a default instance with an empty frmMain when
        /// defaultLang matches no file.
        /// </summary>
        public static kLanguage Lang = new kLanguage();

        public static void InitializeLang(ToolStripMenuItem languageMenu, ToolStripMenuItem trayLanguageMenu, string defaultLang)
        {
            kConfigs kc = new kConfigs();
            // If configs.json is missing or cannot be parsed, frmConfigs.Configs is called instead
            // and kc keeps its default values.
            try
            {
                kc = JsonConvert.DeserializeObject<kConfigs>(File.ReadAllText($"{Application.StartupPath}\\configs.json"));
            }
            catch
            {
                frmConfigs.Configs();
            }

            // Creating the folder first keeps Directory.GetFiles from throwing on a first run.
            if (!Directory.Exists($"{Application.StartupPath}\\language")) Directory.CreateDirectory($"{Application.StartupPath}\\language");
            // Subfolders are searched too, and sorting by full path fixes the menu order. Two
            // files with the same name in different folders share an id, so the later one is
            // skipped at List.Add.
            var files = from file in Directory.GetFiles(Path.Combine(Application.StartupPath, "language"), "*.json", SearchOption.AllDirectories) orderby file select file;
            foreach (var i in files)
            {
                try
                {
                    var raw = File.ReadAllText(i);
                    var lang = JsonConvert.DeserializeObject<kLanguage>(raw);
                    var id = Path.GetFileNameWithoutExtension(i);
                    // List.Add throws on a repeated id before any menu item is added, and the
                    // empty catch skips that file. A file whose JSON fails to parse is skipped the
                    // same way, so a second call adds nothing for ids already loaded.
                    List.Add(id, lang);

                    // The item's text is the id, which the check loops below compare against.
                    languageMenu.DropDownItems.Add(id).Click += (s, args) =>
                    {
                        // Settings other than Lang are kept as configs.json holds them now.
                        kc = JsonConvert.DeserializeObject<kConfigs>(File.ReadAllText($"{Application.StartupPath}\\configs.json"));
                        kConfigs d = new kConfigs
                        {
                            IsAutoLoadSub = kc.IsAutoLoadSub,
                            IsMT = kc.IsMT,
                            IsSDL2 = kc.IsSDL2,
                            IsCRC32 = kc.IsCRC32,
                            IsTopMost = kc.IsTopMost,
                            AfterCompletion = kc.AfterCompletion,
                            Lang = id
                        };
                        // Only the fields copied above are written, with Lang set to the clicked
                        // id.
                        File.WriteAllText($"{Application.StartupPath}\\configs.json", JsonConvert.SerializeObject(d, Formatting.Indented));

                        // Items were added to both menus in the same order, so index j names the
                        // same language in each, provided neither menu held other items. The
                        // clicked language is checked and disabled so it cannot be picked again;
                        // all the others are unchecked and enabled.
                        for (int j = 0; j < languageMenu.DropDownItems.Count; j++)
                        {
                            if (languageMenu.DropDownItems[j].Text == id)
                            {
                                ((ToolStripMenuItem)languageMenu.DropDownItems[j]).Checked = true;
                                languageMenu.DropDownItems[j].Enabled = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)languageMenu.DropDownItems[j]).Checked = false;
                                languageMenu.DropDownItems[j].Enabled = true;
                            }

                            if (trayLanguageMenu.DropDownItems[j].Text == id)
                            {
                                ((ToolStripMenuItem)trayLanguageMenu.DropDownItems[j]).Checked = true;
                                trayLanguageMenu.DropDownItems[j].Enabled = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)trayLanguageMenu.DropDownItems[j]).Checked = false;
                                trayLanguageMenu.DropDownItems[j].Enabled = true;
                            }
                        }

                        // The static Lang is not reassigned here, hence the restart message.
                        new Notification("IXRENIX", "Please restart application for the applied changes to take effect.", -1, NotifyType.System, ToastNotifications.FormAnimator.AnimationMethod.Slide, ToastNotifications.FormAnimator.AnimationDirection.Up, false).Show();
                    };

                    // Same as the main-menu handler, but the loop is bounded by the tray menu's
                    // count.
                    trayLanguageMenu.DropDownItems.Add(id).Click += (s, args) =>
                    {
                        kc = JsonConvert.DeserializeObject<kConfigs>(File.ReadAllText($"{Application.StartupPath}\\configs.json"));
                        kConfigs d = new kConfigs
                        {
                            IsAutoLoadSub = kc.IsAutoLoadSub,
                            IsMT = kc.IsMT,
                            IsSDL2 = kc.IsSDL2,
                            IsCRC32 = kc.IsCRC32,
                            IsTopMost = kc.IsTopMost,
                            AfterCompletion = kc.AfterCompletion,
                            Lang = id
                        };
                        File.WriteAllText($"{Application.StartupPath}\\configs.json", JsonConvert.SerializeObject(d, Formatting.Indented));

                        for (int j = 0; j < trayLanguageMenu.DropDownItems.Count; j++)
                        {
                            if (languageMenu.DropDownItems[j].Text == id)
                            {
                                ((ToolStripMenuItem)languageMenu.DropDownItems[j]).Checked = true;
                                languageMenu.DropDownItems[j].Enabled = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)languageMenu.DropDownItems[j]).Checked = false;
                                languageMenu.DropDownItems[j].Enabled = true;
                            }

                            if (trayLanguageMenu.DropDownItems[j].Text == id)
                            {
                                ((ToolStripMenuItem)trayLanguageMenu.DropDownItems[j]).Checked = true;
                                trayLanguageMenu.DropDownItems[j].Enabled = false;
                            }
                            else
                            {
                                ((ToolStripMenuItem)trayLanguageMenu.DropDownItems[j]).Checked = false;
                                trayLanguageMenu.DropDownItems[j].Enabled = true;
                            }
                        }

                        new Notification("IXRENIX", "Please restart application for the applied changes to take effect.", -1, NotifyType.System, ToastNotifications.FormAnimator.AnimationMethod.Slide, ToastNotifications.FormAnimator.AnimationDirection.Up, false).Show();
                    };
                }
                catch
                {

                }
            }

            // An unknown defaultLang leaves Lang at its default and leaves every item unchecked.
            if (List.ContainsKey(defaultLang))
            {
                Lang = List[defaultLang];

                // Marks the starting language in both menus the same way a click would.
                for (int i = 0; i < languageMenu.DropDownItems.Count; i++)
                {
                    if (languageMenu.DropDownItems[i].Text == defaultLang)
                    {
                        ((ToolStripMenuItem)languageMenu.DropDownItems[i]).Checked = true;
                        languageMenu.DropDownItems[i].Enabled = false;
                    }
                }

                for (int i = 0; i < trayLanguageMenu.DropDownItems.Count; i++)
                {
                    if (trayLanguageMenu.DropDownItems[i].Text == defaultLang)
                    {
                        ((ToolStripMenuItem)trayLanguageMenu.DropDownItems[i]).Checked = true;
                        trayLanguageMenu.DropDownItems[i].Enabled = false;
                    }
                }
            }
        }
    }
}
