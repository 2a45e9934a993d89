using Microsoft.Win32;
using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Project files (.kpj) open with this program; the path given on a command line waits in
    /// kFile until the main timer imports the queue it holds.
    /// </summary>
    class kFileAssociation
    {
        public static string kFile { get; set; }

        /// <summary>
        /// Registers .kpj for the current user, so no administrator rights are needed.
        /// </summary>
        public static void Set()
        {
            using (RegistryKey ext = Registry.CurrentUser.CreateSubKey(@"Software\Classes\.kpj"))
            {
                ext.SetValue("", "IxreNix.Project");
            }
            using (RegistryKey type = Registry.CurrentUser.CreateSubKey(@"Software\Classes\IxreNix.Project"))
            {
                type.SetValue("", "IXRENIX Project");
                using (RegistryKey command = type.CreateSubKey(@"shell\open\command"))
                {
                    command.SetValue("", string.Format("\"{0}\" \"%1\"", Application.ExecutablePath));
                }
            }
        }
    }
}
