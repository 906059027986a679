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
    /// Grows or shrinks the panel to the far right and bottom edges of its children, but never
    /// below 200x100. Because the starting values are -1, an empty panel also gets 200x100. For
    /// example, children ending at x 350 and y 80 give a 350x100 panel.
    /// </summary>
    private void FitPanelToControls()
    {
      int val1_1 = -1;
      int val1_2 = -1;
      foreach (System.Windows.Forms.Control control in this.CanvasPanel.Controls)
      {
        val1_2 = Convert.ToInt32(Math.Max((double) (control.Top + control.Height), (double) val1_2));
        val1_1 = Convert.ToInt32(Math.Max((double) (control.Left + control.Width), (double) val1_1));
      }
      if (val1_1 < 200)
        val1_1 = 200;
      if (val1_2 < 100)
        val1_2 = 100;
      this.CanvasPanel.Width = val1_1;
      this.CanvasPanel.Height = val1_2;
    }

    private void OnCanvasMouseUp(object sender, MouseEventArgs e)
    {
      this.isDraggingCanvas = false;
      this.canvas.Cursor = Cursors.Default;
      // After a drag ends, the canvas panel is resized so the moved region stays inside it.
      this.FitPanelToControls();
    }

    private void OnPanelChanged(object sender, EventArgs e)
    {
      // Changes raised while a document is loading do not mark panels dirty or force a minimum
      // size.
      if (this.IsMovingAll)
        return;
      Form1.HS_Panel hsPanel = sender as Form1.HS_Panel;
      hsPanel.NeedsSaving = true;
      // Keeps the selected region at least MinimumSize in each direction, whichever edge was
      // dragged.
      if (Form1.SelectedControl.Height < Form1.MinimumSize)
        Form1.SelectedControl.Height = Form1.MinimumSize;
      if (Form1.SelectedControl.Width < Form1.MinimumSize)
        Form1.SelectedControl.Width = Form1.MinimumSize;
      this.canvas.Refresh();
      this.UpdateCoordinatesLabel();
    }

    private void ClearSelection()
    {
      this.LogoBox.Enabled = this.HintLabel.Enabled = false;
      Form1.SelectedControl = (Control) null;
      // Hides all nine handles along with clearing the selection, so no handle is left behind on
      // an unselected region.
      Form1.ResizeHandles[Form1.TopLeftHandle].Visible = Form1.ResizeHandles[Form1.TopHandle].Visible = Form1.ResizeHandles[Form1.TopRightHandle].Visible = Form1.ResizeHandles[Form1.RightHandle].Visible = false;
      Form1.ResizeHandles[Form1.BottomRightHandle].Visible = Form1.ResizeHandles[Form1.BottomLeftHandle].Visible = Form1.ResizeHandles[Form1.BottomHandle].Visible = Form1.ResizeHandles[Form1.LeftHandle].Visible = false;
      Form1.ResizeHandles[Form1.MoveHandle].Visible = false;
    }

    /// <summary>
    /// Creates the nine handles shared by every region. Each handle's Tag holds its index as a
    /// string, and each handle's cursor shows the direction it resizes.
    /// </summary>
    private void CreateResizeHandles()
    {
      for (int index = 0; index < 9; ++index)
      {
        Form1.ResizeHandles[index] = new Form1.resizeHSHandle();
        Form1.ResizeHandles[index].Parent = (Control) this.canvas;
        Form1.ResizeHandles[index].Visible = false;
        Form1.ResizeHandles[index].Tag = (object) index.ToString();
        Form1.ResizeHandles[index].Name = "handle" + index.ToString();
      }
      Form1.ResizeHandles[Form1.RightHandle].Cursor = Form1.ResizeHandles[Form1.LeftHandle].Cursor = Cursors.SizeWE;
      Form1.ResizeHandles[Form1.TopLeftHandle].Cursor = Form1.ResizeHandles[Form1.BottomRightHandle].Cursor = Cursors.SizeNWSE;
      Form1.ResizeHandles[Form1.TopRightHandle].Cursor = Form1.ResizeHandles[Form1.BottomLeftHandle].Cursor = Cursors.SizeNESW;
      Form1.ResizeHandles[Form1.TopHandle].Cursor = Form1.ResizeHandles[Form1.BottomHandle].Cursor = Cursors.SizeNS;
      Form1.ResizeHandles[Form1.MoveHandle].Cursor = Cursors.Hand;
      Form1.ResizeHandles[Form1.MoveHandle].Image = (Image) Properties.Resources.sizeAll;
      Form1.ResizeHandles[Form1.MoveHandle].Size = Properties.Resources.sizeAll.Size;
      Form1.ResizeHandles[Form1.MoveHandle].BorderStyle = BorderStyle.None;
    }

    /// <summary>
    /// Places the eight edge and corner handles so that each overlaps the region's border by 2
    /// pixels. The mid-edge handles are centred on the side, for example at Left + Width/2 -
    /// handleSize/2. The move handle sits 14 pixels right of and 5 pixels above the top-left
    /// handle.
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
      Form1.ResizeHandles[Form1.MoveHandle].Left = Form1.ResizeHandles[Form1.TopLeftHandle].Left + 14;
      Form1.ResizeHandles[Form1.MoveHandle].Top = Form1.ResizeHandles[Form1.TopLeftHandle].Top - 5;
      Form1.ResizeHandles[Form1.MoveHandle].Visible = true;
    }

    private void AddHotSpot(object sender, MouseEventArgs e)
    {
      if (sender != null)
      {
        this.Cursor = Cursors.Default;
      }
      Form1.HS_Panel sender1 = new Form1.HS_Panel();
      sender1.ID = -1;
      sender1.Visible = false;
      sender1.Parent = (Control) this.canvas;
      Form1.HS_Panel hsPanel = sender1;
      string str1 = "HS";
      // The post-increment gives each new region a distinct "HS" name number.
      int counter = this.HotSpotNameCounter++;
      hsPanel.Name = str1 + counter.ToString();
      sender1.BorderStyle = BorderStyle.None;
      sender1.BackColor = Color.Transparent;
      sender1.Top = e.Y;
      sender1.Left = e.X;
      // NewHSsize is "width,height". A value without a comma makes the index 1 lookup throw.
      string str = Properties.Settings.Default.NewHSsize;
      string[] strArray = str.Split(',');
      sender1.Height = Convert.ToInt32(strArray[1]);
      sender1.Width = Convert.ToInt32(strArray[0]);
      sender1.TabStop = false;
      sender1.NeedsSaving = true;
      sender1.BringToFront();
      this.HintTooltip.SetToolTip((Control) sender1, "Click to make me transparent.");
      sender1.LocationChanged += new EventHandler(this.OnPanelChanged);
      sender1.SizeChanged += new EventHandler(this.OnPanelChanged);
      sender1.DetailsText = "";
      Form1.SelectedControl = (Control) sender1;
      sender1.PenClr = this.DefaultPenColor;
      sender1.DtlTop = 2;
      sender1.DtlLeft = 2;
      sender1.DtlHeight = 220;
      sender1.DtlWidth = 642;
      sender1.DtlFixed = false;
      sender1.DtlCenter = false;
      sender1.DtlHover = false;
      this.CenterScreenMenuItem.Checked = true;
      sender1.DtlCenterScreen = true;
      sender1.DtlScreenRight = false;
      // The handles are brought to front after the new panel so they stay above it and can still
      // be clicked.
      Form1.setHSHandlePositions((object) sender1);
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

    /// <summary>
    /// The regions are transparent, so their outlines are drawn on the canvas itself. The pen is
    /// one pixel wider when the offset option is checked. Nothing is drawn when IsLicensed is true.
    /// </summary>
    private void PaintHotSpots(object sender, PaintEventArgs e)
    {
      if (this.IsLicensed)
        return;
      int penWidth = this.OffsetRadioButton.Checked ? this.BorderWidth + 1 : this.BorderWidth;
      foreach (System.Windows.Forms.Control control in this.canvas.Controls)
      {
        if (control is Form1.HS_Panel)
        {
          Form1.HS_Panel layer = control as Form1.HS_Panel;
          Pen pen = new Pen(layer.PenClr, (float) penWidth);
          Rectangle rect = new Rectangle(control.Left, control.Top, control.Width, control.Height);
          e.Graphics.DrawRectangle(pen, rect);
          pen.Dispose();
        }
      }
    }

    /// <summary>
    /// Reads one token starting two characters past posn and ending at the next "||" found from
    /// posn. Returns the position three characters past that "||", or -1 if there is none, in which
    /// case HSName is left unchanged. For example, with posn 0 and the "||" at index 7, HSName gets
    /// characters 2 to 6 and the method returns 10.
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

    /// <summary>
    /// Reads a name token and then a value token. If the name token fails, it returns -1 and leaves
    /// HSValue unchanged.
    /// </summary>
    private int ReadTokenPair(int posn, string vLine, ref string HSName, ref string HSValue)
    {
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
      ConnectionStringSettings connectionString = ConfigurationManager.ConnectionStrings[1];
      string connectionString1 = connectionString.ConnectionString;
      System.Data.SQLite.SQLiteConnection connection = new System.Data.SQLite.SQLiteConnection(connectionString1);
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
        int num1 = (int) MessageBox.Show(text, "Error");
        adapter.Dispose();
        connection.Close();
        connection.Dispose();
        return -1;
      }
      adapter.Dispose();
      connection.Close();
      connection.Dispose();
      int int32 = Convert.ToInt32(dataTable.Rows[0][0]);
      dataTable.Dispose();
      return int32;
    }

    private bool InsertProject(string sLine, ref string projectName)
    {
      string HSName = "";
      string HSValue = "";
      int posn = this.ReadTokenPair(0, sLine, ref HSName, ref HSValue);
      posn = this.ReadTokenPair(posn, sLine, ref HSName, ref HSValue);
      DataRow row = this.SpinData.tblMasterProjects.NewRow();
      row.BeginEdit();
      // Two pairs have already been read and skipped. This loop fills one pair per column for
      // columns 2 to Count-2, so the last column gets no pair. projName is overwritten afterwards
      // with the name the user typed, whatever the file held for it.
      for (int index = 2; index < this.SpinData.tblMasterProjects.Columns.Count - 1; ++index)
      {
        posn = this.ReadTokenPair(posn, sLine, ref HSName, ref HSValue);
        // A non-empty master_image value is decoded from base64 and loaded as an Image only to
        // confirm it is a picture. The raw bytes are what get stored. If decoding or loading
        // throws, control falls through and the text itself is stored instead.
        if ((!(HSName == "master_image") ? 0 : (HSValue != "" ? 1 : 0)) != 0)
        {
          try
          {
            byte[] buffer = Convert.FromBase64String(HSValue);
            MemoryStream memoryStream = new MemoryStream(buffer, 0, buffer.Length);
            Image image = Image.FromStream((Stream) memoryStream);
            byte[] array = memoryStream.ToArray();
            row[HSName] = (object) array;
            image.Dispose();
            memoryStream.Dispose();
            continue;
          }
          catch
          {
          }
        }
        // If the column rejects the string, for example a numeric column given non-numeric text,
        // the field is set to DBNull instead of aborting the import.
        try
        {
          row[HSName] = (object) HSValue;
        }
        catch
        {
          row[HSName] = DBNull.Value;
        }
      }
      row["projName"] = (object) projectName;
      row.EndEdit();
      this.SpinData.tblMasterProjects.Rows.Add(row);
      try
      {
        this.projectsAdapter.Update(row);
      }
      catch (Exception ex)
      {
        this.Cursor = Cursors.Default;
        int num1 = (int) MessageBox.Show("Error saving project in Spin.sdf: " + ex.ToString());
        return false;
      }
      return true;
    }

    private void ImportProjectArchive()
    {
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
      int num1 = (int) genericDialogForm.ShowDialog();
      string text = genericDialogForm.textBox1.Text.Trim();
      text = RemoveInvalidFileNameChars(text);
      if (text.Length < 1)
      {
        int num2 = (int) MessageBox.Show("Warning...Your project name must contain at least one letter or number.", "File Name Error");
      }
      else
      {
        this.Cursor = Cursors.WaitCursor;
        int num3 = -1;
        int num4 = -1;
        using (Ionic.Zip.ZipFile zipFile = ZipFile.Read(this.OpenFilePicker.FileName))
        {
          foreach (ZipEntry zipEntry in zipFile)
          {
            MemoryStream memoryStream = new MemoryStream();
            zipEntry.Extract((Stream) memoryStream);
            // Entries are matched by a substring of the file name, so a name containing ".txt"
            // anywhere is treated as the project text.
            if (zipEntry.FileName.ToString().Contains(".txt"))
            {
              memoryStream.Position = 0L;
              StreamReader streamReader = new StreamReader((Stream) memoryStream);
              string str1 = streamReader.ReadToEnd();
              streamReader.Dispose();
              // Carriage returns are removed so that the fixed offsets used below line up.
              string str2 = str1.Replace("\r", string.Empty);
              num3 = str2.IndexOf("**PROJECTEND**", 0);
              string vLine = str2.Substring(0, num3);
              if (!this.InsertProject(vLine, ref text))
              {
                this.Cursor = Cursors.Default;
                return;
              }
              // The id read back here becomes hs_spin_id on every hot-spot row inserted below.
              int val = this.QueryProjectId(text);
              if (val == -1)
              {
                this.Cursor = Cursors.Default;
                return;
              }
              int num5 = -1;
              string HSName1 = "";
              string HSValue = "";
              int count = 0;
              // The hot-spot section starts 21 characters after the start of "**PROJECTEND**".
              // That is the 14-character marker plus 7 more. The count is exact only because every
              // "\r" was stripped above, so line breaks are a single character each.
              num4 = num3 + 21;
              int num6 = str2.IndexOf("**HOTSPOTSEND**", num4);
              if (num6 != -1)
              {
                string sLine = str2.Substring(num4, num6 - num4);
                // The first pair of the hot-spot section holds the number of hot spots. If it
                // cannot be read, the count becomes 0 and the loop below does not run.
                num5 = this.ReadTokenPair(0, sLine, ref HSName1, ref HSValue);
                if (num5 != -1)
                  count = Convert.ToInt32(HSValue);
                else
                  count = 0;
                // Rereads from the start of the section, so the first pair read in each row loop
                // is the count pair again when spot is 0.
                num5 = 0;
                this.LoadProgress.Value = 0;
                this.LoadProgress.Maximum = count;
                this.LoadProgress.Visible = true;
                this.LoadProgress.BringToFront();
                for (int spot = 0; spot < count; ++spot)
                {
                  num5 = this.ReadTokenPair(num5, sLine, ref HSName1, ref HSValue);
                  DataRow row1 = this.SpinData.tblHotSpots.NewRow();
                  row1.BeginEdit();
                  row1["hs_spin_id"] = (object) val;
                  // Column 0 is skipped and column 1 is filled from hs_spin_id above. Each remaining
                  // column takes one name/value pair by name, so the file's names must match the
                  // table's column names. An empty value is stored as DBNull.
                  for (int index = 2; index < this.SpinData.tblHotSpots.Columns.Count; ++index)
                  {
                    num5 = this.ReadTokenPair(num5, sLine, ref HSName1, ref HSValue);
                    if (HSValue.Length == 0)
                      row1[HSName1] = DBNull.Value;
                    else
                      row1[HSName1] = (object) HSValue;
                  }
                  row1.EndEdit();
                  this.SpinData.tblHotSpots.Rows.Add(row1);
                  try
                  {
                    this.hotSpotsAdapter.Update(row1);
                  }
                  catch (Exception ex)
                  {
                    int num2 = (int) MessageBox.Show("Error loading this hot spot project file into database..." + ex.ToString());
                    this.LoadProgress.Visible = false;
                    return;
                  }
                  this.LoadProgress.Value += 1;
                  this.LoadProgress.Refresh();
                }
              }
            }
            // Each project's files go into a folder named after the project, under the all-users
            // profile. The check runs for every zip entry, but the folder is created only once.
            string path = Path.Combine(Environment.ExpandEnvironmentVariables("%AllUsersProfile%"), "SPIN3000\\Projects");
            string str3 = path + "\\" + text + "\\";
            if (!Directory.Exists(str3))
            {
              try
              {
                Directory.CreateDirectory(str3);
              }
              catch (Exception ex)
              {
                this.Cursor = Cursors.Default;
                int num2 = (int) MessageBox.Show(ex.ToString());
                return;
              }
            }
            if (zipEntry.FileName.ToString().Contains(".jpg"))
            {
              // str3 already ends in a backslash, so this path contains a doubled separator, which
              // Windows accepts.
              string path2 = str3 + "\\" + text + ".jpg";
              memoryStream.Position = 0L;
              Image fromStream = Image.FromStream((Stream) memoryStream);
              try
              {
                using (FileStream jpg = File.Create(path2))
                  fromStream.Save((Stream) jpg, ImageFormat.Jpeg);
              }
              finally
              {
                if (fromStream != null)
                  fromStream.Dispose();
              }
            }
            if (zipEntry.FileName.ToString().Contains(".ind"))
            {
              // Extract left the stream at its end, so it is rewound before it is copied to the
              // .ind file.
              memoryStream.Position = 0L;
              string path2 = str3 + "\\" + text + ".ind";
              FileStream fileStream = new FileStream(path2, FileMode.Create, FileAccess.Write);
              memoryStream.WriteTo((Stream) fileStream);
              fileStream.Close();
            }
            memoryStream.Dispose();
          }
        }
        this.LoadProgress.Visible = false;
        this.Cursor = Cursors.Default;
        int num7 = (int) MessageBox.Show(text + " has been loaded into the database.  ** Load More Projects To Database **", "Loaded");
      }
    }
  }
}
