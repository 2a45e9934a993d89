/*
 * Starts the Windows Forms application as a single instance through the Visual Basic application
 * framework, with the splash form as its main form. kFileAssociation.Set runs before anything
 * else. The first command-line argument is stored in kFileAssociation.kFile at launch. When a
 * later launch is forwarded to the running instance, its argument replaces that value.
 */
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.Windows.Forms;

namespace IxreNix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            kFileAssociation.Set();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SingleInstanceApplication.Run(new frmSplash());
        }

        public class SingleInstanceApplication : WindowsFormsApplicationBase
        {
            private SingleInstanceApplication()
            {
                // With IsSingleInstance set, a second launch raises StartupNextInstance in the
                // running process instead of opening its own window.
                this.IsSingleInstance = true;
            }

            public static void Run(Form f)
            {
                var app = new SingleInstanceApplication();
                app.MainForm = f;
            
                // Element 0 of GetCommandLineArgs is the executable path, so element 1 is the
                // first user argument, such as a file path.
                if (Environment.GetCommandLineArgs().Length > 1)
                    kFileAssociation.kFile = Environment.GetCommandLineArgs()[1];
                // Runs in the first instance for each forwarded launch, overwriting the same kFile
                // field set at startup.
                app.StartupNextInstance += (s, e) =>
                {
                    if (e.CommandLine.Count > 1) { kFileAssociation.kFile = e.CommandLine[1]; }
                };
                app.Run(Environment.GetCommandLineArgs());
            }
        }
    }
}
