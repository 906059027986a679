/*
 * Prepares the main editing window when it loads, saves its state when it closes, and makes sure
 * the local database and helper files exist on disk. OnFormLoad restores window placement and
 * fonts from user settings and measures screen DPI to get ScreenPixelFactor. It then rebuilds
 * FormattingToolbar from the HTML editor's toolbar items. Last, it calls EnsureDataFiles,
 * SaveConnectionString and PopulateProjectsMenu in that order, so the database file is in place
 * and both table adapters point at it before the projects menu is built. OnStartupComplete ends
 * the loading phase, and on closing HasUnsavedHotSpots decides whether to offer a save before the
 * window placement is written back to the same settings OnFormLoad read.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using SpiceLogic.WinHTMLEditor.WinForm;
using System.Linq;
using System.Net.NetworkInformation;

namespace hoverCraft
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows API calls
        /// <summary>
        /// SendMessage is a Windows API call that sends messages 
        /// directly to the selected control. By sending the WM_SETREDRAW
        /// message to the control, it prevents the control from erasing 
        /// the background, essentially shielding the control's graphics
        /// from the overwriting effects of the background.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        #endregion

        #region Global Variables
        private string BasePath;

        /// <summary>
        /// Cleared by OnStartupComplete at the end of startup, after the splash form is disposed.
        /// </summary>
        private bool IsLoading;
        /// <summary>
        /// OnFormLoad sets it to the measured horizontal DPI divided by 96 when that DPI is not 96,
        /// e.g. 120 DPI gives 1.25; pixel widths laid out in code are multiplied by it.
        /// </summary>
        private double ScreenPixelFactor = 1.0; //1 at the default 96 DPI
        private Color DefaultPenColor;
        private SplashScreen SplashForm;
        /// <summary>
        /// Backing field for fileOpen; write it through the property so the dependent menu items
        /// and panels stay in step with it.
        /// </summary>
        private bool fileOpen_;
        private bool IsDetailsSplitterDragging;
        private bool AutoSaveEnabled;
        private bool IsHintSplitterDragging;
        private bool IsMovingAll;

        #endregion

        private System.ComponentModel.IContainer Components;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Panel RightPanel;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Panel PreviewPanel;
        private System.Windows.Forms.Panel StatusPanel;
        private System.Windows.Forms.Splitter MainSplitter;
        private System.Windows.Forms.Panel EditorHost;
        private System.Windows.Forms.Panel CanvasPanel;
        private System.Windows.Forms.Panel HandlePanel;
        private System.Windows.Forms.ColorDialog ColorPicker;
        private System.Windows.Forms.ToolTip HintTooltip;
        private System.Windows.Forms.Label CaptionLabel;
        private System.Windows.Forms.Label PositionLabel;
        private Namtuk.MyCommandButtonNET InsertButton;
        private System.Windows.Forms.ToolStripMenuItem ViewMenu;
        private Namtuk.MyCommandButtonNET EditButton;
        private System.Windows.Forms.CheckBox LinkCheckBox;
        private SpinDataSet SpinData;
        private System.Windows.Forms.BindingSource HotSpotsBindingSource;
        private SpinDataSetTableAdapters.tblHotSpotsTableAdapter hotSpotsAdapter;
        private SpinDataSetTableAdapters.TableAdapterManager AdapterManager;
        private SpinDataSetTableAdapters.tblMasterProjectsTableAdapter projectsAdapter;
        private System.Windows.Forms.ToolStripMenuItem SaveMenuItem;
        private System.Windows.Forms.Button ApplyButton2;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label HintLabel;
        private Namtuk.MyCommandButtonNET NewButton;
        private Namtuk.MyCommandButtonNET DeleteButton;
        private Namtuk.MyCommandButtonNET PreviewButton;
        private Namtuk.MyCommandButtonNET PreviousButton;
        private Namtuk.MyCommandButtonNET NextButton;
        private Namtuk.MyCommandButtonNET RedoButton;
        private System.Windows.Forms.ToolStripMenuItem ProjectsMenu;
        private System.Windows.Forms.ToolStripSeparator FileSeparator;
        private System.Windows.Forms.ToolStripSeparator ViewSeparator;
        private System.Windows.Forms.ToolStripMenuItem NewProjectMenuItem;
        private System.Windows.Forms.ToolStripSeparator InsertSeparator;
        private System.Windows.Forms.ToolStripMenuItem DeleteProjectMenuItem;
        private System.Windows.Forms.ToolStripSeparator ExportSeparator;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DetailsMenu;
        private System.Windows.Forms.ToolStripMenuItem CenterScreenMenuItem;
        private System.Windows.Forms.ToolStripSeparator ToolsSeparator;
        private System.Windows.Forms.ToolStripMenuItem FixedMenuItem;
        private System.Windows.Forms.ToolStripSeparator FormatSeparator;
        private System.Windows.Forms.ToolStripMenuItem HoverMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LinkMenu;
        private System.Windows.Forms.ToolStripMenuItem DefaultFontMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutMenuItem;
        private System.Windows.Forms.Panel LayoutPanel;
        private Namtuk.MyCommandButtonNET ZoomInButton;
        private Namtuk.MyCommandButtonNET ZoomOutButton;
        private Namtuk.MyCommandButtonNET FitButton;
        private System.Windows.Forms.Label ZoomLabel;
        private System.Windows.Forms.FontDialog FontPicker;
        private System.Windows.Forms.ToolStripMenuItem WindowMenu;
        private System.Windows.Forms.ToolStripSeparator WindowSeparator;
        private System.Windows.Forms.ToolStripMenuItem ShareMenuItem;
        private System.Windows.Forms.Label ColorHintLabel;
        private System.Windows.Forms.ToolStripMenuItem LargeHandlesMenuItem;
        private System.Windows.Forms.Panel ToolbarPanel;
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor htmlEditor;
        private System.Windows.Forms.ToolStrip FormattingToolbar;
        private System.Windows.Forms.ToolStripSeparator FormatBarSeparator;
        private System.Windows.Forms.ToolStripSeparator ListSeparator;
        private System.Windows.Forms.ToolStripSeparator AlignSeparator;
        private System.Windows.Forms.PageSetupDialog PageSetup;
        private System.Windows.Forms.ToolStripMenuItem HelpMenuItem;
        private System.Windows.Forms.ToolStripSeparator OptionsSeparator;
        private System.Windows.Forms.Panel SpellPanel;
        private System.Windows.Forms.RichTextBox NotesBox;
        private Namtuk.MyCommandButtonNET ApplyButton;
        private System.Windows.Forms.ToolStripMenuItem HotSpotSizeMenuItem;
        private System.Windows.Forms.ToolStripSeparator AboutSeparator;
        private System.Windows.Forms.Panel SearchPanel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Label ReplaceLabel;
        private System.Windows.Forms.TextBox SearchBox;
        private System.Windows.Forms.TextBox ReplaceBox;
        private Namtuk.MyCommandButtonNET ReplaceButton;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.ToolStripMenuItem AllCenterScreenMenuItem;
        private System.Windows.Forms.ToolStripSeparator AccountSeparator;
        private System.Windows.Forms.ToolStripMenuItem NextHotSpotMenuItem;
        private System.Windows.Forms.ProgressBar LoadProgress;
        private System.Windows.Forms.ToolStripMenuItem ChangePictureMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MoveAllMenuItem;
        private System.Windows.Forms.Panel ZoomPanel;
        private System.Windows.Forms.Label PercentLabel;
        private System.Windows.Forms.ToolStripMenuItem WritePageMenuItem;
        private System.Windows.Forms.FolderBrowserDialog FolderPicker;
        private System.Windows.Forms.ToolStripMenuItem AppDataFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NetworkMenuItem;
        private System.Windows.Forms.OpenFileDialog OpenFilePicker;
        private System.Windows.Forms.SaveFileDialog SaveFilePicker;
        private System.Windows.Forms.ToolStripMenuItem SaveAsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HotSpotLinksMenuItem;
        private System.Windows.Forms.ToolStripSeparator RecentSeparator;
        private System.Windows.Forms.ToolStripMenuItem SpellCheckMenuItem;
        private System.Windows.Forms.ToolStripSeparator SpellSeparator;
        private System.Windows.Forms.ToolStripSeparator PrintSeparator;
        private Namtuk.MyCommandButtonNET CloseButton;
        private System.Windows.Forms.ToolStripMenuItem CopyHotSpotMenuItem;
        private System.Windows.Forms.ToolStripSeparator CutSeparator;
        private System.Windows.Forms.ToolStripMenuItem ScreenRightMenuItem;
        private System.Windows.Forms.ToolStripSeparator CopySeparator;
        private System.Windows.Forms.Panel ActionsPanel;
        private System.Windows.Forms.Panel OptionsPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.RadioButton LandscapeRadio;
        private System.Windows.Forms.PictureBox LogoBox;
        private System.Windows.Forms.TextBox HintTextBox;

        private int ActiveIndex;
        private bool IsEditing;
        private DataTable ProjectsTable;
        private DataTable HotSpotTable;
        private bool IsPlacingHotSpot;
        private bool isDraggingCanvas;
        private Point LastClickLocation;
        private int HotSpotNameCounter;
        private bool IsLicensed;

        /// <summary>
        /// True as soon as any network interface passes IsInterfaceUp; with no interfaces at all
        /// the result is false.
        /// </summary>
        private bool HasNetworkAdapter()
        {
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            return interfaces.Any(IsInterfaceUp);
        }

        //this property indicates wether the file opened
        public bool fileOpen
        {
            get
            {
                return fileOpen_;
            }
            set
            {
                fileOpen_ = value;
                // A chained assignment: every target gets fileOpen_, so the save, save-as, next
                // hot spot, delete project, change picture, write page and choose folder items and
                // the actions panel are enabled exactly while a file is open.
                this.SaveMenuItem.Enabled = this.NextHotSpotMenuItem.Enabled =
                    this.DeleteProjectMenuItem.Enabled = this.ActionsPanel.Enabled =
                    this.ChangePictureMenuItem.Enabled = this.WritePageMenuItem.Enabled =
                    this.SaveAsMenuItem.Enabled = this.ChooseFolderMenuItem.Enabled =
                    this.fileOpen_;
            }
        }

        /// <summary>
        /// Runs once when the form loads. Settings are read first, then the horizontal DPI of
        /// FormattingToolbar's graphics fixes ScreenPixelFactor before the combo box widths are
        /// scaled by it. The toolbar is emptied and refilled with items taken from htmlEditor's
        /// overrider, and the method ends by preparing the data files and connection string and
        /// building the projects menu.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            this.CloseButton.Visible = false;
            // Setting Parent to the form makes these panels direct children of the form,
            // positioned against its client area rather than inside another container.
            this.LayoutPanel.Parent = this;
            this.ZoomPanel.Parent = this;
            this.ZoomPanel.Width = (int)(this.ZoomPanel.Width * ScreenPixelFactor);
            this.ZoomPanel.Height = (int)(this.ZoomPanel.Height * ScreenPixelFactor);

            // A maximized window keeps the saved location but not the saved size, because
            // OnFormClosing stores the size only while the window is in its normal state.
            Location = hoverCraft.Properties.Settings.Default.WindowLocation;
            if (hoverCraft.Properties.Settings.Default.WindowStateMax)
                WindowState = FormWindowState.Maximized;
            else
                Size = hoverCraft.Properties.Settings.Default.WindowSize;

            DefaultFontName = hoverCraft.Properties.Settings.Default.DefaultFont;
            DefaultFontSize = hoverCraft.Properties.Settings.Default.DefaultFontSize;
            // Only the family changes here; the text box keeps its current point size, while
            // DefaultFontSize is applied to the editor further down.
            this.HintTextBox.Font = new Font(DefaultFontName, this.HintTextBox.Font.Size, FontStyle.Regular);

            int _DPIx;
            // The Graphics object is disposed at the end of the using block; only its DpiX,
            // truncated to an int, is kept.
            using (System.Drawing.Graphics graphics = this.FormattingToolbar.CreateGraphics())
            {
                _DPIx = (int)graphics.DpiX;
            }

            // At 96 DPI the factor keeps its current value; otherwise it becomes DPI/96, e.g. 144
            // DPI gives 1.5, so a 60-pixel drop-down becomes 90 pixels.
            if (_DPIx != 96) // if user sets their screen properties to "large DPI" setting of 125% instead of default 100%
            {
                ScreenPixelFactor = 0.010416666666666666 * (double)_DPIx; // any value greater than 1 affects the scale and size of everything below               
            }

            // Clearing first makes the items added below the toolbar's only contents; AutoSize is
            // switched off so the fixed 28-pixel height holds.
            this.FormattingToolbar.Items.Clear();
            this.FormattingToolbar.AutoSize = false;
            this.FormattingToolbar.Height = 28;
            this.FormattingToolbar.Padding = new Padding(0, 0, 0, 0);
            // Moved onto the form and sent to the back of its z-order, so controls that overlap it
            // are drawn over it.
            this.ApplyButton2.Parent = this;
            ApplyButton2.SendToBack();

            // The canvas sits at the top-left corner of EditorHost, above the host's other
            // children.
            this.CanvasPanel.Parent = this.EditorHost;
            this.CanvasPanel.BringToFront();
            CanvasPanel.Top = CanvasPanel.Left = 0;

            this.htmlEditor.DefaultFontFamily = hoverCraft.Properties.Settings.Default.DefaultFont;
            // The editor's default size is the settings value with a "pt" suffix, e.g. 10 becomes
            // "10pt".
            this.htmlEditor.DefaultFontSizeInPt = hoverCraft.Properties.Settings.Default.DefaultFontSize.ToString() + "pt";

            string _new_string;
            {
                _new_string = "Open Link in New Window";
                _new_string += " (O or Ctrl + double left-click)";
                // Items in the editor's own toolbars are reached by index constants from _pubdefs;
                // the casts below assume those indices hold ToolStripComboBox items, and a cast to
                // the wrong type throws InvalidCastException.
                this.htmlEditor.Toolbar1.Items [_pubdefs.TLNKFONT_BUTTON_INT].ToolTipText = _new_string;
                ToolStripComboBox _font_size_CB = (ToolStripComboBox) this.htmlEditor.Toolbar1.Items [_pubdefs.TLNKFONT_SIZE_COMBOBOX_INT];
                // Lets pending window messages run before the size combo box is adjusted.
                Application.DoEvents();
                _font_size_CB.MaxDropDownItems = 24;
                _font_size_CB.AutoSize = false;
                _font_size_CB.DropDownWidth = (int)(60 * ScreenPixelFactor);

                ToolStripComboBox _font_name_CB = (ToolStripComboBox) this.htmlEditor.Toolbar1.Items [_pubdefs.TLNKFONT_NAME_COMBOBOX_INT];
                _font_name_CB.MaxDropDownItems = 24;
                _font_name_CB.DropDownWidth = (int)(210 * ScreenPixelFactor);

                // Each width is a 96-DPI pixel count times ScreenPixelFactor, truncated by the int
                // cast; at 120 DPI the font-name box is 175 pixels and the size box 57 (46 × 1.25
                // = 57.5).
                htmlEditor.ToolbarItemOverrider.ToolbarItems.FontName.ComboBox.Width = (int)(140 * ScreenPixelFactor);
                // Adding the overrider's items to FormattingToolbar gives this form its own
                // formatting bar; the order of the Add calls is the left-to-right order of the
                // buttons.
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.FontName); // add to overrided toolbar... 

                htmlEditor.ToolbarItemOverrider.ToolbarItems.FontSize.ComboBox.Width = (int)(46 * ScreenPixelFactor);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.FontSize);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.FontColor);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.Bold);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.Italic);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.Underline);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.SuperScript);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.Subscript);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.AlignLeft);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.AlignCenter);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.AlignRight);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.Hyperlink);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.Image);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.YouTubeVideo);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.PasteFromMSWord);
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.SpellCheck);

                // The saved auto spell-check setting drives both the menu check mark and inline
                // checking on each keystroke, so the two start out matching.
                SpellCheckMenuItem.Checked = hoverCraft.Properties.Settings.Default.AutoSpellCk;
                htmlEditor.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = hoverCraft.Properties.Settings.Default.AutoSpellCk;
                // The paragraph button in the editor's second toolbar loses its image and becomes
                // a text-only "Credit" button.
                htmlEditor.Toolbar2.Items[_pubdefs.TLNKPARAGRAPH_BUTTON_INT].Image = null;
                htmlEditor.Toolbar2.Items[_pubdefs.TLNKPARAGRAPH_BUTTON_INT].DisplayStyle = ToolStripItemDisplayStyle.Text;
                htmlEditor.Toolbar2.Items[_pubdefs.TLNKPARAGRAPH_BUTTON_INT].Text = "Credit";
                htmlEditor.Toolbar2.Items[_pubdefs.TLNKPARAGRAPH_BUTTON_INT].ToolTipText = "Insert Credit";
                // The body-style button is routed to OnCreditClick, which inserts the "Credit:" text.
                htmlEditor.ToolbarItemOverrider.BodyStyleButtonClicked += new EventHandler<EventArgs>(OnCreditClick);

                // BodyStyle comes last on the bar; its clicks raise the BodyStyleButtonClicked
                // event wired just above.
                this.FormattingToolbar.Items.Add(this.htmlEditor.ToolbarItemOverrider.ToolbarItems.BodyStyle);
                // Handles are created first, then ApplyHandleSize runs after the LargeHandles
                // check state is restored, then the resize layout handler is called directly with
                // this method's own sender and event arguments.
                CreateResizeHandles();

                LargeHandlesMenuItem.Checked = hoverCraft.Properties.Settings.Default.LargeHandles;
                ApplyHandleSize();
                OnFormResizeLayout(sender, e);
                // EnsureDataFiles has to run before the connection string is saved, because it
                // ends the program when the database file cannot be put in the application data
                // folder.
                EnsureDataFiles();

                System.String _AppDataPath = System.Environment.GetFolderPath (System.Environment.SpecialFolder.ApplicationData);
                {
                    // The string names the database in the user's roaming application data folder,
                    // the same place EnsureDataFiles copies it to.
                    string _conn_string = "Data Source=" + _AppDataPath + "\\HS_DB.db";
                    // The projects menu is built only after both table adapters carry the new
                    // connection string.
                    SaveConnectionString (_conn_string);

                    PopulateProjectsMenu ();
                }
            }
        }

        /// <summary>
        /// Signature matches EventHandler&lt;EventArgs&gt; so it can be attached to
        /// BodyStyleButtonClicked; the text goes in at the editor's current position.
        /// </summary>
        public void OnCreditClick(object sender, EventArgs e)
        {
            htmlEditor.Content.InsertHtml("Credit:", false);
        }

        /// <summary>
        /// Finishes startup: clears any selected text in the two font combo boxes and shows the
        /// network menu item when the Network setting is on. It then lets pending messages run
        /// before disposing the splash form, if there is one, and resetting IsLoading and the
        /// cursor.
        /// </summary>
        private void OnStartupComplete(object sender, System.EventArgs e)
        {
            this.htmlEditor.ToolbarItemOverrider.ToolbarItems.FontName.ComboBox.SelectionLength = 0;
            this.htmlEditor.ToolbarItemOverrider.ToolbarItems.FontSize.ComboBox.SelectionLength = 0;
            if (hoverCraft.Properties.Settings.Default.Network)
                NetworkMenuItem.Visible = true;

            Application.DoEvents();

            // Close Splash Screen
            if (SplashForm != null)
                SplashForm.Dispose();
            // IsLoading goes false only after the splash form is gone.
            IsLoading = false;
            Cursor = Cursors.Default;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            //If a file is open, ask to save changes - cancel closing if the user cancels
            if (HasUnsavedHotSpots())
            {
                // Yes saves and lets the close go on, No closes without saving, and Cancel stops
                // the close and also skips storing the window placement below.
                DialogResult dr = MessageBox.Show(
                    "There are changes to the current document that have not been saved.  Do you want to save them now?",
                    "Save Changes?", MessageBoxButtons.YesNoCancel);

                if (dr == DialogResult.Yes)
                    SaveProject();
                else if (dr == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // A minimized window stores nothing, so its position and size never become the next
            // start-up values.
            if (WindowState == FormWindowState.Normal || WindowState == FormWindowState.Maximized)
            {
                hoverCraft.Properties.Settings.Default.WindowLocation = Location;

                if (WindowState == FormWindowState.Maximized)
                    hoverCraft.Properties.Settings.Default.WindowStateMax = true;
                else
                    hoverCraft.Properties.Settings.Default.WindowStateMax = false;

                // Height and size are kept only for a normal window; when maximized, the last
                // normal size stays in settings for the next start.
                if (WindowState != FormWindowState.Maximized)
                {
                    hoverCraft.Properties.Settings.Default.Form1Height = Height;
                    hoverCraft.Properties.Settings.Default.WindowSize = Size;
                }

                // Settings are saved only within this branch, so a close from the minimized state
                // writes nothing.
                hoverCraft.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Returns true when any HS_Panel on canvas has NeedsSaving set, stopping at the first one.
        /// It also has a side effect: if the HTML editor has focus and a control is selected, that
        /// panel's DetailsText is refreshed from the editor and it is marked as needing saving,
        /// which then counts in the loop below.
        /// </summary>
        private bool HasUnsavedHotSpots()
        {
            bool OpenColumnNeedsSaving = false;

            //Check if Link Editor is open and has not been saved...
            if (htmlEditor.Focused && SelectedControl != null)
            {
                HS_Panel _selected = SelectedControl as HS_Panel;
                _selected.DetailsText = ExtractDetailsHtml();
                _selected.NeedsSaving = true;
            }

            // Controls on canvas that are not HS_Panel are skipped; with no panels the result is
            // false.
            foreach (Control c in canvas.Controls)
            {
                if (c is HS_Panel)
                {
                    HS_Panel _spcp = (c as HS_Panel);
                    if (_spcp.NeedsSaving)
                    {
                        OpenColumnNeedsSaving = true;
                        break;
                    }
                }
            }

            return OpenColumnNeedsSaving;
        }

        /// <summary>
        /// Prepares the files the app needs on disk. If DataDirectory cannot be created, the
        /// exception is shown and the method returns at once, skipping everything else, including
        /// the spell-check image path. A failure to create the IxvoTix folder is only reported. The
        /// database is copied only when it is missing from the application data folder, and if that
        /// copy fails the process exits with code 1. The red underline image is written only in
        /// that same missing-database case, and its failure is reported without stopping.
        /// </summary>
        private void EnsureDataFiles ()
        {
            {
                if (!Directory.Exists(DataDirectory))
                {
                    try
                    {
                        Directory.CreateDirectory(DataDirectory);
                    }
                    catch (Exception ex)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(ex.ToString());
                        return;
                    }
                }

                // The per-user roaming application data folder; the working database and image sit
                // directly in it, and the source copy of the database in its IxvoTix subfolder.
                string AppDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

                if (!Directory.Exists(AppDataFolder + "\\IxvoTix"))
                    try
                    {
                        Directory.CreateDirectory(AppDataFolder + "\\IxvoTix");
                    }
                    catch (Exception ex)
                    {
                        string _msg = "Error...  Unable to create working directory " + AppDataFolder + "\\IxvoTix";
                        MessageBox.Show(_msg + "  Verify that you have write privileges to this folder.  If you wish to " +
                            "use the HoverCraft application, you must create this folder and provide write access." +
                            "...  The Exception is: " + ex.ToString(), "Program execution terminating...");
                    }

                // An existing HS_DB.db is left untouched, so the copy step never overwrites it.
                if (!File.Exists(AppDataFolder + "\\HS_DB.db"))
                {
                    string sourceDBpath = AppDataFolder + "\\IxvoTix\\HS_DB.db";
                    try
                    {
                        // A missing source file is reported by the message below.
                        var dbFile = File.ReadAllBytes(sourceDBpath);
                        // The whole file is read into memory and written out in one piece.
                        File.WriteAllBytes(AppDataFolder + "\\HS_DB.db", dbFile);
                    }
                    catch (Exception ex)
                    {
                        string _msg = "Fatal Error... Unable to create needed database (in - " + AppDataFolder + "\\IxvoTix";
                        MessageBox.Show(_msg + "  Verify that you have write privileges to this folder.  If you wish to " +
                            "use the HoverCraft application, you must create this folder and provide write access." +
                            "...  The Exception is: " + ex.ToString(), "Program execution terminating...");
                        // The program ends as the message says, before a connection string names
                        // a database that is not there.
                        Environment.Exit(1);
                    }
                    try
                    {
                        // The embedded resource image is re-encoded as a GIF at the path that the
                        // spell checker is given below.
                        System.Drawing.Bitmap bmp = new Bitmap((System.Drawing.Image)Properties.Resources.spellchkunline);
                        bmp.Save(AppDataFolder + "\\IERedline.gif", ImageFormat.Gif);
                        bmp.Dispose();
                    }
                    catch (Exception ex)
                    {
                        string _msg = "Fatal Error... Unable to create needed redline image (in - " + AppDataFolder + ")";
                        MessageBox.Show(_msg + "  Verify that you have write privileges to this folder.  If you wish to " +
                            "use the HoverCraft application, you must create this folder and provide write access." +
                            "...  The Exception is: " + ex.ToString(), "Program execution terminating...");
                    }
                }

                // Set on every run that gets past the DataDirectory step, whether or not the image
                // was written this time.
                htmlEditor.SpellCheckOptions.CurlyUnderlineImageFilePath = AppDataFolder + "\\IERedline.gif";
            }
        }

        /// <summary>
        /// Writes ConnectionString into the executable's config file as the entry at index 1 of
        /// connectionStrings. When only one entry is loaded, an entry named
        /// HS_AppDataDBConnectionString is added first. It then saves the file, refreshes the
        /// cached section, reloads the settings and points both table adapters at the same string.
        /// </summary>
        private void SaveConnectionString (string ConnectionString)
        {
            //Open App.Config of executable
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            //Get Connection String section and add new connection "HS_AppDataDBConnectionString"
            ConnectionStringsSection connStringsSection = (ConnectionStringsSection)config.GetSection("connectionStrings");

            // An entry is added only when exactly one is loaded; in every case the value at index
            // 1 is replaced after this block.
            if (ConfigurationManager.ConnectionStrings.Count == 1)
            {
                SqlConnectionStringBuilder cspb = new SqlConnectionStringBuilder();
                cspb.DataSource = "Data Source=(localdb)\\v11.0;";
                cspb.InitialCatalog = "AttachDbFilename =";
                cspb.IntegratedSecurity = true;
                // Assigning ConnectionString replaces the builder's contents with the parsed
                // argument, so the stored value holds the argument's keys, not the DataSource and
                // InitialCatalog set just above.
                cspb.ConnectionString = ConnectionString;

                ConnectionStringsSection newConnectionStringsSection = config.ConnectionStrings;
                newConnectionStringsSection.ConnectionStrings.Add(new ConnectionStringSettings("HS_AppDataDBConnectionString", cspb.ConnectionString, "System.Data.SqlClient"));
            }

            connStringsSection.ConnectionStrings[1].ConnectionString = ConnectionString;
            config.Save(ConfigurationSaveMode.Modified, true);
            // RefreshSection makes later reads through ConfigurationManager see the saved file
            // instead of the cached section.
            ConfigurationManager.RefreshSection("connectionStrings");

            { // new connection string loaded and ready for calls
                hoverCraft.Properties.Settings.Default.Reload();
                // Both adapters are given the string directly, so they use it without rereading
                // configuration.
                this.projectsAdapter.Connection.ConnectionString = ConnectionString;
                this.hotSpotsAdapter.Connection.ConnectionString = ConnectionString;
            }
        }

        /// <summary>
        /// Counts '\n' characters at or before index _x + 1 in _str, scanning back to index 0. The
        /// start is clamped to the last index, and an empty string or a start below 0 gives 0. For
        /// "a\nb\nc" with _x = 1 the scan covers indices 2 to 0 and finds 1; with _x = 3 it covers
        /// 4 to 0 and finds 2.
        /// </summary>
        private int CountNewlines(int _x, string _str)
        {
            int _cnt = 0;

            for (int _i = (_x + 1 < _str.Length ? _x + 1 : _str.Length - 1); _i >= 0; _i--)
            {
                if (_str[_i] == '\n')
                    _cnt++;
            }
            return _cnt;
        }
    }
}
