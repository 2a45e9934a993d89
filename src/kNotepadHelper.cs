using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Shows a text in Notepad: it is written to tmp\&lt;title&gt;.txt, so Notepad is titled by it.
    /// </summary>
    class kNotepadHelper
    {
        public static void ShowMessage(string text, string title)
        {
            string folder = Path.Combine(Application.StartupPath, "tmp");
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, title + ".txt");
            File.WriteAllText(file, text, Encoding.UTF8);
            Process.Start("notepad.exe", string.Format("\"{0}\"", file));
        }
    }
}
