/*
 * Handles the editing side of the hot-spot form: the selected panel's hint and HTML details,
 * sizing of the details area, keyboard moving and resizing of hot-spot panels, the projects menu,
 * and per-panel display options. The selected panel in SelectedControl, cast to HS_Panel, is the
 * shared target; handlers write one of its properties and set its NeedsSaving flag. IsEditing,
 * IsMovingAll and IsPlacingHotSpot are modes that change how focus, keys and saving behave. Editor
 * text reaches the panel only through SaveDetailsToPanel, so that call has to come before focus
 * moves on, before SaveProject and before FinishEditing clears the details. Menu texts, column
 * names and filter pieces are looked up by number in StringLookup.StringTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs;


namespace hoverCraft
{
    public partial class Form1 : Form
    {
        //************************************
        #region "*****  Double Click To Select All Text  *****"
        //Main part of function for double-click selecting text: when double-click happens, we get the selected text back, and 
        //look at the source for that selected text.  Then we reselect the text we need.  (All of this in the event of
        //not wanting to select a whole word, but selecting up to a space or another type of delimiter)
        private void SelectWordAtCaret(object sender, EditorMouseEventArgs e)
        {
            // Lets pending window messages run before the caret is read, so the index below
            // reflects them.
            Application.DoEvents();
            string txt = htmlEditor.Content.GetBodyText();                 //get all text in control
            int selStart = htmlEditor.Caret.GetCaretIndex();                //current selected text is id'ed by caret position & length=0
            // The caret index and the body text count characters differently; CountNewlines gives
            // the gap, which is added here to index into txt and subtracted again when selecting.
            int offSet = CountNewlines(selStart, txt);
            selStart = selStart + offSet;
            // Only a non-space character under the caret starts a word scan; on a space, or past
            // the end of the text, nothing is selected.
            if (selStart >= txt.Length || char.IsWhiteSpace(txt[selStart])) return;                   //in case routine moved us in error
            // Walks left to the nearest whitespace; for a word at the very start of the text this
            // ends at -1.
            while (selStart>=0 && !char.IsWhiteSpace(txt[selStart]))        //move back to prior delimiter (space or EOF or start of the text)
            {
                selStart--;
            }
            // Worked example on "ab cat" with no offset: the caret at 4 walks back to the space at
            // 2, ii starts at 3 and runs to 6, the text length.
            int ii = selStart + 1;                                 //need to increment to see start of valid text
            while (ii < txt.Length && !char.IsWhiteSpace(txt[ii]))          //go forward to next delimeter for number of chars to select
            {
                ii++;
            }
            // For that example this selects from 3 with length 6 - 2 - 1 = 3, which is "cat".
            htmlEditor.Selection.SelectText(selStart + 1 - offSet, (ii - selStart - 1));    //do the selection - returning control to that window
        }

        #endregion // double-click to select all text
        //************************************
        //* 
        #region "*****  Split and Adjust Area for Details Text  *****"
        //Details Text Window Adjustments
        private void OnSplitterMouseDown(object sender, MouseEventArgs e)
        {
            // While the button is held, IsDetailsSplitterDragging marks a splitter drag in progress.
            IsDetailsSplitterDragging = true;
        }
        /// <summary>
        /// Only acts between OnSplitterMouseDown and OnSplitterMouseUp.
        /// </summary>
        private void OnSplitterMouseMove(object sender, MouseEventArgs e)
        {
            if (IsDetailsSplitterDragging)
            {
                // e.Y is relative to the splitter, so each move changes the height by the
                // pointer's distance from it: a height of 204 with e.Y of 5 becomes 209, and a
                // negative Y shrinks it.
                StatusPanel.Height += e.Y;
            }
        }
        private void OnSplitterMouseUp(object sender, MouseEventArgs e)
        {
            IsDetailsSplitterDragging = false;
        }
        /// <summary>
        /// Keeps the details area at least 70 pixels high.
        /// </summary>
        private void EnforceMinimumPanelHeight(object sender, EventArgs e)
        {
            if (StatusPanel.Height < 70)
            {
                StatusPanel.Height = 70;
                // Ends the drag as well, so further mouse moves cannot push the height below the
                // floor again.
                IsDetailsSplitterDragging = false;
            }
        }
        #endregion // Details Window Adjustments

        #region "*****  Run Mode  *****"
        private void SyncControlsEnabled(object sender, EventArgs e)
        {
            // Chained assignment: every control on the left takes the value of
            // FormattingToolbar.Enabled.
            PreviousButton.Enabled
                = NextButton.Enabled
                = DeleteButton.Enabled
                = DetailsMenu.Enabled
                = FormattingToolbar.Enabled;
        }
        private void FinishEditing(object sender, EventArgs e)
        {
            SaveHintText(sender, e);
            ClearDetails();
            // Ends move-all mode: menus and panels are enabled again and the zoom view is hidden.
            if (IsMovingAll)
            { 
                IsMovingAll = false;
                MainMenu.Enabled 
                    = PreviewPanel.Enabled
                    = CanvasPanel.Enabled
                    = true;
                ZoomPanel.Visible = false;
                Form1.HS_Panel pTarget;
                // Move-all shifts panels without flagging them, so each hot-spot panel on the
                // canvas is marked for saving here.
                foreach (Control c in canvas.Controls)
                {
                    if ((c as Form1.HS_Panel) != null)
                    {
                        pTarget = c as Form1.HS_Panel;
                        pTarget.NeedsSaving = true;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            htmlEditor.Enabled = true;
            CanvasPanel.Refresh();
            ApplyButton2.Focus();
            // Restores the active index from the handle index before the buttons are refreshed.
            ActiveIndex = ActiveHandleIndex;
            UpdateButtonStates();
        }
        private string ExtractDetailsHtml()
        {  //grab the detail text for the string
            // Returns the part of the editor HTML from the first start marker up to and including
            // the end marker, or "" when there is no start marker.
            string oText = htmlEditor.DocumentHtml;
            int startPos = oText.IndexOf(StringLookup.StringTable.GetString(7766), 0);
            if (startPos == -1) return "";
            int endPos = oText.IndexOf(StringLookup.StringTable.GetString(7780), startPos);
            oText = oText.Substring(startPos, endPos - startPos + 7);
            return oText;
        }

        private void SaveDetailsToPanel()
        {
            // Writes back only while a panel is selected and the editor is in edit mode; the panel
            // is then flagged for saving.
            if (SelectedControl != null && IsEditing)
            {
                Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
                hsPanel.DetailsText = ExtractDetailsHtml(); 
                hsPanel.NeedsSaving = true;
            }
        }
        private void OnEditorEnter(object sender, EventArgs e)
        {
            // With no panel selected there is nothing to edit, so focus moves to ApplyButton2, the
            // editor is disabled and the active index is set to -1.
            if (SelectedControl == null)
            {
                ApplyButton2.Focus();
                htmlEditor.Enabled = false;
                IsEditing = false;
                ActiveIndex = -1;
                UpdateButtonStates();
                return;
            }
            //if saving text, save the attribute of how it had been set by user
            if (htmlEditor.BodyHtml == "")
            {   
                // An empty body gets the user's default font, and the size is written as the
                // number followed by a suffix from the string table.
                htmlEditor.DefaultFontFamily = DefaultFontName;
                htmlEditor.DefaultFontSizeInPt = DefaultFontSize.ToString() + StringLookup.StringTable.GetString(6338);
            }
            IsEditing = true;
            UpdateButtonStates();
            FormattingToolbar.Enabled = true;
        }
        private void OnEditorValidating(object sender, EventArgs e)
        {
            SaveDetailsToPanel();
        }
        
        #endregion //run mode
        //************************************
        #region "*****  Handlers  *****"
        #region "***     Assorted Handler Method Changes    ***"
        private void SaveHintText(object sender, EventArgs e)
        {
            // Skipped while loading and for calls with no sender.
            if (IsLoading || sender == null) return;
            // A hint box showing CurrentFileName is treated as having no hint;
            // PrepareHintBoxForInput clears that text when the box is entered.
            if (HintTextBox.Text == CurrentFileName) return;
            if (SelectedControl != null)
            {
                Form1.HS_Panel pPanel = SelectedControl as Form1.HS_Panel;
                // The panel is flagged only when the hint really changed.
                if (pPanel.HintText != HintTextBox.Text)
                {
                    pPanel.NeedsSaving = true;
                    pPanel.HintText = HintTextBox.Text;
                }
            }
        }

        private void PrepareHintBoxForInput(object sender, EventArgs e)
        {
            // Details are saved before edit mode ends, so no typed text is lost.
            if (IsEditing) SaveDetailsToPanel();                //verify detail text is saved
            ApplyButton2.Focus();
            // Disabling and re-enabling the editor while focus sits on ApplyButton2 moves focus
            // out of it and leaves it usable.
            htmlEditor.Enabled = false;
            IsEditing = false;
            htmlEditor.Enabled = true;
            HintTextBox.Focus();
            if (HintTextBox.Text == CurrentFileName)
            {
                HintTextBox.Text = "";
            }
            HintTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        private void CommitAndFinishEditing(object sender, EventArgs e)
        {
            // Saves the details before FinishEditing, which calls ClearDetails.
            SaveDetailsToPanel();
            FinishEditing(sender, e);
        }

        private void OnToolStripItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        private void ToggleCheckBoxBoldFont(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb.Checked)
            {
                // A new Font is built each time: bold when checked, regular otherwise, with the
                // same name and size.
                cb.Font = new Font(cb.Font.Name, cb.Font.SizeInPoints, FontStyle.Bold);
            }
            else
            {
                cb.Font = new Font(cb.Font.Name, cb.Font.SizeInPoints, FontStyle.Regular);
            }
        }
        private void BorderCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ToggleCheckBoxBoldFont(sender, e);
            // The canvas border follows DetailsCheckBox, not the sender.
            if (!DetailsCheckBox.Checked)
            {
                canvas.BorderStyle = BorderStyle.None;
            }
            else
            {
                canvas.BorderStyle = BorderStyle.FixedSingle;
            }
            // Sizes CanvasPanel to the canvas extent plus 2 pixels, for example Left 10 and Width
            // 400 give 412.
            CanvasPanel.Width = canvas.Left + canvas.Width + 2;                        //save button to lower right corner always
            CanvasPanel.Height = canvas.Top + canvas.Height + 2;
            CanvasPanel.Refresh();
        }

        private void OnCheckBoxFontChanged(object sender, EventArgs e)
        {
            ToggleCheckBoxBoldFont(sender, e);
        }
        private void OpenProjectFromMenu(object sender, EventArgs e)
        {
            if (HasUnsavedHotSpots())
            {
                // Yes saves first and then continues, No continues without saving, and Cancel
                // leaves the current project open.
                DialogResult diaRes = MessageBox.Show(StringLookup.StringTable.GetString(7798), StringLookup.StringTable.GetString(7006), MessageBoxButtons.YesNoCancel);

                if (diaRes == DialogResult.Yes)
                {
                    //call save method              //this is needed if already have a current file loaded, then want to bring in another
                    SaveProject();
                }
                else if (diaRes == DialogResult.Cancel)
                {
                    return;
                }
            }
            // ToolStripItem.ToString returns the item text, so the project row is found by the
            // clicked item's text.
            ProjectBindingSource.Position = ProjectBindingSource.Find(StringLookup.StringTable.GetString(1746), sender.ToString());         //identify the name from the menu item/params in the database
            OpenProject();
            fileOpen = true;
            UpdateButtonStates();
        }
        private void OnProjectsMenuOpening(object sender, EventArgs e)
        {
            PopulateProjectsMenu();
        }
        private void PopulateProjectsMenu()
        {
            // Rebuilds the menu from scratch each time it opens.
            LoadProjects();
            ProjectsMenu.DropDownItems.Clear();
            // Group rows are filtered through bs_1, a second binding source, rather than through
            // ProjectBindingSource, whose rows are being enumerated.
            BindingSource bs_1 = new BindingSource();                                       //new binding source of the same data coming in
            bs_1.DataSource = ProjectBindingSource.DataSource;
            bs_1.Filter = "";                                           
            int menuIndexer = 0;
            foreach (DataRowView drv in ProjectBindingSource)                              //loop through the source
            {
                DataRow row = drv.Row;                                                      //current row to process
                // Rows with a null or blank group column go directly on the top level.
                if (row[StringLookup.StringTable.GetString(7874)] == DBNull.Value || row[StringLookup.StringTable.GetString(7874)].ToString().Trim().Length == 0)    //if menu level is root, add it directly
                {
                    System.Windows.Forms.ToolStripMenuItem item1 = new System.Windows.Forms.ToolStripMenuItem();        //first & only level
                    item1.Name = StringLookup.StringTable.GetString(7898) + menuIndexer.ToString();
                    item1.Size = new System.Drawing.Size(128, 22);
                    item1.Text = row[StringLookup.StringTable.GetString(1746)].ToString();
                    item1.Click += new System.EventHandler(OpenProjectFromMenu);
                    this.ProjectsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { item1 });
                    menuIndexer++;
                }
                else if (row[StringLookup.StringTable.GetString(7874)] != DBNull.Value && row[StringLookup.StringTable.GetString(7874)].ToString().Trim().Length > 0)   //if it has a higher hierarchy level, level #2 adjust
                {
                    string menuLevel = row[StringLookup.StringTable.GetString(7874)].ToString();
                    // Keeps only the text after the last separator; with no separator, LastIndexOf
                    // gives -1 and the whole value is kept.
                    int pp = menuLevel.LastIndexOf(StringLookup.StringTable.GetString(1816));                           //identify the second level menu as a word and do no more with it
                    menuLevel = menuLevel.Substring(pp + 1, (menuLevel.Length - pp - 1));
                    bool alreadyInLevel = false;
                    for (int jj = 0; jj < ProjectsMenu.DropDownItems.Count; jj++)
                    {
                        // Menu items compare by their text, so a group already added is not added
                        // again.
                        if (ProjectsMenu.DropDownItems[jj].ToString() == menuLevel) alreadyInLevel = true;
                    }
                    //if word not found, add a new menu item
                    if (!alreadyInLevel)
                    {
                        // The first row of a group creates the submenu and fills it with every row
                        // of that group; later rows of the same group add nothing.
                        System.Windows.Forms.ToolStripMenuItem item1 = new System.Windows.Forms.ToolStripMenuItem();
                        item1.Name = menuLevel + menuIndexer.ToString();
                        item1.Size = new System.Drawing.Size(128, 22);
                        item1.Text = menuLevel;
                        this.ProjectsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { item1 });
                        menuIndexer++;

                        // Single quotes in the value are doubled so the filter expression stays
                        // valid.
                        string fltr = StringLookup.StringTable.GetString(7916) + row[StringLookup.StringTable.GetString(7874)].ToString().Replace("'", "''") + StringLookup.StringTable.GetString(7948);
                        bs_1.Filter = fltr;
                        //loop through and add each new item
                        for (int j = 0; j < bs_1.Count; j++)
                        {
                            // Second-level item names use j, which starts again at 0 for each
                            // group, while menuIndexer counts only top-level items.
                            DataRowView row2 = (DataRowView)bs_1.List[j];
                            System.Windows.Forms.ToolStripMenuItem item2 = new System.Windows.Forms.ToolStripMenuItem();        //2nd item these are 2nd level
                            item2.Name = StringLookup.StringTable.GetString(7954) + j.ToString();
                            item2.Size = new System.Drawing.Size(128, 22);
                            item2.Text = row2[StringLookup.StringTable.GetString(1746)].ToString();
                            item2.Click += new System.EventHandler(OpenProjectFromMenu);
                            item1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { item2 });
                        }
                    }
                    // The filter is cleared again before the next row.
                    bs_1.Filter = "";
                }
            }
            bs_1.Dispose();
        }
        #endregion "assorted"
        //*
        #region "***      Adjust DetailsText Window/size***"
        private void SavePanelSizeFromBrowser(object sender, EventArgs e)
        {
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            WebBrowser tWbBrowser = htmlEditor.GetTheWebBrowser();
            // Stores the rendered body size: height plus the toolbar height, and width less 28;
            // ApplyPanelSizeFromDetails reverses this.
            hsPanel.DtlHeight = tWbBrowser.Document.Body.OffsetRectangle.Height + FormattingToolbar.Height;
            hsPanel.DtlWidth = tWbBrowser.Document.Body.OffsetRectangle.Width - 28;
            hsPanel.NeedsSaving = true;
            htmlEditor.Focus();
            IsEditing = true;
        }
        private void ApplyPanelSizeFromDetails(object sender, EventArgs e)
        {
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            // Example: HandlePanel 300 plus editor 500 gives 800; a DtlWidth of 400 sets
            // HandlePanel to 800 - 428 = 372.
            int szW = HandlePanel.Width + htmlEditor.Width;
            if (szW > 100) HandlePanel.Width = szW - (hsPanel.DtlWidth + 28);    //Detail window padding
            // Height is the stored height plus the splitter height.
            StatusPanel.Height = hsPanel.DtlHeight + MainSplitter.Height;                              //Detail window padding
            htmlEditor.Focus();
            IsEditing = true;
        }
        private void OnFormResizeLayout(object sender, EventArgs e)
        {
            // Resets to fixed defaults on every resize: the form width less 570 and a height of
            // 204.
            HandlePanel.Width = this.Width - 570;         //Detail window padding             //reset to defaults
            StatusPanel.Height = 204;                                              //Detail window padding
        }
        private void AdjustPanelHeightToDocument(object sender, EventArgs e)
        {
            WebBrowser tWbBrowser = htmlEditor.GetTheWebBrowser();
            if (tWbBrowser.Document != null && tWbBrowser.Document.Body != null)
            {
                // The document height is capped at 600, and heights of 40 or less leave the panel
                // as it is.
                int docHeight = tWbBrowser.Document.Body.ScrollRectangle.Height;
                if (docHeight > 600) docHeight = 600;
                if (docHeight > 40)
                {
                    // Example: a 250-pixel document gives 250 plus the splitter and toolbar
                    // heights plus 4.
                    StatusPanel.Height = docHeight + MainSplitter.Height + FormattingToolbar.Height + 4;
                }
            }
        }
        #endregion //adjust details window

        #region "***     Canvas And Menu Handlers    ***"
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            PaintHotSpots(sender, e);
        }
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            OnCanvasMouseDown(sender, e);
        }
        private void OnPanelMouseMove(object sender, MouseEventArgs e)
        {
            DragCanvas(sender, e);
        }
        private void OnPanelMouseUp(object sender, MouseEventArgs e)
        {
            OnCanvasMouseUp(sender, e);
        }
        private void OnNewProjectClick(object sender, EventArgs e)
        {
            ((ToolStripDropDownItem)MainMenu.Items[StringLookup.StringTable.GetString(7978)]).HideDropDown();
            // The menu drop-down is closed first, then the new project is started.
            AddProjectWithImage();
        }
        private void OnChangePictureClick(object sender, EventArgs e)
        {
            if (HasUnsavedHotSpots())
            {
                DialogResult diaRes = MessageBox.Show(StringLookup.StringTable.GetString(8024), StringLookup.StringTable.GetString(7006), MessageBoxButtons.YesNoCancel);
                if (diaRes == DialogResult.Yes)
                {
                    SaveProject();
                }
                else if (diaRes == DialogResult.Cancel)
                {
                    return;
                }
            }
            ChangeProjectImage();
        }
        private void OnSaveClick(object sender, EventArgs e)
        {
            // Position -1 means no project row is current, so there is nothing to save.
            if (ProjectBindingSource.Position == -1)
            {
                MessageBox.Show(StringLookup.StringTable.GetString(8100), StringLookup.StringTable.GetString(8134));
                return;
            }
            // Text still in the editor is written to the panel before the project is saved.
            if (IsEditing) SaveDetailsToPanel();
            SaveProject();
        }
        private void SelectCurrentRecord()
        {
            // Selects the row matching projectName, then takes BasePath from its group column or,
            // when that is blank, from DataDirectory.
            ProjectBindingSource.Position = ProjectBindingSource.Find(StringLookup.StringTable.GetString(1746), projectName);
            DataRowView drv = (DataRowView)ProjectBindingSource.List[ProjectBindingSource.Position];
            if (drv[StringLookup.StringTable.GetString(7874)] != DBNull.Value && drv[StringLookup.StringTable.GetString(7874)].ToString().Trim().Length > 0)
            {
                BasePath = drv[StringLookup.StringTable.GetString(7874)].ToString().Trim();
                return;
            }
            BasePath = DataDirectory;
        }
        private void OnNextHotSpotClick(object sender, EventArgs e)
        {
            SelectNextHotSpot();
        }
        private void OnAddHotSpotClick(object sender, EventArgs e)
        {
            BeginPlaceHotSpot(sender, e);
        }
        private void OnCopyHotSpotClick(object sender, EventArgs e)
        {
            CopyHotSpot(sender, e);
        }
        private void OnDeleteHotSpotClick(object sender, EventArgs e)
        {
            DeleteHotSpot();
        }
        private void OnColorClick(object sender, EventArgs e)
        {
            ChooseColor(sender);
        }
        #endregion //canvas and menu handlers

        #region "***     Keyboard Handlers    ***"
        private void MoveAllPanelsByArrowKey(Keys keyData)
        {
            // Moves each hot-spot panel by one pixel, keeping a margin of 6 at the top and left
            // and 8 at the bottom and right.
            Keys keyCode = keyData & Keys.KeyCode;
            foreach (Control c in canvas.Controls)
            {
                if (c is Form1.HS_Panel)
                {
                    if (keyCode == Keys.Up && c.Top > 6) c.Top -= 1;
                    // Example: with a canvas height of 500, a panel at Top 480 with Height 12
                    // reaches 492, which is not below 492, so it stays.
                    if (keyCode == Keys.Down && c.Top + c.Height < canvas.Height - 8) c.Top += 1;
                    if (keyCode == Keys.Left && c.Left > 6) c.Left -= 1;
                    if (keyCode == Keys.Right && c.Left + c.Width < canvas.Width - 8) c.Left += 1;
                }
            }
            canvas.Refresh();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool ctrlDown = (keyData & Keys.Control) != 0;
            bool altDown = (keyData & Keys.Alt) != 0;
            Keys keyCode = keyData & Keys.KeyCode;
            // Move-all is checked first, so in that mode Ctrl+arrow moves every panel and not only
            // the selected one.
            if (IsMovingAll && ctrlDown
                && (keyCode == Keys.Up || keyCode == Keys.Down || keyCode == Keys.Left || keyCode == Keys.Right))
            {
                MoveAllPanelsByArrowKey(keyData);               //Ctrl + arrow moves every panel
                return true;
            }
            if (SelectedControl != null)
            {
                Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
                // The panel is flagged on any key that arrives while it is selected, before the
                // key is examined.
                hsPanel.NeedsSaving = true;
                if (ctrlDown)                                       //Ctrl + arrow moves the selected panel
                {
                    if (keyCode == Keys.Up)
                    {
                        // Ctrl+arrow returns true even when a margin blocks the move, so the key
                        // does not reach other controls.
                        if (SelectedControl.Top > 6) SelectedControl.Top -= 1;
                        setHSHandlePositions(SelectedControl);
                        return true;
                    }
                    if (keyCode == Keys.Down)
                    {
                        if (SelectedControl.Top + SelectedControl.Height < canvas.Height - 8) SelectedControl.Top += 1;
                        setHSHandlePositions(SelectedControl);
                        return true;
                    }
                    if (keyCode == Keys.Left)
                    {
                        if (SelectedControl.Left > 6) SelectedControl.Left -= 1;
                        setHSHandlePositions(SelectedControl);
                        return true;
                    }
                    if (keyCode == Keys.Right)
                    {
                        if (SelectedControl.Left + SelectedControl.Width < canvas.Width - 8) SelectedControl.Left += 1;
                        setHSHandlePositions(SelectedControl);
                        return true;
                    }
                }
                // Every key pressed with Alt while a panel is selected is consumed here, including
                // keys other than arrows.
                if (altDown)                                        //Alt + arrow resizes the selected panel
                {
                    if (keyCode == Keys.Up)
                    {
                        // Shrinking stops at MinimumSize; growing keeps the same margins as
                        // moving.
                        if (SelectedControl.Height > MinimumSize) SelectedControl.Height -= 1;
                    }
                    else if (keyCode == Keys.Down)
                    {
                        if (SelectedControl.Top + SelectedControl.Height < canvas.Height - 8) SelectedControl.Height += 1;
                    }
                    else if (keyCode == Keys.Left)
                    {
                        if (SelectedControl.Width > MinimumSize) SelectedControl.Width -= 1;
                    }
                    else if (keyCode == Keys.Right && SelectedControl.Left + SelectedControl.Width < canvas.Width - 8)
                    {
                        SelectedControl.Width += 1;
                    }
                    // The handles are repositioned after each resize step.
                    setHSHandlePositions(SelectedControl);
                    return true;
                }
            }
            // Keys not handled above go through the normal form processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void OnEditorKeyDown(object sender, EditorKeyEventArgs e)
        {
            // While not in edit mode every key is cancelled, so the editor's text cannot change.
            if (!IsEditing) e.Cancel = true;
            bool ctrlDown = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            // Ctrl+S saves from inside the editor as it does on the form.
            if (ctrlDown && e.KeyCode == (int)Keys.S)
            {
                OnSaveClick(sender, new EventArgs());
                e.Cancel = true;
            }
            // F7 clicks the formatting toolbar item looked up by key, but only in edit mode.
            if (e.KeyCode == (int)Keys.F7 && IsEditing)
            {
                FormattingToolbar.Items[StringLookup.StringTable.GetString(8200)].PerformClick();
            }
        }
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only exactly Ctrl+S matches; other modifiers added to it do not.
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                e.Handled = true;
                OnSaveClick(sender, new EventArgs());
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape cancels hot-spot placement and resets the cursor on all four surfaces.
                if (IsPlacingHotSpot)
                {
                    IsPlacingHotSpot = false;
                    CanvasPanel.Cursor = Cursors.Default;
                    EditorHost.Cursor = Cursors.Default;
                    canvas.Cursor = Cursors.Default;
                    this.Cursor = Cursors.Default;
                }
                // Escape also ends move-all mode by way of FinishEditing.
                if (IsMovingAll) FinishEditing(sender, new EventArgs());
            }
        }
        #endregion //keyboard handlers

        #region "***     Detail Display Options    ***"
        private void OnMenuItemSelected(object sender, EventArgs e)
        {
            ToolStripMenuItem selected = sender as ToolStripMenuItem;
            CheckOnlySelectedMenuItem(DetailsMenu, selected);
        }
        private void CheckOnlySelectedMenuItem(ToolStripMenuItem parent, ToolStripMenuItem selected)
        {
            ToolStripMenuItem menuItem;
            foreach (ToolStripItem item in parent.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    menuItem = item as ToolStripMenuItem;
                    // Works like radio buttons: only the selected item is checked, and other item
                    // types such as separators are skipped.
                    menuItem.Checked = menuItem == selected;
                }
            }
        }
        private void OnFixedCheckChanged(object sender, EventArgs e)
        {
            // Does nothing while AutoSaveEnabled is true or when no panel is selected.
            if (AutoSaveEnabled) return;
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            hsPanel.DtlFixed = FixedMenuItem.Checked;
            hsPanel.NeedsSaving = true;
        }
        private void OnScreenRightCheckChanged(object sender, EventArgs e)
        {
            if (AutoSaveEnabled) return;
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            hsPanel.DtlScreenRight = ScreenRightMenuItem.Checked;
            hsPanel.NeedsSaving = true;
        }
        private void OnHoverCheckChanged(object sender, EventArgs e)
        {
            if (AutoSaveEnabled) return;
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            hsPanel.DtlHover = HoverMenuItem.Checked;
            hsPanel.NeedsSaving = true;
        }
        private void OnCenterScreenCheckChanged(object sender, EventArgs e)
        {
            if (AutoSaveEnabled) return;
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            hsPanel.DtlCenterScreen = CenterScreenMenuItem.Checked;
            hsPanel.NeedsSaving = true;
        }
        private void LoadPanelOptionChecks(object sender, EventArgs e)
        {
            if (SelectedControl == null) return;
            Form1.HS_Panel hsPanel = SelectedControl as Form1.HS_Panel;
            // Copies the selected panel's four display options into the menu checks.
            FixedMenuItem.Checked = hsPanel.DtlFixed;
            ScreenRightMenuItem.Checked = hsPanel.DtlScreenRight;
            HoverMenuItem.Checked = hsPanel.DtlHover;
            CenterScreenMenuItem.Checked = hsPanel.DtlCenterScreen;
        }
        private void ChooseDefaultFont(object sender, EventArgs e)
        {
            FontPicker.Font = new Font(DefaultFontName, DefaultFontSize, FontStyle.Regular);
            if (FontPicker.ShowDialog() != DialogResult.Cancel)
            {
                DefaultFontName = FontPicker.Font.Name;
                // The size is rounded to a whole point with Math.Round, which rounds halves to
                // even: 10.5 gives 10 and 11.5 gives 12.
                DefaultFontSize = (float)Math.Round((double)FontPicker.Font.Size, 0);
                hoverCraft.Properties.Settings.Default.DefaultFont = DefaultFontName;
                hoverCraft.Properties.Settings.Default.DefaultFontSize = DefaultFontSize;
                hoverCraft.Properties.Settings.Default.Save();
                htmlEditor.DefaultFontFamily = DefaultFontName;
                htmlEditor.DefaultFontSizeInPt = DefaultFontSize.ToString() + StringLookup.StringTable.GetString(6338);
                HintTextBox.Font = new Font(DefaultFontName, HintTextBox.Font.Size, FontStyle.Regular);
            }
            // The font panel is hidden whether the dialog was confirmed or cancelled.
            LayoutPanel.Visible = false;
        }
        private void ShowDefaultFontPanel(object sender, EventArgs e)
        {
            LayoutPanel.Parent = this;
            // Centres the panel on the form: a form of 800 by 600 and a panel of 200 by 100 give
            // Top 250 and Left 300.
            LayoutPanel.Top = this.Height / 2 - LayoutPanel.Height / 2;
            LayoutPanel.Left = this.Width / 2 - LayoutPanel.Width / 2;
            LayoutPanel.BringToFront();
            LayoutPanel.Visible = true;
        }
        private void HideDefaultFontPanel(object sender, EventArgs e)
        {
            LayoutPanel.Visible = false;
        }
        #endregion //detail display options
        #endregion //changes to handler methods
        //************************************
        #region "***     Cloud Methods    ***"
        #region "***  Cloud Related Handlers ***"

        private void ViewPageInBrowser(object sender, EventArgs e)
        {
            // With no project name, the program from the string table is started with
            // DataDirectory.
            if (projectName == null || projectName.Trim().Length == 0)
            {
                System.Diagnostics.Process.Start(StringLookup.StringTable.GetString(8172), DataDirectory);
                return;
            }
            // Otherwise the page path is BasePath, a separator, the project name, another
            // separator, the project name again and a suffix.
            string sendPage = BasePath + StringLookup.StringTable.GetString(1816) + projectName + StringLookup.StringTable.GetString(1816) + projectName + StringLookup.StringTable.GetString(1822);
            System.Diagnostics.Process.Start(StringLookup.StringTable.GetString(8172), sendPage);
        }
        private void OpenHelpPage(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringLookup.StringTable.GetString(8246));
        }
        #endregion //cloud handlers
        #endregion //cloud methods
    }
}
