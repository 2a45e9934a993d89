/*
 * Event handlers for the main form's menus, tray menu, queue list keys and output-folder controls.
 * Each row of lstQueue is paired by index with the entry at the same position in kq. So every
 * handler that walks the selected rows reads or writes kq[i] at that same index, and code that
 * changes one list must change the other in step. The About and settings dialogs open modally,
 * only when no form of that name is already open, and copy the main form's TopMost. The media info
 * handler overwrites Notepad's registry preferences while its reports are shown, then writes the
 * earlier values back.
 */
namespace IxreNix
{
    public partial class frmMain : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components; base.Dispose runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void tsmiExit_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void tsmiAbout_Click(object sender, System.EventArgs e)
        {
            // OpenForms is searched by form name; if an About form is already open the click does
            // nothing, and ShowDialog blocks until the new one closes.
            if (System.Windows.Forms.Application.OpenForms["frmAbout"] as frmAbout == null)
            {
                frmAbout newForm = new frmAbout();
                newForm.TopMost = TopMost;
                newForm.ShowDialog(this);
            }
        }

        private void tsmiTrayAbout_Click(object sender, System.EventArgs e)
        {
            // Same as tsmiAbout_Click, reached from the tray menu.
            if (System.Windows.Forms.Application.OpenForms["frmAbout"] as frmAbout == null)
            {
                frmAbout newForm = new frmAbout();
                newForm.TopMost = TopMost;
                newForm.ShowDialog(this);
            }
        }

        private void tsmiTraySettings_Click(object sender, System.EventArgs e)
        {
            // Opens at most one settings dialog, modally, in the same way as the About dialog.
            if (System.Windows.Forms.Application.OpenForms["frmConfigs"] as frmConfigs == null)
            {
                frmConfigs newForm = new frmConfigs();
                newForm.TopMost = TopMost;
                newForm.ShowDialog(this);
            }
        }

        private void tsmiSettings_Click(object sender, System.EventArgs e)
        {
            // Menu-bar twin of tsmiTraySettings_Click.
            if (System.Windows.Forms.Application.OpenForms["frmConfigs"] as frmConfigs == null)
            {
                frmConfigs newForm = new frmConfigs();
                newForm.TopMost = TopMost;
                newForm.ShowDialog(this);
            }
        }

        private void lstQueue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+A marks every queue row as selected.
            if (e.KeyCode == System.Windows.Forms.Keys.A && e.Control)
            {
                foreach (System.Windows.Forms.ListViewItem item in lstQueue.Items)
                {
                    item.Selected = true;
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // workCheck holds the text form of a bool; any row whose column 7 reads "True"
                // blocks deletion, as does cmdstart being true.
                string workCheck = bool.FalseString;
                foreach (System.Windows.Forms.ListViewItem item in lstQueue.Items)
                {
                    if (item.SubItems[7].Text == bool.TrueString) workCheck = bool.TrueString;
                }
                if (cmdstart == false && workCheck != bool.TrueString)
                {
                    // Removing row i shifts later rows down, so i-- makes the loop test the same
                    // index again, and kq.RemoveAt(i) keeps kq aligned. Example: rows 0–3 with 1
                    // and 2 selected. At i=1 row 1 goes and i returns to 1, now old row 2, which
                    // also goes; old row 3 ends at index 1.
                    for (int i = 0; i < lstQueue.Items.Count; i++)
                    {
                        if (lstQueue.Items[i].Selected)
                        {
                            lstQueue.Items[i].Remove();
                            kq.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
        }

        private void tsmiFeedBack_Click(object sender, System.EventArgs e)
        {
            kFunc.Open("https://feedback.example/messages");
        }

        private void txtOutput_ButtonClick(object sender, System.EventArgs e)
        {
            // Sets the shared output folder only when the dialog returns OK; Cancel leaves
            // txtOutput unchanged.
            kFolderBrowser dialog = new kFolderBrowser
            {
                Title = "Output Folder"
            };
            if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                txtOutput.Text = dialog.DirectoryPath;
            }
        }

        private void txtLog_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            kFunc.Open(e.LinkText);
        }

        private void cboAudioFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Cleared first so the choices of the previous format do not pile up.
            cboAudioQuality.Items.Clear();
            // AAC gets a choice of bitrates; every other format gets the single "Same as source"
            // entry, and Text selects the default shown.
            if (cboAudioFormat.SelectedIndex == (int)AudioFormat.AAC)
            {
                cboAudioQuality.Items.AddRange(new object[] {
                    "128 Kbps Dafault",
                    "192 Kbps",
                    "256 Kbps",
                    "320 Kbps"
                });
                cboAudioQuality.Text = "128 Kbps Dafault";
            }
            else
            {
                cboAudioQuality.Items.AddRange(new object[] {
                    "Same as source"
                });
                cboAudioQuality.Text = "Same as source";
            }
        }

        private void btnCompare_Click(object sender, System.EventArgs e)
        {
            // Clearing ActiveControl takes focus off the button before the menu appears.
            ActiveControl = null;
            System.Windows.Forms.Button senderBtn = (System.Windows.Forms.Button)sender;
            // The point (0, Height+1) is in the button's own coordinates, just under its
            // bottom-left corner; for a button 23 pixels high that is (0, 24). It is converted to
            // screen coordinates for Show.
            System.Drawing.Point formLocation = new System.Drawing.Point(0, senderBtn.Height + 1);
            formLocation = senderBtn.PointToScreen(formLocation);
            cmsCompare.Show(formLocation);
        }

        private void btnPreview_MouseHover(object sender, System.EventArgs e)
        {
            // Raises the button above any control overlapping it.
            btnPreview.BringToFront();
        }

        private void btnCompare_MouseHover(object sender, System.EventArgs e)
        {
            // Same z-order raise for the compare button.
            btnCompare.BringToFront();
        }

        private void tsmiMediaInfo_Click(object sender, System.EventArgs e)
        {
            // GetValue gives null when Notepad's key was never created, and the defaults then.
            int wrap = (int)(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Notepad", "fWrap", 1) ?? 1);
            // The current Notepad settings are read before they are overwritten, so they can be
            // written back at the end.
            int fontsize = (int)(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Notepad", "iPointSize", 110) ?? 110);
            string fontname = (string)(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Notepad", "lfFaceName", "Consolas") ?? "Consolas");
            // Fixed values (wrap on, size 110, Consolas) are written before any report is shown.
            Microsoft.Win32.RegistryKey wKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Notepad");
            wKey.SetValue("fWrap", 1);
            wKey.SetValue("iPointSize", 110);
            wKey.SetValue("lfFaceName", "Consolas");
            wKey.Close();
            if (lstQueue.SelectedItems.Count > 0)
            {
                // Each selected row gets its own MediaInfo instance and report. Option("Complete",
                // "1") asks for the full report, and Close releases the file before the report is
                // displayed under the file's name.
                for (int i = 0; i < lstQueue.Items.Count; i++)
                {
                    if (lstQueue.Items[i].Selected)
                    {
                        string report = string.Empty;
                        MediaInfoLib.MediaInfo media = new MediaInfoLib.MediaInfo();

                        media.Open(System.IO.Path.Combine(kq[i].Fullpath, kq[i].File));
                        media.Option("Complete", "1");
                        report += media.Inform();
                        media.Close();

                        kNotepadHelper.ShowMessage(report, kq[i].File);

                    }
                }
            }
            // Writes back the three values read at the start; if nothing was selected they are
            // written back unchanged.
            wKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Notepad");
            wKey.SetValue("fWrap", wrap);
            wKey.SetValue("iPointSize", fontsize);
            wKey.SetValue("lfFaceName", fontname);
            wKey.Close();
        }

        private void tsmiSetOutput_Click(object sender, System.EventArgs e)
        {
            // The context menu is closed first so it is not left over the folder dialog.
            cmsControlList.Close();
            if (lstQueue.SelectedItems.Count > 0)
            {
                kFolderBrowser dialog = new kFolderBrowser
                {
                    Title = "Output Folder"
                };
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen folder goes into both kq[i].Output and column 6, keeping the
                    // per-row override in the queue model and on screen.
                    for (int i = 0; i < lstQueue.Items.Count; i++)
                    {
                        if (lstQueue.Items[i].Selected)
                        {
                            kq[i].Output = dialog.DirectoryPath;
                            lstQueue.Items[i].SubItems[6].Text = dialog.DirectoryPath;
                        }
                    }
                }
            }
        }

        private void tsmiPlayInput_Click(object sender, System.EventArgs e)
        {
            if (lstQueue.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lstQueue.Items.Count; i++)
                {
                    if (lstQueue.Items[i].Selected)
                    {
                        // Opens each selected input file, once per selected row.
                        kFunc.Open(System.IO.Path.Combine(kq[i].Fullpath, kq[i].File));
                    }
                }
            }
        }

        private void tsmiOpenInput_Click(object sender, System.EventArgs e)
        {
            if (lstQueue.SelectedItems.Count > 0)
            {
                for (int i = 0; i < lstQueue.Items.Count; i++)
                {
                    if (lstQueue.Items[i].Selected)
                    {
                        // The argument is built in Explorer's "/select,path" form from the input's
                        // folder and file name.
                        kFunc.Explorer(string.Format("/select,{0}", System.IO.Path.Combine(kq[i].Fullpath, kq[i].File)));
                    }
                }
            }
        }

        private void tsmiOpenOutput_Click(object sender, System.EventArgs e)
        {
            if (lstQueue.SelectedItems.Count > 0)
            {
                // Output folder order for each selected row: the per-row folder if column 6 is not
                // empty, else the input's own folder when togSameInput is on, else the shared
                // txtOutput folder.
                for (int i = 0; i < lstQueue.Items.Count; i++)
                {
                    if (lstQueue.Items[i].Selected)
                    {
                        // Set output in list
                        if (lstQueue.Items[i].SubItems[6].Text != string.Empty)
                        {
                            kFunc.Explorer(kq[i].Output);
                        }
                        else
                        {
                            // fallback to other output
                            if (togSameInput.Checked)
                            {
                                kFunc.Explorer(kq[i].Fullpath);
                            }
                            else
                            {
                                kFunc.Explorer(txtOutput.Text);
                            }
                        }
                    }
                }
            }
        }

        private void tsmiCompare1_Click(object sender, System.EventArgs e)
        {
            // Compare items 1–4 map to PreviewMode values 2–5.
            PreviewMode(2);
        }

        private void tsmiCompare2_Click(object sender, System.EventArgs e)
        {
            PreviewMode(3);
        }

        private void tsmiCompare3_Click(object sender, System.EventArgs e)
        {
            PreviewMode(4);
        }

        private void tsmiCompare4_Click(object sender, System.EventArgs e)
        {
            PreviewMode(5);
        }

        private void togSameInput_CheckedChanged(object sender, System.EventArgs e)
        {
            // The shared output box is disabled while outputs go beside their inputs.
            txtOutput.Enabled = !togSameInput.Checked;
        }

        private void tsmiClearOutput_Click(object sender, System.EventArgs e)
        {
            // Clears the per-row override in both kq and column 6, so tsmiOpenOutput falls back to
            // the shared or input folder; with no rows selected the loop changes nothing.
            for (int i = 0; i < lstQueue.Items.Count; i++)
            {
                if (lstQueue.Items[i].Selected)
                {
                    kq[i].Output = "";
                    lstQueue.Items[i].SubItems[6].Text = "";
                }
            }
        }
    }
}
