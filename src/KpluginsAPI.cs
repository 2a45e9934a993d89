using System.IO;
using System.Text;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Writes the filled plugin template into the AviSynth autoload folder of the codecs beside
    /// the program, where every script ffmpeg or ffplay opens can call its function.
    /// </summary>
    class KpluginsAPI
    {
        /// <summary>
        /// Full path of the last .avsi written; ffmpeg error lines that name it are script errors.
        /// </summary>
        public static string AvsiPath { get; private set; }

        public static void Create(string script)
        {
            string folder = Path.Combine(Application.StartupPath, "codecs", "plugins");
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            AvsiPath = Path.Combine(folder, kFunc.RandomString(16) + ".avsi");
            File.WriteAllText(AvsiPath, script, Encoding.Default);
        }

        /// <summary>
        /// Safe to call again once the file is gone.
        /// </summary>
        public static void Delete()
        {
            if (AvsiPath != null && File.Exists(AvsiPath)) File.Delete(AvsiPath);
        }
    }
}
