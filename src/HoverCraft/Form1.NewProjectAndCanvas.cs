/*
 * Creates, copies and re-images themes stored as project rows, and handles mouse work on the
 * hotspot canvas. Copying a theme adds a project row that takes its columns from the current one,
 * reloads the projects to get the new row's id, saves one hotspot row per HS_Panel on the canvas
 * under that id, and then opens the copy. Adding a theme turns a picked image into BMP bytes and
 * saves it as a new row; changing the image rewrites master_image on the current row. On the
 * canvas, a mouse-down either places a hotspot (after BeginPlaceHotSpot has armed placement),
 * selects the hotspot under the cursor and loads its details, or starts a canvas drag that
 * DragCanvas then carries out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;
using System.Runtime.InteropServices;
using Ionic.Zip;

namespace hoverCraft
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btnCopyTheme_Click(object sender, EventArgs e)
        {
            this.Refresh();
            // The current theme's row is found by projectName, and its values seed the new row
            // below.
            CollectPanelsToCopy();
            ProjectBindingSource.Position = ProjectBindingSource.Find("projName", projectName);
            DataRowView dr = (DataRowView)ProjectBindingSource.List[ProjectBindingSource.Position];
            genericDialogForm dlg = new genericDialogForm();
            dlg.textBox1.Text = "";
            dlg.Hintlabel.Text = "Type a name for the new theme ";
            dlg.Typelabel.Text = "Copying the current theme";
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                dlg.Dispose();
                return;
            }

            // The name is trimmed and cleaned before both checks, so the empty and duplicate tests
            // see the cleaned name; for example "a:." becomes "a_".
            string newname = dlg.textBox1.Text.Trim();
            newname = RemoveInvalidFileNameChars(newname);
            dlg.Dispose();

            if (newname.Length == 0)
            {
                MessageBox.Show("You have not entered a name.", "Nothing done");
                return;
            }
            // Find returns -1 when no row has this projName, so any other index means the name is
            // taken.
            int f = ProjectBindingSource.Find("projName", newname);
            if (f != -1)
            {
                MessageBox.Show("That name already exists in the project zip.\nDuplicate names are not allowed.", "Nothing done");
                return;
            }
            Application.DoEvents();

            // Stop redrawing to avoid flickering.
            IntPtr handle = CanvasPanel.Handle;
            // Painting of the canvas panel stays suspended from here until WM_SETREDRAW is sent
            // with 1 after the hotspots are copied, or after the project row fails to save.
            SendMessage(handle, WM_SETREDRAW, 0, IntPtr.Zero);

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            // The connection string is picked by position in the configuration, not by name, so
            // reordering the configured entries changes which database is opened.
            ConnectionStringSettings connSettings = ConfigurationManager.ConnectionStrings[1];
            string strConnection = connSettings.ConnectionString;
            var con = new SQLiteConnection(strConnection);
            con.Open();


            // Each listed column is copied from the current row, and only projName is given the
            // new value.
            DataRow drNew = ProjectsTable.NewRow();
            drNew.BeginEdit();
            drNew["projName"] = newname;
            drNew["masterhorizpixlstart"] = dr["masterhorizpixlstart"];
            drNew["masterhorizpixlend"] = dr["masterhorizpixlend"];
            drNew["master_image"] = dr["master_image"];
            drNew["hasbackgroundimage"] = dr["hasbackgroundimage"];
            drNew["scenedelaytimeinms"] = dr["scenedelaytimeinms"];
            drNew["controlsHTML"] = dr["controlsHTML"];
            drNew["controlsJS"] = dr["controlsJS"];
            drNew["options"] = dr["options"];
            drNew["notUsed1"] = dr["notUsed1"];
            drNew["enableVideo"] = dr["enableVideo"];
            drNew.EndEdit();
            ProjectsTable.Rows.Add(drNew);
            try
            {
                projectsAdapter.Update(drNew);
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Could not copy the theme to the project zip. Sorry!", "Error...");
                SendMessage(handle, WM_SETREDRAW, 1, IntPtr.Zero);
                CanvasPanel.Refresh();
                con.Close();
                con.Dispose();
                return;
            }

            // The projects are reloaded and the new row is looked up again by name, so the hotspot
            // rows below take their hs_spin_id from that reloaded row.
            LoadProjects();
            ProjectBindingSource.Position = ProjectBindingSource.Find("projName", newname);
            dr = (DataRowView)ProjectBindingSource.List[ProjectBindingSource.Position];

            LoadProgress.Value = 0;
            LoadProgress.Maximum = PanelsToCopy.Count;
            LoadProgress.Visible = true;
            LoadProgress.BringToFront();

            // Each HS_Panel on the canvas becomes a new tblHotSpots row tied to the new project
            // through hs_spin_id; other controls are skipped.
            foreach (Control c in canvas.Controls)
            {
                if (c is HS_Panel)
                {
                    HS_Panel pid = (c as HS_Panel);

                    DataRow dri = SpinData.tblHotSpots.NewRow();
                    dri.BeginEdit();
                    dri["hs_spin_id"] = Convert.ToInt32(dr["id"]);
                    dri["hs_left"] = pid.Left;
                    dri["hs_top"] = pid.Top;
                    dri["hs_width"] = pid.Width;
                    dri["hs_height"] = pid.Height;
                    dri["hs_details"] = pid.DetailsText;
                    Color col = pid.PenClr;
                    // The box colour is stored as a single ARGB integer.
                    dri["hs_boxcolor"] = col.ToArgb();
                    dri["hs_btop"] = pid.DtlTop;
                    dri["hs_bleft"] = pid.DtlLeft;
                    dri["hs_bheight"] = pid.DtlHeight;
                    dri["hs_bwidth"] = pid.DtlWidth;
                    dri["hs_boxcenter"] = pid.DtlCenter;
                    dri["hs_boxhover"] = pid.DtlHover;
                    dri["hs_boxfixed"] = pid.DtlFixed;
                    dri["hs_boxcenterscreen"] = pid.DtlCenterScreen;
                    dri["hs_boxscreenright"] = pid.DtlScreenRight;


                    // CurrentFileName is the grey placeholder shown in the hint box when a hotspot
                    // has no hint, so it is saved as an empty hint rather than as real text.
                    if (pid.HintText == CurrentFileName)
                        dri["hs_hint"] = "";
                    else
                        dri["hs_hint"] = pid.HintText;

                    dri.EndEdit();
                    SpinData.tblHotSpots.Rows.Add(dri);
                    try
                    {
                        // After Update the row's id column is read back and given to the panel, so
                        // the panel now points at its row in the new theme.
                        hotSpotsAdapter.Update(dri);
                        pid.ID = Convert.ToInt32(dri["id"]);
                    }
                    catch
                    {
                        MessageBox.Show("Could not save a hotspot to the new theme.", "Error...");
                    }
                    LoadProgress.Value += 1;
                    LoadProgress.Refresh();
                }
            }

            LoadProgress.Visible = false;
            con.Close();
            con.Dispose();

            // The new theme's name is passed as the sender, and the copy is then opened in place
            // of the current theme.
            OpenProjectFromMenu(newname, new EventArgs());
            this.Cursor = Cursors.Default;
            SendMessage(CanvasPanel.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
            CanvasPanel.Refresh();

            MessageBox.Show(newname + "  was copied successfully", "Complete");
        }

        private void ChangeProjectImage()
        {
            this.Refresh();
            byte[] myBinaryFileData;
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "Compatible Image Files|*.gif;*.jpg;*.png|All Files|*.*";
            of.Title = "Select a Background Image";
            // Multiselect is on, but only of.FileName, the first selected file, is read.
            of.Multiselect = true;
            DialogResult result = of.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // Image.FromFile keeps the file open until the image is disposed, which
                    // happens once the BMP bytes have been copied out.
                    Image img = System.Drawing.Image.FromFile(of.FileName);

                    using (System.IO.MemoryStream mss = new System.IO.MemoryStream())
                    {
                        // Every source format is re-encoded as BMP, so master_image always holds BMP
                        // bytes whatever file type was chosen.
                        img.Save(mss, System.Drawing.Imaging.ImageFormat.Bmp);
                        myBinaryFileData = mss.ToArray();
                    }

                    img.Dispose();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("We are having trouble reading:\r\n" + of.FileName + "\r\n\r\n" + ex.Message);
                    of.Dispose();
                    return;
                }
            }
            else
            {
                of.Dispose();
                return;
            }
            of.Dispose();


            ConnectionStringSettings connSettings = ConfigurationManager.ConnectionStrings[1];
            string strConnection = connSettings.ConnectionString;
            var con = new SQLiteConnection(strConnection);
            con.Open();
            // The image replaces master_image on the current project's row. Its hotspots are left
            // untouched, and OpenProject then reloads the project with the new background.
            ProjectBindingSource.Position = ProjectBindingSource.Find("projName", projectName);
            DataRowView dr = (DataRowView)ProjectBindingSource.List[ProjectBindingSource.Position];
            dr.Row.BeginEdit();
            dr.Row["master_image"] = myBinaryFileData;
            dr.Row.EndEdit();

            try
            {
                // On a failed update the edited value stays in the in-memory row, but OpenProject
                // is not called.
                projectsAdapter.Update(dr.Row);
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error updating the database with the background image.", "Error...");
                con.Close();
                con.Dispose();
                return;
            }
            con.Close();
            con.Dispose();
            OpenProject();
        }

        private static string RemoveInvalidFileNameChars(string strName)
        {
            // The set of characters not allowed in file names is escaped so it can sit inside a
            // regex character class.
            string stringToCheck = Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars()));
            // The first alternative matches trailing dots (with any invalid characters just before
            // them) at the end of the name; the second matches any run of invalid characters. Both
            // need at least one character, so no empty match occurs. Each match becomes a single
            // "_": "a<>b" gives "a_b", "name..." gives "name_", while "a.b" is left alone because
            // its dot is not at the end.
            string pattern = string.Format("([{0}]*\\.+$)|([{0}]+)", stringToCheck);
            return Regex.Replace(strName, pattern, "_");
        }

        private void AddProjectWithImage()
        {
            this.Refresh();
            byte[] myBinaryFileData;
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "Compatible Image Files|*.gif;*.jpg;*.png|All Files|*.*";
            of.Title = "Select a Background Template Image";
            of.Multiselect = true;
            DialogResult result = of.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // Shares the image-reading steps of ChangeProjectImage: the chosen file is
                // re-encoded to BMP bytes before the user is asked for a name.
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    Image img = System.Drawing.Image.FromFile(of.FileName);

                    using (System.IO.MemoryStream mss = new System.IO.MemoryStream())
                    {
                        img.Save(mss, System.Drawing.Imaging.ImageFormat.Bmp);
                        myBinaryFileData = mss.ToArray();
                    }

                    img.Dispose();
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("We are having trouble reading:\r\n" + of.FileName + "\r\n\r\n" + ex.Message);
                    of.Dispose();
                    return;
                }
            }
            else
            {
                of.Dispose();
                return;
            }

            // The cursor is reset so the naming dialog is not shown under a wait cursor.
            this.Cursor = Cursors.Default;

            genericDialogForm dlg = new genericDialogForm();
            dlg.textBox1.Text = "";
            dlg.Hintlabel.Text = "Type a name for your new theme and then press OK";
            dlg.Typelabel.Text = "You have selected a background image";
            if (dlg.ShowDialog() == DialogResult.Cancel)
            {
                dlg.Dispose();
                return;
            }

            string s = dlg.textBox1.Text.Trim();
            s = RemoveInvalidFileNameChars(s);
            dlg.Dispose();


            if (s.Length == 0)
            {
                MessageBox.Show("You have not entered a name.", "Nothing done");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // projectName is changed here, before the row is saved, and the canvas is then cleared
            // of the old theme's hotspot panels.
            projectName = s;

            RemoveHotSpotPanels(false);

            // The working folder is %TEMP%\hoverCraft\<theme name>; for a theme named "Kitchen" it
            // is ...\Temp\hoverCraft\Kitchen. It is created only if missing, and a failure to
            // create it stops the whole operation before anything is saved.
            string tempPath = System.IO.Path.Combine(System.Environment.ExpandEnvironmentVariables("%TEMP%"),"hoverCraft");
            tempPath += @"\" + projectName;
            if (!System.IO.Directory.Exists(tempPath))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(tempPath);
                }
                catch (Exception excpt)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(excpt.ToString());
                    return;
                }
            }


            

            ConnectionStringSettings connSettings = ConfigurationManager.ConnectionStrings[1];
            string strConnection = connSettings.ConnectionString;
            var con = new SQLiteConnection(strConnection);
            con.Open();

            // A new theme starts with zero pixel bounds, empty controls HTML and JS, the chosen
            // image, and fixed flag values.
            DataRow drNew = ProjectsTable.NewRow();
            drNew.BeginEdit();
            drNew["projName"] = s;
            drNew["masterhorizpixlstart"] = 0;
            drNew["masterhorizpixlend"] = 0;
            drNew["master_image"] = myBinaryFileData;
            drNew["hasbackgroundimage"] = true;
            drNew["scenedelaytimeinms"] = false;
            drNew["controlsHTML"] = "";
            drNew["controlsJS"] = "";
            drNew["options"] = true;
            drNew["notUsed1"] = false;
            drNew["enableVideo"] = false;
            drNew.EndEdit();
            ProjectsTable.Rows.Add(drNew);

            try
            {
                projectsAdapter.Update(drNew);
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error updating the project zip with the created theme.", "Error...");
                con.Close();
                con.Dispose();
                return;
            }

            con.Close();
            con.Dispose();
            of.Dispose();

            // Reloading the projects lets the saved row be found by name and opened as the current
            // theme.
            LoadProjects();
            ProjectBindingSource.Position = ProjectBindingSource.Find("projName", s);
            OpenProject();
            fileOpen = true;

            // The default size for newly placed hotspots is stored as "width,height", which here
            // is "50,100".
            int wHS = 50;
            int hHS = 100;
            // Properties.Settings.Default.Save writes the value to the user's settings, so it
            // lasts past this session.
            Properties.Settings.Default.NewHSsize = wHS.ToString() + "," + hHS.ToString();
            Properties.Settings.Default.Save();
           this.Cursor = Cursors.Default;
        }

        private void RemoveHotSpotPanels(bool b)
        {
            // Disposing a control removes it from canvas.Controls and shifts the later indices
            // down; walking from the end keeps every remaining index valid, so no panel is
            // skipped.
            for (int i = canvas.Controls.Count - 1; 0 <= i; i--)  // This is a back to front foreach loop...
            {
                Control c = canvas.Controls[i];
                if (c is HS_Panel)
                {
                    c.Dispose();
                }
            }
        }

       /// <summary>
       /// The comparisons include equality, so rectangles that only touch count as intersecting.
       /// Rectangle.Right is X + Width, so a panel at X 100 with width 50 has Right 150 and a
       /// rectangle starting at X 150 still counts.
       /// </summary>
       public bool RectangleIntersects(Rectangle rect1, Rectangle rect2)
       {
           return (rect1.Top <= rect2.Bottom &&
                   rect1.Bottom >= rect2.Top &&
                   rect1.Left <= rect2.Right &&
                   rect1.Right >= rect2.Left);
       }

        /// <summary>
        /// Returns the first HS_Panel in canvas.Controls order whose bounds meet a 2 by 2 box at
        /// the mouse point and makes it SelectedControl; on a miss, SelectedControl is left as it
        /// was. Panel locations are in canvas coordinates, so e must be too. For a panel spanning X
        /// 100 to 150, clicks from X 98 to 150 hit it and X 151 misses.
        /// </summary>
        private bool FindHotSpotAt(MouseEventArgs e)
        {
            foreach (Control c in canvas.Controls)
            {
                if (c is HS_Panel)
                {
                    Rectangle rectHS = new Rectangle(c.Location, c.Size);
                    Rectangle rectCursor = new Rectangle(e.X, e.Y, 2, 2);
                    if (RectangleIntersects(rectHS, rectCursor))
                    {
                        SelectedControl = c;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the selected control's Left, Top, Height and Width in ColorHintLabel; it does
        /// nothing during loading and hides the label when nothing is selected.
        /// </summary>
        private void UpdateCoordinatesLabel()
        {
            if (IsLoading) 
                return;
            if (SelectedControl == null)
            {
                ColorHintLabel.Visible = false;
                return;
            }
            ColorHintLabel.Text = SelectedControl.Left.ToString() + " <-LT  >-RT-> " + SelectedControl.Top.ToString();
            ColorHintLabel.Text = ColorHintLabel.Text + " <-TP TOP ^ " + SelectedControl.Height.ToString() + " v-BT-> " + SelectedControl.Width.ToString();
        }

        /// <summary>
        /// Only arms placement: the hotspot is created by the next mouse-down on the canvas, which
        /// OnCanvasMouseDown handles while IsPlacingHotSpot is true.
        /// </summary>
        private void BeginPlaceHotSpot(object sender, EventArgs e)
        {
            htmlEditor.Toolbar1.Visible = htmlEditor.Toolbar2.Visible = false;
            htmlEditor.DocumentHtml = "";
            ClearSelection();
            IsPlacingHotSpot = true;
            canvas.Cursor = Cursors.Cross;
            this.Cursor = Cursors.Cross;
        }

        private void OnCanvasMouseDown(object sender, MouseEventArgs e)
        {
            // Any pending hint text is saved first, before this click can change which hotspot is
            // selected.
            SaveHintText(sender, e);
            if (IsEditing)
                ApplyButton2.Focus();


            // In placement mode the flag is cleared before AddHotSpot, so the click places exactly
            // one hotspot and then returns without hit-testing or starting a drag.
            if (IsPlacingHotSpot)
            {
                htmlEditor.Toolbar1.Visible = htmlEditor.Toolbar2.Visible = false;
                htmlEditor.DocumentHtml = "";
                IsPlacingHotSpot = false;
                AddHotSpot(sender, e);
                canvas.Cursor = Cursors.Default;
                this.Cursor = Cursors.Default;
                canvas.Invalidate();
                
                LogoBox.Enabled = HintLabel.Enabled = true;
                ApplyButton2.Focus();

                ActiveIndex = DefaultSelection;

                ColorHintLabel.Visible = true;
                HintTextBox.ForeColor = Color.Gainsboro;
                HintTextBox.Text = CurrentFileName;
                HintTextBox.Enabled = true;
                return;
            }

                if (FindHotSpotAt(e))
                {

                    HS_Panel p = SelectedControl as HS_Panel;
                    // An empty or blank hint shows the placeholder in grey; real hint text is
                    // shown in the normal window text colour.
                    if (p.HintText.Trim().Length == 0)
                    {
                        HintTextBox.ForeColor = Color.Gainsboro;
                        HintTextBox.Text = CurrentFileName;
                    }
                    else
                    {
                        HintTextBox.Text = p.HintText;
                        HintTextBox.ForeColor = SystemColors.WindowText;
                    }
                    HintTextBox.Enabled = true;
                    if (HintTextBox.Focused)
                        ApplyButton2.Focus();

                    p.NeedsSaving = true;

                    // Stop redrawing to avoid flickering.
                    IntPtr handle = htmlEditor.Handle;
                    // Redraw of the editor is suspended while the hotspot's DetailsText is loaded,
                    // and turned back on right after.
                    SendMessage(handle, WM_SETREDRAW, 0, IntPtr.Zero);
                    htmlEditor.Enabled = false;
                    htmlEditor.BodyHtml = p.DetailsText;
                    htmlEditor.Enabled = true;
                    SendMessage(htmlEditor.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
                    htmlEditor.Refresh();

                    setHSHandlePositions(SelectedControl);

                    if (htmlEditor.Focused)
                        ApplyButton2.Focus();

                    LogoBox.Enabled = HintLabel.Enabled = true;
                    UpdateCoordinatesLabel();
                    ActiveIndex = DefaultSelection;
                    ColorHintLabel.Visible = true;
                    p.NeedsSaving = true;

                }
                else
                {
                    // A click on empty canvas ends the current edit instead of selecting anything.
                    FinishEditing(sender, new EventArgs());
                }

                // A drag starts only with the left button, a default cursor, no placement pending
                // and no control still selected after the code above. The press point is kept in
                // LastClickLocation for DragCanvas.
                if ((e.Button == MouseButtons.Left) && (canvas.Cursor == Cursors.Default) && (!IsPlacingHotSpot) &&
                    (SelectedControl == null))
                {
                    isDraggingCanvas = true;
                    LastClickLocation = e.Location;
                    canvas.Cursor = Cursors.Hand;
               }

               UpdateButtonStates();

        }

        /// <summary>
        /// Suspends editor redraw, clears the selection and the details HTML, hides the coordinates
        /// label and empties and disables the hint box, so no hotspot's data stays on screen.
        /// </summary>
        private void ClearDetails()
        {
            IntPtr handle = htmlEditor.Handle;
            SendMessage(handle, WM_SETREDRAW, 0, IntPtr.Zero);

            IsEditing = false;

            ClearSelection();

            htmlEditor.Enabled = false;
            htmlEditor.BodyHtml = "";
            htmlEditor.Enabled = true;

            ColorHintLabel.Visible = false;
            SendMessage(htmlEditor.Handle, WM_SETREDRAW, 1, IntPtr.Zero);
            HintTextBox.Text = "";
            HintTextBox.Enabled = false;
        }

        /// <summary>
        /// Moves the canvas by how far the mouse is from the grab point saved on mouse-down, as
        /// long as a drag is in progress and the left button is held.
        /// </summary>
        private void DragCanvas(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && isDraggingCanvas)
            {

                // The whole move is refused if the new Top or Left would be 2 or less, so the
                // canvas stays at least 3 pixels in from the panel's top-left. For example, with
                // Left 10, a grab at X 40 and the mouse at X 20, 10 + 20 - 40 = -10, so nothing
                // moves.
                if (this.canvas.Top + e.Y - LastClickLocation.Y <= 2) return;

                if (this.canvas.Left + e.X - LastClickLocation.X <= 2) return;

                this.canvas.Left += e.X - LastClickLocation.X;
                this.canvas.Top += e.Y - LastClickLocation.Y;

                // CanvasPanel is resized to the canvas's new right and bottom edges plus a 2 pixel
                // margin.
                CanvasPanel.Width = canvas.Left + canvas.Width + 2;
                CanvasPanel.Height = canvas.Top + canvas.Height + 2;

                CanvasPanel.Refresh();

            }
        }
    }

}
