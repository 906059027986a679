/*
 * Handles the main form's menu, toolbar and splitter commands: deleting a project with its hot
 * spots, resizing handles and panels, showing overlays for help and settings, and saving
 * preferences. Most handlers locate the current project row with ProjectBindingSource.Find on
 * "projName" before editing it, and write changes back at once through the table adapters. Several
 * panels are reused as overlays: they are reparented to the form, brought to the front, centred
 * and shown, then hidden again by another handler. User preferences are kept in
 * Properties.Settings.Default and saved as soon as they change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace hoverCraft
{
    public partial class Form1 : Form
    {
        private void OnExitClick(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void OpenProjectFolder(object sender, EventArgs e)
        {
            // The directory is wrapped in quotes so that explorer gets it as one argument even
            // when the path contains spaces.
            Process.Start("explorer.exe", "\"" + DataDirectory + "\"");
        }

        private void OpenAppDataFolder(object sender, EventArgs e)
        {
            String path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\hoverCraft";
            Process.Start("explorer.exe", path);
        }

        private void DeleteProject(object sender, EventArgs e)
        {
            // Choosing No leaves the project and its hot spots untouched.
            if (MessageBox.Show("All of the hoverCraft hotSpots in the Panel View that you have created\n" +
                "for the currently loaded document will be permanently deleted.\n\n" +
                "Are you sure you want to delete\n" + projectName +
                "\nand its related hotSpots data?", "Delete Document and hotSpots", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Find returns the index of the row whose projName matches, and that row becomes
            // current so OpenProject and FinishEditing work on the project being deleted.
            this.ProjectBindingSource.Position = this.ProjectBindingSource.Find("projName", this.projectName);
            OpenProject();
            this.FinishEditing(sender, e);

            // The progress bar's maximum is the number of canvas controls, but it is stepped once
            // for each hot-spot row deleted, not once per control.
            this.Cursor = Cursors.WaitCursor;
            LoadProgress.Value = 0;
            //the canvas contains all hotSpot controls
            LoadProgress.Maximum = canvas.Controls.Count;
            LoadProgress.Visible = true;
            LoadProgress.BringToFront();

            // The loop walks a copy, because Dispose removes each panel from canvas.Controls.
            foreach (Control c in new System.Collections.ArrayList(canvas.Controls))
            {
                if (c is HS_Panel)
                {
                    HS_Panel hs = c as HS_Panel;
                    SelectedControl = hs;
                    // A panel with a negative ID has no hot-spot rows to remove, so it is only
                    // deselected and disposed.
                    if (hs.ID < 0)
                    {
                        ClearSelection();
                        c.Dispose();
                    }
                    else
                    {
                        // The loop counts down because a deleted row drops out of the binding
                        // list's view, which would shift the indices of the rows after it.
                        for (int j = this.HotSpotsBindingSource.List.Count - 1; j >= 0; j--)
                        {
                            DataRowView v = (DataRowView)this.HotSpotsBindingSource.List[j];
                            DataRow r = v.Row;
                            r.BeginEdit();
                            r.Delete();
                            r.EndEdit();
                            try
                            {
                                // Each deleted row is written to the database at once; on failure
                                // the method returns early, leaving the remaining panels, rows and
                                // the project row in place.
                                this.hotSpotsAdapter.Update(r);
                            }
                            catch (Exception ex)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("SQL ERROR:\n" + ex.ToString());
                                return;
                            }
                            LoadProgress.Value++;
                            LoadProgress.Refresh();
                        }
                        // The first saved panel's loop deletes every row, so each panel is
                        // removed after its loop, whether or not rows were left for it.
                        ClearSelection();
                        c.Dispose();
                    }
                }
            }//end foreach

            this.Cursor = Cursors.WaitCursor;

            // The project row is found again by name before it is deleted and written back through
            // projectsAdapter.
            this.ProjectBindingSource.Position = this.ProjectBindingSource.Find("projName", this.projectName);
            DataRowView projView = (DataRowView)this.ProjectBindingSource.List[this.ProjectBindingSource.Position];
            projView.Row.BeginEdit();
            projView.Row.Delete();
            projView.Row.EndEdit();
            this.projectsAdapter.Update(projView.Row);
            // After the delete, the project commands are disabled and the form's fields, image and
            // title are reset to their empty state.
            SetProjectCommandsEnabled(false);

            this.Cursor = Cursors.WaitCursor;
            this.DetailsCheckBox.Checked = this.LinkCheckBox.Checked = false;
            this.HtmlTitleTextBox.Text = "";
            this.canvas.Image = null;
            fileOpen = false;
            FinishEditing(sender, e);
            canvas.Refresh();
            this.Text = "hoverCraft";

            this.Cursor = Cursors.Default;
            // The message is built before projectName is cleared below, because it names the
            // deleted project twice.
            string msg = projectName + " and all related data has been removed.\n" + projectName + ".sqlite:\nDocument entry and associated hotSpots data permanently removed.\n\n";
            msg += "NOTE: IF the project HTML folder above was chosen on a network, only offline projects will be\n" +
                "deleted from the network.  Only action required is to delete the .htaSpin project zip file.\n\n" +
                "Do you want to take a look at the Local Project Folder?\n";
            projectName = "";
            LoadProgress.Visible = false;
            // Yes opens the project folder in Explorer through OpenProjectFolder.
            if (MessageBox.Show(msg, "Delete Document ...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                OpenProjectFolder(sender, e);
        }


        /// <summary>
        /// Applies the LargeHandles setting: splitter and toolbar thickness of 8 with handles of 12
        /// pixels, or 4 with handles of 8. In both cases the handles at indices 0 to 8 are disposed
        /// and rebuilt by CreateResizeHandles so they take the new handleSize.
        /// </summary>
        private void ApplyHandleSize()
        {
            if (Properties.Settings.Default.LargeHandles)
            {
                MainSplitter.Height = 8;
                ToolbarPanel.Width = 8;
                handleSize = 12;
                for (int i = 0; i < 9; i++) { ResizeHandles[i].Dispose(); }
                CreateResizeHandles();
            }
            else
            {
                MainSplitter.Height = 4;
                ToolbarPanel.Width = 4;
                handleSize = 8;
                for (int i = 0; i < 9; i++) { ResizeHandles[i].Dispose(); }
                CreateResizeHandles();
            }

        }

        private void ToggleLargeHandles(object sender, EventArgs e)
        {
            // The menu item's checked state is saved first, so that ApplyHandleSize reads the new
            // value from the settings.
            Properties.Settings.Default.LargeHandles = LargeHandlesMenuItem.Checked;
            Properties.Settings.Default.Save();
            ApplyHandleSize();
        }


        /// <summary>
        /// Marks a drag as started and sends WM_SETREDRAW with 0 so HandlePanel stops repainting
        /// while its width changes.
        /// </summary>
        private void BeginSplitterDrag(object sender, MouseEventArgs e)
        {
            this.IsHintSplitterDragging = true;
            SendMessage(this.HandlePanel.Handle, WM_SETREDRAW, 0, IntPtr.Zero);
        }

        private void ContinueSplitterDrag(object sender, MouseEventArgs e)
        {
            // e.X is the mouse offset from the splitter, so moving right shrinks the panel; for
            // example a width of 300 and e.X of 20 give 280.
            if (this.IsHintSplitterDragging)
                this.HandlePanel.Width -= e.X;
        }

        private void EndSplitterDrag(object sender, MouseEventArgs e)
        {
            // Ends the drag and sends WM_SETREDRAW with 1 so HandlePanel paints again, then
            // refreshes StatusPanel.
            this.IsHintSplitterDragging = false;
            SendMessage(this.HandlePanel.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
            StatusPanel.Refresh();
        }

        private void EnforceMinimumWidths(object sender, EventArgs e)
        {

            // A HandlePanel narrower than 150 is set back to 153 and the drag is stopped, so it
            // cannot be dragged below that.
            if (this.HandlePanel.Width < 150)
            {
                this.HandlePanel.Width = 153;
                this.IsHintSplitterDragging = false;
            }
            if (this.htmlEditor.Width < 150)
            {
                // When the editor drops below 150, HandlePanel gives up 3 pixels each time this
                // runs, for example from 400 to 397.
                this.HandlePanel.Width = this.HandlePanel.Width - 3;
                this.IsHintSplitterDragging = false;
            }
        }

        private void ShowAboutOrHelp(object sender, EventArgs e)
        {
            // SpellPanel is reparented to the form so it can float over every other panel as a
            // centred overlay.
            SpellPanel.Parent = this;
            SpellPanel.BackColor = Color.WhiteSmoke;
            SpellPanel.BringToFront();

            // The same overlay shows either the About text (when sent from AboutMenuItem) or the Help
            // text. The sizes are scaled by ScreenPixelFactor; for example 500 × 1.25 gives 625 pixels.
            if (sender == AboutMenuItem)
            {
                this.SpellPanel.Width = (int)(500 * this.ScreenPixelFactor);
                this.SpellPanel.Height = (int)(310 * this.ScreenPixelFactor);
                NotesBox.Rtf = Properties.Resources.About_hoverCraft;
            }
            else
            {
                this.SpellPanel.Width = (int)(682 * this.ScreenPixelFactor);
                this.SpellPanel.Height = (int)(650 * this.ScreenPixelFactor);
                NotesBox.Rtf = Properties.Resources.hoverCraft_Help;
            }
            // NotesBox fills the overlay with a 10-pixel inset; a 625 × 387 panel gives a 615 ×
            // 367 box.
            NotesBox.Left = NotesBox.Top = 10;
            NotesBox.Width = SpellPanel.Width - 10;
            NotesBox.Height = SpellPanel.Height - 20;

            // Centring uses half sizes; a form 1000 wide and a panel 625 wide give Left = 500 −
            // 312 = 188.
            SpellPanel.Top = this.Height / 2 - SpellPanel.Height / 2;
            SpellPanel.Left = this.Width / 2 - SpellPanel.Width / 2;
            // ApplyButton is moved into the overlay and acts as its close button through
            // HideHelpOverlay.
            ApplyButton.Parent = SpellPanel;
            ApplyButton.BringToFront();

            this.ApplyButton.Visible = this.SpellPanel.Visible = true;
        }

        private void HideHelpOverlay(object sender, EventArgs e)
        {
            // Hides both the overlay and its button; they keep their parent and size until the
            // next ShowAboutOrHelp.
            this.ApplyButton.Visible = this.SpellPanel.Visible = false;
        }

        private void OpenLink(object sender, LinkClickedEventArgs e)
        {
            // Starts the clicked link's text through the shell, which opens it with the system's
            // default handler.
            System.Diagnostics.Process.Start(e.LinkText);
        }



        private void ShowHotSpotSizeDialog(object sender, EventArgs e)
        {
            // The setting is read as "width,height"; it must contain a comma, since wh[1] needs a
            // second part.
            string[] wh = Properties.Settings.Default.NewHSsize.Split(',');
            // ReplaceBox and SearchBox are reused as the width and height fields of this dialog.
            ReplaceBox.Text = wh[0];
            SearchBox.Text = wh[1];

            SearchPanel.Parent = this;
            SearchPanel.BringToFront();

            SearchPanel.Top = this.Height / 2 - SearchPanel.Height / 2;
            SearchPanel.Left = this.Width / 2 - SearchPanel.Width / 2;

            SearchPanel.Visible = true;
        }

        private void StartMoveAll(object sender, EventArgs e)
        {
            // A Position of −1 means no project row is selected, so there is nothing to move.
            if (this.ProjectBindingSource.Position == -1)
            {
                MessageBox.Show("", "");
                return;
            }
            // IsMovingAll is set and ZoomPanel is shown at the status bar's height, while the
            // menu, preview and canvas are disabled so that only ZoomPanel takes input.
            this.IsMovingAll = true;
            ZoomPanel.Parent = this;
            ZoomPanel.BringToFront();
            ZoomPanel.Top = StatusPanel.Top;
            ZoomPanel.Left = this.Width / 2 - ZoomPanel.Width / 2;
            ZoomPanel.Visible = true;
            MainMenu.Enabled = PreviewPanel.Enabled = CanvasPanel.Enabled = false;

        }

        private void SaveNewHotSpotSize(object sender, EventArgs e)
        {
            int w = 90;
            int h = 100;
            // TryParse replaces the initial 90 and 100; on failure the settings stay as they were
            // and the dialog closes.
            if (!int.TryParse(ReplaceBox.Text.Trim(), out w) || !int.TryParse(SearchBox.Text.Trim(), out h))
            {
                MessageBox.Show("Width and Height settings have been unchanged.  Closing ...", "Document properties");
                SearchPanel.Visible = false;
                return;
            }
            // Each side must be between MinimumSize and 400; for example "120,80" is saved only if
            // both values fall within that range.
            if (w < MinimumSize || h < MinimumSize || w > 400 || h > 400)
            {
                MessageBox.Show("Width and Height values of 4 thru 400 pixels are accepted.  Closing", "Document properties");
                SearchPanel.Visible = false;
                return;
            }
            // Stored in the same "width,height" form that ShowHotSpotSizeDialog splits on the comma.
            Properties.Settings.Default.NewHSsize = w.ToString() + "," + h.ToString();
            Properties.Settings.Default.Save();
            SearchPanel.Visible = false;
        }

        private void OnAllCenterScreenChanged(object sender, EventArgs e)
        {
            // While AllCenterScreenMenuItem is checked, every hot spot showing details on hover, at centre or
            // at screen right is switched to centre-screen display, and HoverMenuItem is disabled.
            HoverMenuItem.Enabled = !AllCenterScreenMenuItem.Checked;
            // Unchecking the item only re-enables HoverMenuItem; the panels keep centre-screen
            // display.
            if (AllCenterScreenMenuItem.Checked)
            {
                foreach (Control c in canvas.Controls)
                {
                    if (c is HS_Panel)
                    {
                        HS_Panel hs = c as HS_Panel;
                        if (hs.DtlHover || hs.DtlCenter || hs.DtlScreenRight)
                        {
                            hs.DtlHover = hs.DtlCenter = hs.DtlScreenRight = false;
                            hs.DtlCenterScreen = true;
                        }
                    }
                }//end foreach
            }
        }


        private void ChooseProjectFolder(object sender, EventArgs e)
        {
            this.FolderPicker.SelectedPath = DataDirectory;
            if (this.FolderPicker.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // The selected folder is stored in the PROJECT_FOLDER column of the current
                // project row and written back at once.
                this.ProjectBindingSource.Position = this.ProjectBindingSource.Find("projName", this.projectName);
                DataRowView drv = (DataRowView)this.ProjectBindingSource.List[this.ProjectBindingSource.Position];
                drv.BeginEdit();
                drv["PROJECT_FOLDER"] = this.FolderPicker.SelectedPath;
                drv.EndEdit();
                try
                {
                    this.projectsAdapter.Update(drv.Row);
                }
                catch
                {
                    // On a failed update the error is shown, and the current record is still
                    // reselected below.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("SQL Update Error.  App folder now read-only!?\n", "spinDataSet Error");
                }
                SelectCurrentRecord();
                this.Cursor = Cursors.Default;
            }
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {

        }

        private void OnWritePageClick(object sender, EventArgs e)
        {
            // The prompt appears only when HasUnsavedHotSpots reports unsaved changes; otherwise
            // WritePage runs directly.
            if (HasUnsavedHotSpots())
            {
                // Yes saves and then continues, No continues without saving, and Cancel stops
                // before WritePage.
                DialogResult answer = MessageBox.Show("", "", MessageBoxButtons.YesNoCancel);
                if (answer == DialogResult.Yes)
                {
                    OnSaveClick(sender, e);
                }
                else if (answer == DialogResult.Cancel)
                {
                    return;
                }
            }
            WritePage();
        }

        private void OnLoadPackageClick(object sender, EventArgs e)
        {
            ImportProjectArchive();
        }

        private void OnNoOpLoad(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the checked state and turns the editor's keystroke spell checking on or off to
        /// match.
        /// </summary>
        private void ToggleAutoSpellCheck(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoSpellCk = SpellCheckMenuItem.Checked;
            Properties.Settings.Default.Save();
            htmlEditor.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = SpellCheckMenuItem.Checked;

        }

        private void OnAutoSpellCheckChanged(object sender, EventArgs e)
        {
            // During loading the menu item is being restored from the settings, so nothing is
            // saved back.
            if (IsLoading) return;
            Properties.Settings.Default.AutoSpellCk = SpellCheckMenuItem.Checked;
            Properties.Settings.Default.Save();
            htmlEditor.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = SpellCheckMenuItem.Checked;

        }

        private void ShareProject(object sender, EventArgs e)
        {
            // Any exception from this call is taken to mean the feature is unavailable; the user
            // is then offered the upgrade form and the method returns.
            try
            {
                LicenseGate.kcuyEETIV8EOCPeX52.k7Oq156KqZ();
            }
            catch
            {
                string msg = "Hi.  This menu item is a \"Pro\" feature for upgrades to the free version of this software.\n\n";
                msg += "Check out our reasonable offering to upgrade capabilities to this product at:\n......\n\n";
                msg += "Would you like to go there now...?";
                if (MessageBox.Show(msg, "hoverCraft Preview Mode", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    IntelliLockNonProForm nonPro = new IntelliLockNonProForm();
                    nonPro.ShowDialog();
                }
                return;
            }

            // Sharing needs a selected project row.
            if (this.ProjectBindingSource.Position == -1)
            {
                MessageBox.Show("", "");
                return;
            }

            // The dialog gets the project path, name and current HTML title, is shown modally and
            // is disposed after it closes.
            Facebook fb = new Facebook();
            fb.currentProjectPath = BasePath;
            fb.projectName = this.projectName;
            fb.title = this.HtmlTitleTextBox.Text;
            fb.ShowDialog();
            fb.Dispose();
        }

        private void OnNoOpClickTwo(object sender, EventArgs e)
        {

        }

        private void DragModeCkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void RefreshHotSpots(object sender, EventArgs e)
        {
            // Skipped while loading, when no project name is set, or when no project row is
            // selected, and otherwise defers to FinishEditing.
            if (this.IsLoading || this.projectName.Trim().Length == 0 || this.ProjectBindingSource.Position == -1) return;
            this.FinishEditing(sender, e);
        }

        private void SelectDefaultRadio(object sender, EventArgs e)
        {
            this.OffsetRadioButton.Checked = true;
        }

        /// <summary>
        /// Disposes Components only when disposing is true, then lets the base Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
