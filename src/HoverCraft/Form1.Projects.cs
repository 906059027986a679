/*
 * Loads the project list from an SQLite database into ProjectsTable, bound to
 * ProjectBindingSource. It opens the current project by reading settings and the master image from
 * the bound row and rebuilding one HS_Panel per stored hotspot on the canvas. It saves the canvas
 * offset, option controls and panels back through projectsAdapter and hotSpotsAdapter. A panel
 * with a negative ID has no database row: deleting it only disposes it, and saving it inserts a
 * row and reads the new ID back. OpenProject needs a current binding position and sets
 * projectName, which SaveProject later uses to find the row again.
 */
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace hoverCraft
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Refreshes toolbar and label states. The formatting toolbar is always disabled here, and
        /// CloseLabel is enabled only while ActiveIndex equals DefaultSelection.
        /// </summary>
        void UpdateButtonStates()
        {
            FormattingToolbar.Enabled = false;
            
            // A Position of -1 means the binding source has no current item. In that case, or when
            // not editing, Previous, Next and Delete all copy DetailsMenu's enabled state.
            if (ProjectBindingSource.Position == -1 || !IsEditing)
            {
                PreviousButton.Enabled = NextButton.Enabled = DeleteButton.Enabled = DetailsMenu.Enabled;
            }

            if (ActiveIndex == DefaultSelection)
            {
                CloseLabel.Enabled = true;
            }
            else
            {
                CloseLabel.Enabled = false;
            }

            // The colour hint appears exactly when CloseLabel is usable, keeping the two in step.
            ColorHintLabel.Visible = CloseLabel.Enabled;
        }

        /// <summary>
        /// Replaces ProjectsTable with a fresh fill of tblMasterProjects, newest tst_id first, and
        /// binds it as the project list.
        /// </summary>
        void LoadProjects()
        {
            // build datatable from sqlite and bind to bindingsource.
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[1];
            // The connection string is taken from the entry at index 1 of the configured
            // connection strings, the same entry OpenProject uses.
            string connectionString = settings.ConnectionString;
            using (System.Data.SQLite.SQLiteConnection sqlite_conn = new System.Data.SQLite.SQLiteConnection(connectionString))
            {
                sqlite_conn.Open();

                // A new table is created rather than reusing the old one, so Fill does not add
                // rows on top of a previous load.
                ProjectsTable.Dispose();
                ProjectsTable = new DataTable();

                #region sql strings
                // available strings
                string sqlAll_MasterProjects = "SELECT * FROM tblMasterProjects ORDER BY tst_id DESC";
                #endregion  // strings

                // choose set sqlstring
                string sql = sqlAll_MasterProjects;

                System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, sqlite_conn);
                // If the query fails, the error and SQL text are shown and DataSource is not
                // reassigned to the new table.
                try {
                dataAdapter.Fill(ProjectsTable);

                ProjectBindingSource.DataSource = ProjectsTable;
                }
                catch(Exception ex)
                {
                    string message = @"SQLite;Error " + ex.Message + @": " + sql;
                    MessageBox.Show(message, "Error");
                }
                dataAdapter.Dispose();
                sqlite_conn.Close();
                sqlite_conn.Dispose();
            }
        }

        // delete the selected hotspot
        private void DeleteHotSpot()
        {
            // With nothing selected there is nothing to delete.
            if (SelectedControl == null) { return; }

            HS_Panel HSP = SelectedControl as HS_Panel;

            // A negative ID marks a panel that was never inserted, so it is only removed from the
            // canvas and no database call is made.
            if (HSP.ID < 0)
            {
                // The control is captured first, so the panel disposed is the one selected on
                // entry, whatever ClearSelection does to SelectedControl.
                Control unsaved = SelectedControl;
                ClearSelection();
                unsaved.Dispose();
                canvas.Refresh();
                return;
            }

            // Find gives the list index of the row whose ID matches, or -1. With -1 nothing is
            // done and the panel stays on the canvas.
            int index = HotSpotsBindingSource.Find("ID", HSP.ID);
            if (index != -1)
            {
                // show the wait cursor
                this.Cursor = Cursors.WaitCursor;

                DataRowView drv = (DataRowView)HotSpotsBindingSource.List[index];
                DataRow dr = drv.Row;

                dr.BeginEdit();
                // Delete marks the row as Deleted, which is what makes the adapter's Update issue
                // a DELETE for it.
                dr.Delete();
                dr.EndEdit();

                try
                {
                    // On failure the method returns early, leaving the panel on the canvas and the
                    // row still marked Deleted in the table.
                    hotSpotsAdapter.Update(dr);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("There was an error deleting the record - Nothing was updated." + ex.ToString());
                    return;
                }

                Control deleted = SelectedControl;
                ClearSelection();
                deleted.Dispose();
                canvas.Refresh();
                // Editing is finished only after the panel is gone and the canvas has repainted.
                FinishEditing(null, new EventArgs());
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Cancel leaves every colour unchanged. From InsertButton or CloseLabel only the selected
        /// panel is recoloured; any other sender sets DefaultPenColor and recolours every HS_Panel
        /// on the canvas. Each recoloured panel gets NeedsSaving so SaveProject writes it.
        /// </summary>
        private void ChooseColor(object sender)
        {
            if (ColorPicker.ShowDialog() != DialogResult.Cancel)
            {
                Color currentColor = ColorPicker.Color;

                if (sender == InsertButton || sender == CloseLabel)
                {
                    // Returns before the refresh when no panel is selected.
                    if (SelectedControl == null) { return;}
                    HS_Panel HSP = SelectedControl as HS_Panel;
                    HSP.PenClr = currentColor;
                    HSP.NeedsSaving = true;
                }
                else 
                {
                    DefaultPenColor = currentColor;
                    foreach (Control ctrls in canvas.Controls)
                    {
                        if (ctrls is HS_Panel)
                        {
                            HS_Panel HSP = ctrls as HS_Panel;
                            HSP.PenClr = currentColor;
                            HSP.NeedsSaving = true;
                        }
                    }
                }
                canvas.Refresh();
            }
        }

        // save all changes for current spin
        private void SaveProject()
        {
            // Without a current project row there is nothing to save.
            if (ProjectBindingSource.Position == -1)
            { return; }
            // show the wait cursor
            this.Cursor = Cursors.WaitCursor;
            // Pending messages are processed so the wait cursor is drawn before the work starts.
            Application.DoEvents();
            if (IsEditing)
            {
                // Moving focus to ApplyButton2 makes the control that had focus lose it, so its
                // leave and validation handlers run before values are read below.
                ApplyButton2.Focus();
            }
            // The row is located again by projectName, so the save targets the project that was
            // opened even if the list position moved.
            ProjectBindingSource.Position = ProjectBindingSource.Find("projName", projectName);
            DataRowView drv = (DataRowView)ProjectBindingSource.List[ProjectBindingSource.Position];
            drv.BeginEdit();

            drv["master_image_left"] = canvas.Left;
            drv["master_image_top"] = canvas.Top;
            drv["prj_master1"] = LinkCheckBox.Checked;
            drv["prj_master2"] = DetailsCheckBox.Checked;
            drv["prj_showhint"] = HtmlTitleTextBox.Text.Trim();
            drv["prj_showpic"] = LandscapeRadio.Checked;
            drv["prj_hintswitch"] = AllCenterScreenMenuItem.Checked;
            drv.EndEdit();
            try
            {
                // If the master row fails to save, the method stops here and no hotspot is
                // written.
                projectsAdapter.Update(drv.Row);
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(@"LoadProject Procedure: Master record update error.", "Error");
                return;
            }
            
            foreach (Control ctrls in canvas.Controls)
            {
                if (ctrls is HS_Panel)
                {
                    HS_Panel HSP = ctrls as HS_Panel;
                    // A negative ID means the panel has no row yet, so a new row is inserted.
                    if (HSP.ID < 0)
                    {
                        //add record to tblHotSpots and update it in sqlite database
                        DataRow dr = SpinData.tblHotSpots.NewRow();
                        dr.BeginEdit();
                        // hs_spin_id links the hotspot to the project's ID. OpenProject selects
                        // hotspots by this column.
                        dr["hs_spin_id"] = Convert.ToInt32(drv["ID"]);
                        dr["hs_left"] = HSP.Left;
                        dr["hs_top"] = HSP.Top;
                        dr["hs_width"] = HSP.Width;
                        dr["hs_height"] = HSP.Height;
                        dr["hs_details"] = HSP.DetailsText;
                        Application.DoEvents();
                        Color penclr = HSP.PenClr;
                        // The colour is stored as a packed ARGB integer, for example opaque red
                        // gives -65536. OpenProject restores it with Color.FromArgb.
                        dr["hs_boxcolor"] = penclr.ToArgb();
                        dr["hs_btop"] = HSP.DtlTop;
                        dr["hs_bleft"] = HSP.DtlLeft;
                        dr["hs_bheight"] = HSP.DtlHeight;
                        dr["hs_bwidth"] = HSP.DtlWidth;
                        dr["hs_boxcenter"] = HSP.DtlCenter;
                        dr["hs_boxhover"] = HSP.DtlHover;
                        dr["hs_boxfixed"] = HSP.DtlFixed;
                        dr["hs_boxcenterscreen"] = HSP.DtlCenterScreen;
                        dr["hs_boxscreenright"] = HSP.DtlScreenRight;
                        // A hint equal to CurrentFileName is stored as an empty string.
                        if (HSP.HintText != CurrentFileName)
                        {
                            dr["hs_hint"] = HSP.HintText;
                        }
                        else
                        {
                            dr["hs_hint"] = "";
                        }
                        dr.EndEdit();

                        // Adding the row gives it the Added state, so Update issues an INSERT for
                        // it.
                        SpinData.tblHotSpots.Rows.Add(dr);

                        try
                        {
                            hotSpotsAdapter.Update(dr);
                            // The ID is read back from the row into the panel, so later saves
                            // update this row instead of inserting again. If the insert fails, the
                            // panel keeps its negative ID.
                            HSP.ID = Convert.ToInt32(dr["ID"]);
                        }
                        catch
                        {
                            MessageBox.Show("There was an error inserting a new image hotspot - Nothing was updated.", "Error");
                        }
                    }
                    else // else find the right hotspot.Id item and update changes.
                    {
                        // Existing panels are matched to their bound row by ID. A panel with no
                        // matching row, or without NeedsSaving, is not written.
                        int index = HotSpotsBindingSource.Find("ID", HSP.ID);
                        if (index != -1)
                        {
                            if (HSP.NeedsSaving)
                            {
                                DataRowView drv2 = (DataRowView)HotSpotsBindingSource.List[index];
                                DataRow dr = drv2.Row;

                                // EndEdit first closes any edit still open on the row before a new
                                // one starts.
                                dr.EndEdit();
                                dr.BeginEdit();
                                dr["hs_spin_id"] = Convert.ToInt32(drv["ID"]);
                                dr["hs_left"] = HSP.Left;
                                dr["hs_top"] = HSP.Top;
                                dr["hs_width"] = HSP.Width;
                                dr["hs_height"] = HSP.Height;
                                dr["hs_details"] = HSP.DetailsText;
                                Color penclr = HSP.PenClr;
                                dr["hs_boxcolor"] = penclr.ToArgb();
                                dr["hs_btop"] = HSP.DtlTop;
                                dr["hs_bleft"] = HSP.DtlLeft;
                                dr["hs_bheight"] = HSP.DtlHeight;
                                dr["hs_bwidth"] = HSP.DtlWidth;
                                dr["hs_boxcenter"] = HSP.DtlCenter;
                                dr["hs_boxhover"] = HSP.DtlHover;
                                dr["hs_boxfixed"] = HSP.DtlFixed;
                                dr["hs_boxcenterscreen"] = HSP.DtlCenterScreen;
                                dr["hs_boxscreenright"] = HSP.DtlScreenRight;
                                if (HSP.HintText != CurrentFileName)

                                {
                                    dr["hs_hint"] = HSP.HintText;
                                }
                                else
                                {
                                    dr["hs_hint"] = "";
                                }
                                dr.EndEdit();

                                try
                                {
                                    hotSpotsAdapter.Update(dr);
                                }
                                catch
                                {
                                    // A failed update is reported and the loop goes on with the
                                    // remaining panels.
                                    MessageBox.Show("There was an error updating a record - No changes will be saved.", "Oops.");
                                }

                            }
                        }
                    }

                }
            }

            // Every panel's flag is cleared, including panels whose insert or update failed above.
            foreach (Control ctrls in canvas.Controls)
            {
                if (ctrls is HS_Panel)
                {
                    HS_Panel HSP = ctrls as HS_Panel;
                    HSP.NeedsSaving = false;
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void ShowProjectNotice()
        {
            // The path is BasePath, then "ver", projectName, "ver", projectName and "/info.txt",
            // with no separators added between them.
            string limometrePath = BasePath + "ver" + projectName + "ver" + projectName + "/info.txt";
            if (File.Exists(limometrePath))
            {
                string lastLine = File.ReadLines(limometrePath).Last();
                string lastMark = "LASTVERSION";
                // The notice is shown only when the file's last line contains LASTVERSION.
                if (lastLine.Contains(lastMark))
                {
                    string limoMessage = @"Your project, " + projectName + 
                        @", already has been classified.

To reclassify an already classified project,
Minimize any other apps already opened, delete the project's info file and reload the app.
DO NOT USE THE LOAD BUTTON!

This tab/app will auto-close shortly.";
                    MessageBox.Show(limoMessage, "Space Limometre Info");
                }
            }
        }

        // Load project
        private void OpenProject()
        {
            // show the wait cursor
            this.Cursor = Cursors.WaitCursor;

            // The canvas is hidden and the editor disabled while the project is rebuilt.
            canvas.Visible = false;
            SetEditorEnabled(false);

            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[1];
            string connectionString = settings.ConnectionString;
            System.Data.SQLite.SQLiteConnection sqlite_conn = new System.Data.SQLite.SQLiteConnection(connectionString);
            sqlite_conn.Open();

            // Requires a current position in ProjectBindingSource, normally after LoadProjects has
            // filled it.
            DataRowView drv = (DataRowView)ProjectBindingSource.List[ProjectBindingSource.Position];

            // projectName set here is the key SaveProject uses to find this row again.
            projectName = drv["projName"].ToString();
            HtmlTitleTextBox.Text = drv["prj_showhint"].ToString();
            AllCenterScreenMenuItem.Checked = Convert.ToBoolean(drv["prj_hintswitch"]);

            byte[] images = (byte[])drv["master_image"];
            System.IO.MemoryStream ms = new System.IO.MemoryStream(images, 0, images.Length);
            // The stored master_image bytes are decoded into the bitmap shown on the canvas.
            Bitmap img = (Bitmap)Image.FromStream(ms);

            canvas.Image = img;

            LinkCheckBox.Checked = Convert.ToBoolean(drv["prj_master1"]);
            DetailsCheckBox.Checked = Convert.ToBoolean(drv["prj_master2"]);

            // The handler is called directly with DetailsCheckBox as sender, so the UI tied to it
            // follows the loaded value.
            BorderCheckBox_CheckedChanged(DetailsCheckBox, new EventArgs());

            LandscapeRadio.Checked = Convert.ToBoolean(drv["prj_showpic"]);

            HotSpotTable.Dispose();
            HotSpotTable = new DataTable();

            string sql = "SELECT * FROM tblHotSpots WHERE hs_spin_id = @spinId";

            System.Data.SQLite.SQLiteDataAdapter dataAdapter = new System.Data.SQLite.SQLiteDataAdapter(sql, sqlite_conn);
            // The query is parameterised with the project's ID, so only this project's hotspots
            // are loaded.
            dataAdapter.SelectCommand.Parameters.AddWithValue("@spinId", drv["ID"]);
            // A failed fill is reported but loading continues, and panels are built only for rows
            // the table received.
            try
            {
                dataAdapter.Fill(HotSpotTable);
                HotSpotsBindingSource.DataSource = HotSpotTable;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                string message = @"SQLite;Error " + ex.Message + @": " + sql;
                MessageBox.Show(message, "Error");
            }
            dataAdapter.Dispose();

            // The hotspots of the project shown before are removed first, so none carry over.
            RemoveHotSpotPanels(false);
            // pre-existing hotspots
            for (int x = 0; x < HotSpotTable.Rows.Count; x++)
            {
                System.Data.DataRow row = HotSpotTable.Rows[x];
                // A left click at the stored position is passed to AddHotSpot. The code then
                // treats SelectedControl as the panel that call created.
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, Convert.ToInt32(row["hs_left"]), Convert.ToInt32(row["hs_top"]), 0);
                AddHotSpot(null, e);

                HS_Panel HSP = SelectedControl as HS_Panel;

                // The stored ID replaces the panel's ID. SaveProject treats any non-negative ID as
                // an existing row to update.
                HSP.ID = Convert.ToInt32(row["ID"]);
                HSP.Left = Convert.ToInt32(row["hs_left"]);
                HSP.Top = Convert.ToInt32(row["hs_top"]);
                HSP.Width = Convert.ToInt32(row["hs_width"]);
                HSP.Height = Convert.ToInt32(row["hs_height"]);
                HSP.DetailsText = row["hs_details"].ToString();
                HSP.PenClr = Color.FromArgb(Convert.ToInt32(row["hs_boxcolor"]));
                HSP.DtlTop = Convert.ToInt32(row["hs_btop"]);
                HSP.DtlLeft = Convert.ToInt32(row["hs_bleft"]);
                HSP.DtlHeight = Convert.ToInt32(row["hs_bheight"]);
                HSP.DtlWidth = Convert.ToInt32(row["hs_bwidth"]);
                // Convert.ToBoolean throws on DBNull. If any of the first four flags fails, all
                // five take defaults, with only DtlFixed true. If only the screen-right flag
                // fails, that flag alone becomes false.
                try
                {
                    HSP.DtlCenter = Convert.ToBoolean(row["hs_boxcenter"]);
                    HSP.DtlHover = Convert.ToBoolean(row["hs_boxhover"]);
                    HSP.DtlFixed = Convert.ToBoolean(row["hs_boxfixed"]);
                    HSP.DtlCenterScreen = Convert.ToBoolean(row["hs_boxcenterscreen"]);
                    try
                    {
                        HSP.DtlScreenRight = Convert.ToBoolean(row["hs_boxscreenright"]);
                    }
                    catch
                    {
                        HSP.DtlScreenRight = false;
                    }
                }
                catch
                {
                    HSP.DtlCenter = false;
                    HSP.DtlHover = false;
                    HSP.DtlFixed = true;
                    HSP.DtlCenterScreen = false;
                    HSP.DtlScreenRight = false;
                }
                HSP.HintText = row["hs_hint"].ToString();
                // Cleared last, so a panel just loaded is not rewritten by SaveProject unless
                // edited afterwards.
                HSP.NeedsSaving = false;
            }

            // AutoSize sizes the canvas to the image before the stored offsets are applied.
            canvas.SizeMode = PictureBoxSizeMode.AutoSize;
            canvas.Top = Convert.ToInt32(drv["master_image_top"]);
            canvas.Left = Convert.ToInt32(drv["master_image_left"]);
            canvas.Parent = CanvasPanel;
            canvas.Visible = true;
            canvas.BringToFront();
            fileOpen = true;
            // Editing is finished with the canvas visible and all panels in place.
            FinishEditing(null, new EventArgs());

            sqlite_conn.Close();
            sqlite_conn.Dispose();

            this.Refresh();
            FitPanelToControls();
            PreviewButton.Enabled = true;
            // The connection is closed only after all rows are read. The canvas panel is then
            // fitted to its controls and the current record reselected.
            SelectCurrentRecord();

            this.Cursor = Cursors.Default;
            this.Text = @"Space Limometre - " + projectName;
            EditButton.Enabled = true;
            // The notice check runs last, after the title and buttons are set.
            ShowProjectNotice();
        }
    }
}
