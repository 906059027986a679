/*
 * Runs the canvas editor for rectangular hot spots and imports a zipped project package into the
 * database and onto disk. AddHotSpot creates a panel, makes it the shared static SelectedControl
 * and places the nine static ResizeHandles around it through setHSHandlePositions. ClearSelection
 * hides those handles again. PaintHotSpots draws each panel's outline on the canvas.
 * ImportProjectArchive reads a text entry with ReadToken/ReadTokenPair, inserts the project row
 * with InsertProject, gets its id back with QueryProjectId and then inserts the hot-spot rows.
 * CreateResizeHandles must run before any of these methods, because they all index ResizeHandles.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Configuration;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Ionic.Zip;
using System.Management;

namespace hoverCraft
{
  public partial class Form1 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Sizes CanvasPanel to the furthest right and bottom edges of its child controls, with a floor
    /// of 200 by 100. With no children both values stay -1 and the floors apply. A child at Left
    /// 150 with Width 300 gives a width of 450.
    /// </summary>
    private void FitPanelToControls()
    {
      int right = -1;
      int bottom = -1;
      foreach (System.Windows.Forms.Control control in this.CanvasPanel.Controls)
      {
        bottom = Math.Max(control.Top + control.Height, bottom);
        right = Math.Max(control.Left + control.Width, right);
      }
      if (right < 200)
        right = 200;
      if (bottom < 100)
        bottom = 100;
      this.CanvasPanel.Width = right;
      this.CanvasPanel.Height = bottom;
    }

    private void OnCanvasMouseUp(object sender, MouseEventArgs e)
    {
      // Ends a canvas drag and then refits the panel, because the drag may have moved controls
      // past the panel's old bounds.
      this.isDraggingCanvas = false;
      this.canvas.Cursor = Cursors.Default;
      this.FitPanelToControls();
    }

    private void OnPanelChanged(object sender, EventArgs e)
    {
      // Panel moves and resizes are ignored while IsMovingAll is set, so a bulk move does not mark
      // each panel or clamp sizes.
      if (this.IsMovingAll)
        return;
      Form1.HS_Panel hsPanel = sender as Form1.HS_Panel;
      hsPanel.NeedsSaving = true;
      // Clamps SelectedControl rather than the sender. If that control is a panel wired to this
      // handler, the resize raises SizeChanged and re-enters it once, and that pass has nothing
      // left to clamp.
      if (Form1.SelectedControl.Height < Form1.MinimumSize)
        Form1.SelectedControl.Height = Form1.MinimumSize;
      if (Form1.SelectedControl.Width < Form1.MinimumSize)
        Form1.SelectedControl.Width = Form1.MinimumSize;
      this.canvas.Refresh();
      this.UpdateCoordinatesLabel();
    }

    private void ClearSelection()
    {
      // Disables the logo and hint controls, drops the shared selection and hides all nine
      // handles, so nothing points at a deselected panel.
      this.LogoBox.Enabled = this.HintLabel.Enabled = false;
      Form1.SelectedControl = null;
      Form1.ResizeHandles[Form1.TopLeftHandle].Visible = Form1.ResizeHandles[Form1.TopHandle].Visible = Form1.ResizeHandles[Form1.TopRightHandle].Visible = Form1.ResizeHandles[Form1.RightHandle].Visible = false;
      Form1.ResizeHandles[Form1.BottomRightHandle].Visible = Form1.ResizeHandles[Form1.BottomLeftHandle].Visible = Form1.ResizeHandles[Form1.BottomHandle].Visible = Form1.ResizeHandles[Form1.LeftHandle].Visible = false;
      Form1.ResizeHandles[Form1.MoveHandle].Visible = false;
    }

    private void CreateResizeHandles()
    {
      // Builds exactly nine handles, one per named index constant. The Tag holds the index as a
      // string, which lets a handle identify which edge or corner it controls.
      for (int index = 0; index < 9; ++index)
      {
        Form1.ResizeHandles[index] = new Form1.resizeHSHandle();
        Form1.ResizeHandles[index].Parent = this.canvas;
        Form1.ResizeHandles[index].Visible = false;
        Form1.ResizeHandles[index].Tag = index.ToString();
        Form1.ResizeHandles[index].Name = "handle" + index.ToString();
      }
      // Opposite sides and corners share a cursor, so each pair shows the same resize direction.
      Form1.ResizeHandles[Form1.RightHandle].Cursor = Form1.ResizeHandles[Form1.LeftHandle].Cursor = Cursors.SizeWE;
      Form1.ResizeHandles[Form1.TopLeftHandle].Cursor = Form1.ResizeHandles[Form1.BottomRightHandle].Cursor = Cursors.SizeNWSE;
      Form1.ResizeHandles[Form1.TopRightHandle].Cursor = Form1.ResizeHandles[Form1.BottomLeftHandle].Cursor = Cursors.SizeNESW;
      Form1.ResizeHandles[Form1.TopHandle].Cursor = Form1.ResizeHandles[Form1.BottomHandle].Cursor = Cursors.SizeNS;
      Form1.ResizeHandles[Form1.MoveHandle].Cursor = Cursors.Hand;
      // The move handle shows an image instead of a border, and its size is taken from that image.
      Form1.ResizeHandles[Form1.MoveHandle].Image = Properties.Resources.sizeAll;
      Form1.ResizeHandles[Form1.MoveHandle].Size = Properties.Resources.sizeAll.Size;
      Form1.ResizeHandles[Form1.MoveHandle].BorderStyle = BorderStyle.None;
    }

    /// <summary>
    /// Static so it can be called from outside the form. It places every handle relative to the
    /// given control's bounds in the parent's coordinates. For example, with handleSize 6, Left 100
    /// and Width 50, the top-left handle goes at 96, the top handle at 122 and the top-right handle
    /// at 148. Corner handles overlap the control's edge by 2 pixels.
    /// </summary>
    public static void setHSHandlePositions(object sender)
    {
      Control layer = sender as Control;
      Form1.ResizeHandles[Form1.TopLeftHandle].Left = layer.Left - Form1.handleSize + 2;
      Form1.ResizeHandles[Form1.TopLeftHandle].Top = layer.Top - Form1.handleSize + 2;
      Form1.ResizeHandles[Form1.TopLeftHandle].Visible = true;
      Form1.ResizeHandles[Form1.TopHandle].Left = layer.Width / 2 - Form1.handleSize / 2 + layer.Left;
      Form1.ResizeHandles[Form1.TopHandle].Top = layer.Top - Form1.handleSize + 2;
      Form1.ResizeHandles[Form1.TopHandle].Visible = true;
      Form1.ResizeHandles[Form1.TopRightHandle].Left = layer.Left + layer.Width - 2;
      Form1.ResizeHandles[Form1.TopRightHandle].Top = layer.Top - Form1.handleSize + 2;
      Form1.ResizeHandles[Form1.TopRightHandle].Visible = true;
      Form1.ResizeHandles[Form1.RightHandle].Left = layer.Left + layer.Width - 2;
      Form1.ResizeHandles[Form1.RightHandle].Top = layer.Height / 2 - Form1.handleSize / 2 + layer.Top;
      Form1.ResizeHandles[Form1.RightHandle].Visible = true;
      Form1.ResizeHandles[Form1.BottomRightHandle].Left = layer.Left + layer.Width - 2;
      Form1.ResizeHandles[Form1.BottomRightHandle].Top = layer.Height + layer.Top - 2;
      Form1.ResizeHandles[Form1.BottomRightHandle].Visible = true;
      Form1.ResizeHandles[Form1.BottomHandle].Left = layer.Width / 2 - Form1.handleSize / 2 + layer.Left;
      Form1.ResizeHandles[Form1.BottomHandle].Top = layer.Height + layer.Top - 2;
      Form1.ResizeHandles[Form1.BottomHandle].Visible = true;
      Form1.ResizeHandles[Form1.BottomLeftHandle].Left = layer.Left - Form1.handleSize + 2;
      Form1.ResizeHandles[Form1.BottomLeftHandle].Top = layer.Height + layer.Top - 2;
      Form1.ResizeHandles[Form1.BottomLeftHandle].Visible = true;
      Form1.ResizeHandles[Form1.LeftHandle].Left = layer.Left - Form1.handleSize + 2;
      Form1.ResizeHandles[Form1.LeftHandle].Top = layer.Height / 2 - Form1.handleSize / 2 + layer.Top;
      Form1.ResizeHandles[Form1.LeftHandle].Visible = true;
      // The move handle sits 14 pixels right of and 5 pixels above the top-left handle, so it is
      // placed after that handle.
      Form1.ResizeHandles[Form1.MoveHandle].Left = Form1.ResizeHandles[Form1.TopLeftHandle].Left + 14;
      Form1.ResizeHandles[Form1.MoveHandle].Top = Form1.ResizeHandles[Form1.TopLeftHandle].Top - 5;
      Form1.ResizeHandles[Form1.MoveHandle].Visible = true;
    }

    private void AddHotSpot(object sender, MouseEventArgs e)
    {
      // A null sender marks a call that did not come from an event, and in that case the cursor is
      // left alone.
      if (sender != null)
      {
        this.Cursor = Cursors.Default;
      }
      // The panel itself is hidden. Its outline comes from PaintHotSpots, which draws every
      // HS_Panel on the canvas whether it is visible or not.
      Form1.HS_Panel panel = new Form1.HS_Panel();
      panel.ID = -1;
      panel.Visible = false;
      panel.Parent = this.canvas;
      // The postfix increment uses the current counter value in the name and then advances it, so
      // successive panels get HS0, HS1 and so on.
      panel.Name = "HS" + this.HotSpotNameCounter++.ToString();
      panel.BorderStyle = BorderStyle.None;
      panel.BackColor = Color.Transparent;
      panel.Top = e.Y;
      panel.Left = e.X;
      // The setting is read as "width,height", so a value of "120,80" gives a width of 120 and a
      // height of 80. A value without a comma throws at size[1].
      string[] size = Properties.Settings.Default.NewHSsize.Split(',');
      panel.Height = Convert.ToInt32(size[1]);
      panel.Width = Convert.ToInt32(size[0]);
      panel.TabStop = false;
      panel.NeedsSaving = true;
      panel.BringToFront();
      this.HintTooltip.SetToolTip(panel, "Click to make me transparent.");
      // The handlers are attached only after position and size are set, so the initial layout does
      // not run OnPanelChanged.
      panel.LocationChanged += new EventHandler(this.OnPanelChanged);
      panel.SizeChanged += new EventHandler(this.OnPanelChanged);
      panel.DetailsText = "";
      Form1.SelectedControl = panel;
      panel.PenClr = this.DefaultPenColor;
      panel.DtlTop = 2;
      panel.DtlLeft = 2;
      panel.DtlHeight = 220;
      panel.DtlWidth = 642;
      panel.DtlFixed = false;
      panel.DtlCenter = false;
      panel.DtlHover = false;
      // The menu check mark is set to match DtlCenterScreen, which is true for every new panel.
      this.CenterScreenMenuItem.Checked = true;
      panel.DtlCenterScreen = true;
      panel.DtlScreenRight = false;
      Form1.setHSHandlePositions(panel);
      // The new panel was brought to front above, so each handle is raised again to stay on top of
      // it.
      Form1.ResizeHandles[Form1.TopLeftHandle].BringToFront();
      Form1.ResizeHandles[Form1.TopHandle].BringToFront();
      Form1.ResizeHandles[Form1.TopRightHandle].BringToFront();
      Form1.ResizeHandles[Form1.RightHandle].BringToFront();
      Form1.ResizeHandles[Form1.BottomRightHandle].BringToFront();
      Form1.ResizeHandles[Form1.BottomHandle].BringToFront();
      Form1.ResizeHandles[Form1.BottomLeftHandle].BringToFront();
      Form1.ResizeHandles[Form1.LeftHandle].BringToFront();
      Form1.ResizeHandles[Form1.MoveHandle].BringToFront();
    }

    private void PaintHotSpots(object sender, PaintEventArgs e)
    {
      // Nothing is drawn when IsLicensed is true.
      if (this.IsLicensed)
        return;
      // The offset option widens every outline by one pixel.
      int penWidth = this.OffsetRadioButton.Checked ? this.BorderWidth + 1 : this.BorderWidth;
      foreach (System.Windows.Forms.Control control in this.canvas.Controls)
      {
        if (control is Form1.HS_Panel)
        {
          Form1.HS_Panel layer = control as Form1.HS_Panel;
          // Each panel gets its own pen in its own color. The pen is disposed right after drawing,
          // so no GDI handle is kept between paints.
          Pen pen = new Pen(layer.PenClr, penWidth);
          Rectangle rect = new Rectangle(control.Left, control.Top, control.Width, control.Height);
          e.Graphics.DrawRectangle(pen, rect);
          pen.Dispose();
        }
      }
    }

    /// <summary>
    /// Reads one token that starts two characters after posn and ends at the next "||". It returns
    /// the index one character past that separator, or -1 when no separator follows. For example,
    /// with "abName||Xcd" and posn 0, the separator is found at 6, HSName becomes "Name" and the
    /// result is 9. A separator that begins fewer than two characters after posn makes the length
    /// negative, and Substring then throws.
    /// </summary>
    private int ReadToken(int posn, string vLine, ref string HSName)
    {
      int num = vLine.IndexOf("||", posn);
      if (num == -1)
        return num;
      int length = num - posn - 2;
      HSName = vLine.Substring(posn + 2, length);
      return num + 3;
    }

    private int ReadTokenPair(int posn, string vLine, ref string HSName, ref string HSValue)
    {
      // A pair is two tokens, a name and then a value. If the name is missing the result is -1 and
      // HSValue is left unchanged. If the value is missing, the value read returns -1.
      int posn1 = this.ReadToken(posn, vLine, ref HSName);
      if (posn1 == -1)
        return posn1;
      return this.ReadToken(posn1, vLine, ref HSValue);
    }

    /// <summary>
    /// Uses the second configured connection string. It returns the id column of the first row
    /// whose projName is the given name, or -1 after showing the query error.
    /// </summary>
    private int QueryProjectId(string projectName)
    {
      // Opens its own connection on every call, separate from the adapter that InsertProject uses.
      string connectionString = ConfigurationManager.ConnectionStrings[1].ConnectionString;
      System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(connectionString);
      connection.Open();
      DataTable dataTable = new DataTable();
      System.Data.SQLite.SQLiteDataAdapter adapter = new System.Data.SQLite.SQLiteDataAdapter("select id from tblMasterProjects where projName = @projName", connection);
      adapter.SelectCommand.Parameters.AddWithValue("@projName", projectName);
      try
      {
        adapter.Fill(dataTable);
      }
      catch (Exception ex)
      {
        string text = "Error querying tblMasterProjects for " + projectName + " in Spin.sdf: " + ex.Message;
        MessageBox.Show(text, "Error");
        adapter.Dispose();
        connection.Close();
        connection.Dispose();
        return -1;
      }
      adapter.Dispose();
      connection.Close();
      connection.Dispose();
      // When no row matches, Rows[0] throws, because only query errors are caught above.
      int id = Convert.ToInt32(dataTable.Rows[0][0]);
      dataTable.Dispose();
      return id;
    }

    private bool InsertProject(string sLine, ref string projectName)
    {
      string HSName = "";
      string HSValue = "";
      // The first two pairs of the project text are read and discarded before the column loop.
      int posn = this.ReadTokenPair(0, sLine, ref HSName, ref HSValue);
      posn = this.ReadTokenPair(posn, sLine, ref HSName, ref HSValue);
      DataRow row = this.SpinData.tblMasterProjects.NewRow();
      row.BeginEdit();
      // Starts at column 2 and stops before the last column. Every pair in between is stored under
      // its own name, which must be a column of tblMasterProjects.
      for (int index = 2; index < this.SpinData.tblMasterProjects.Columns.Count - 1; ++index)
      {
        posn = this.ReadTokenPair(posn, sLine, ref HSName, ref HSValue);
        // A non-empty master_image value is decoded from base64 and loaded as an Image only to
        // confirm it is a picture. The raw bytes are what get stored. If decoding or loading
        // throws, control falls through and the text itself is stored instead.
        if (HSName == "master_image" && HSValue != "")
        {
          try
          {
            byte[] buffer = Convert.FromBase64String(HSValue);
            MemoryStream memoryStream = new MemoryStream(buffer, 0, buffer.Length);
            Image image = Image.FromStream(memoryStream);
            byte[] array = memoryStream.ToArray();
            row[HSName] = array;
            image.Dispose();
            memoryStream.Dispose();
            continue;
          }
          catch
          {
          }
        }
        // A value the column will not accept is stored as DBNull instead of failing the whole row.
        try
        {
          row[HSName] = HSValue;
        }
        catch
        {
          row[HSName] = DBNull.Value;
        }
      }
      // The name typed by the user replaces any projName that came from the file. QueryProjectId
      // later finds the row by this name.
      row["projName"] = projectName;
      row.EndEdit();
      this.SpinData.tblMasterProjects.Rows.Add(row);
      try
      {
        // The row is added to the in-memory table before Update. If Update fails, the row stays in
        // SpinData and false is returned.
        this.projectsAdapter.Update(row);
      }
      catch (Exception ex)
      {
        this.Cursor = Cursors.Default;
        MessageBox.Show("Error saving project in Spin.sdf: " + ex.ToString());
        return false;
      }
      return true;
    }

    private void ImportProjectArchive()
    {
      // The projects menu is emptied up front, even if the user cancels the file dialog.
      this.ProjectsMenu.DropDownItems.Clear();
      this.Refresh();
      this.OpenFilePicker.Title = "Select the zip file you would like to load into " + this.projectName;
      this.OpenFilePicker.FileName = this.projectName + "_Package.zip";
      this.OpenFilePicker.RestoreDirectory = true;
      this.OpenFilePicker.DefaultExt = "zip";
      this.OpenFilePicker.Filter = "Spin 3000 packages (*.zip)|*.zip";
      this.OpenFilePicker.FilterIndex = 1;
      if (this.OpenFilePicker.ShowDialog() != DialogResult.OK)
        return;
      hoverCraft.genericDialogForm genericDialogForm = new hoverCraft.genericDialogForm();
      genericDialogForm.Hintlabel.Text = "Please type the name of the project to load.";
      genericDialogForm.Typelabel.Text = "";
      genericDialogForm.ShowDialog();
      string text = genericDialogForm.textBox1.Text.Trim();
      // After trimming and removing characters that are invalid in file names, the name must have
      // at least one character left. The same name is used for the database row and for the folder
      // and file names below.
      text = RemoveInvalidFileNameChars(text);
      if (text.Length < 1)
      {
        MessageBox.Show("Warning...Your project name must contain at least one letter or number.", "File Name Error");
      }
      else
      {
        this.Cursor = Cursors.WaitCursor;
        int projectEnd = -1;
        int hotSpotsStart = -1;
        // Each entry is extracted to memory first, and then its name decides how it is handled.
        // Contains is used instead of an extension test, so one entry can match more than one
        // branch.
        using (Ionic.Zip.ZipFile zipFile = ZipFile.Read(this.OpenFilePicker.FileName))
        {
          foreach (ZipEntry zipEntry in zipFile)
          {
            MemoryStream memoryStream = new MemoryStream();
            zipEntry.Extract(memoryStream);
            if (zipEntry.FileName.Contains(".txt"))
            {
              memoryStream.Position = 0L;
              StreamReader streamReader = new StreamReader(memoryStream);
              string rawText = streamReader.ReadToEnd();
              streamReader.Dispose();
              // Removing carriage returns makes Windows and Unix line endings give the same
              // offsets for the marker searches.
              string packageText = rawText.Replace("\r", string.Empty);
              // The project fields are everything before the "**PROJECTEND**" marker. Without that
              // marker, projectEnd is -1 and Substring throws.
              projectEnd = packageText.IndexOf("**PROJECTEND**", 0);
              string vLine = packageText.Substring(0, projectEnd);
              if (!this.InsertProject(vLine, ref text))
              {
                this.Cursor = Cursors.Default;
                return;
              }
              // The id read back here becomes hs_spin_id on every hot-spot row inserted below.
              int projectId = this.QueryProjectId(text);
              if (projectId == -1)
              {
                this.Cursor = Cursors.Default;
                return;
              }
              int position = -1;
              string HSName = "";
              string HSValue = "";
              int count = 0;
              // Skips the 14-character marker plus 7 more characters to reach the hot-spot
              // section.
              hotSpotsStart = projectEnd + 21;
              // Without a "**HOTSPOTSEND**" marker, no hot spots are imported, but the project row
              // stays inserted.
              int hotSpotsEnd = packageText.IndexOf("**HOTSPOTSEND**", hotSpotsStart);
              if (hotSpotsEnd != -1)
              {
                string sLine = packageText.Substring(hotSpotsStart, hotSpotsEnd - hotSpotsStart);
                // The first pair's value is the hot-spot count, which also sets the progress bar's
                // maximum.
                position = this.ReadTokenPair(0, sLine, ref HSName, ref HSValue);
                if (position != -1)
                  count = Convert.ToInt32(HSValue);
                else
                  count = 0;
                // Reading restarts at 0, so the first spot's leading pair read below is the count
                // pair again. Each later spot also begins with one pair that is read and
                // discarded.
                position = 0;
                this.LoadProgress.Value = 0;
                this.LoadProgress.Maximum = count;
                this.LoadProgress.Visible = true;
                this.LoadProgress.BringToFront();
                for (int spot = 0; spot < count; ++spot)
                {
                  position = this.ReadTokenPair(position, sLine, ref HSName, ref HSValue);
                  DataRow hotSpotRow = this.SpinData.tblHotSpots.NewRow();
                  hotSpotRow.BeginEdit();
                  hotSpotRow["hs_spin_id"] = projectId;
                  // Column 0 is skipped and column 1 is filled from hs_spin_id above. Each remaining
                  // column takes one name/value pair by name, so the file's names must match the
                  // table's column names. An empty value is stored as DBNull.
                  for (int index = 2; index < this.SpinData.tblHotSpots.Columns.Count; ++index)
                  {
                    position = this.ReadTokenPair(position, sLine, ref HSName, ref HSValue);
                    if (HSValue.Length == 0)
                      hotSpotRow[HSName] = DBNull.Value;
                    else
                      hotSpotRow[HSName] = HSValue;
                  }
                  hotSpotRow.EndEdit();
                  this.SpinData.tblHotSpots.Rows.Add(hotSpotRow);
                  try
                  {
                    // Each row is saved as soon as it is built. A failure stops the import with
                    // earlier rows already saved and the wait cursor still showing.
                    this.hotSpotsAdapter.Update(hotSpotRow);
                  }
                  catch (Exception ex)
                  {
                    MessageBox.Show("Error loading this hot spot project file into database..." + ex.ToString());
                    this.LoadProgress.Visible = false;
                    return;
                  }
                  this.LoadProgress.Value += 1;
                  this.LoadProgress.Refresh();
                }
              }
            }
            // The folder is %AllUsersProfile%\SPIN3000\Projects\<name>\. It is checked for every
            // entry, so the first entry of any kind creates it.
            string path = Path.Combine(Environment.ExpandEnvironmentVariables("%AllUsersProfile%"), "SPIN3000\\Projects");
            string projectFolder = path + "\\" + text + "\\";
            if (!Directory.Exists(projectFolder))
            {
              try
              {
                Directory.CreateDirectory(projectFolder);
              }
              catch (Exception ex)
              {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.ToString());
                return;
              }
            }
            if (zipEntry.FileName.Contains(".jpg"))
            {
              // projectFolder already ends in a backslash, so this path contains a doubled separator, which
              // Windows accepts.
              string path2 = projectFolder + "\\" + text + ".jpg";
              memoryStream.Position = 0L;
              // The image is decoded and encoded again as JPEG, not copied byte for byte.
              Image fromStream = Image.FromStream(memoryStream);
              try
              {
                using (FileStream jpg = File.Create(path2))
                  fromStream.Save(jpg, ImageFormat.Jpeg);
              }
              finally
              {
                if (fromStream != null)
                  fromStream.Dispose();
              }
            }
            // An .ind entry is written unchanged. WriteTo copies the whole buffer no matter where
            // Position is.
            if (zipEntry.FileName.Contains(".ind"))
            {
              memoryStream.Position = 0L;
              string path2 = projectFolder + "\\" + text + ".ind";
              FileStream fileStream = new FileStream(path2, FileMode.Create, FileAccess.Write);
              memoryStream.WriteTo(fileStream);
              fileStream.Close();
            }
            memoryStream.Dispose();
          }
        }
        // The success message and cursor reset are reached only after every entry has been
        // processed without an early return.
        this.LoadProgress.Visible = false;
        this.Cursor = Cursors.Default;
        MessageBox.Show(text + " has been loaded into the database.  ** Load More Projects To Database **", "Loaded");
      }
    }
  }
}
