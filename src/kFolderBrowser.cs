using System.Windows.Forms;

namespace IxreNix
{
    /// <summary>
    /// Folder picker: Title is shown above the tree, DirectoryPath holds the chosen folder.
    /// </summary>
    class kFolderBrowser
    {
        public string Title { get; set; }
        public string DirectoryPath { get; set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog() { Description = Title, SelectedPath = DirectoryPath ?? string.Empty })
            {
                DialogResult result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK) DirectoryPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
