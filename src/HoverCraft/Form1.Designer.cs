using StringLookup;

namespace hoverCraft
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(hoverCraft.Form1));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ProjectsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.NewProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangePictureMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChooseFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.SaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NextHotSpotMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.CopyHotSpotMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CutSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OpenFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppDataFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.SaveAsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoadPackageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RecentSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.WritePageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateImageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormatBarSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AccountSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.AllCenterScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ShareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlignSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MoveAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HotSpotSizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.LinkMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SpellCheckMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ListSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.DefaultFontMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpellSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.LargeHandlesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.NetworkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DetailsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CenterScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.FixedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FixedSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ScreenRightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopySeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HoverMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.PreviewPanel = new System.Windows.Forms.Panel();
            this.ColorHintLabel = new System.Windows.Forms.Label();
            this.InsertButton = new Namtuk.MyCommandButtonNET();
            this.HintLabel = new System.Windows.Forms.Label();
            this.PreviewButton = new Namtuk.MyCommandButtonNET();
            this.CloseLabel = new System.Windows.Forms.Label();
            this.LinkCheckBox = new System.Windows.Forms.CheckBox();
            this.DetailsCheckBox = new System.Windows.Forms.CheckBox();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.PositionLabel = new System.Windows.Forms.Label();
            this.HtmlTitleTextBox = new System.Windows.Forms.TextBox();
            this.LogoBox = new System.Windows.Forms.PictureBox();
            this.SpinData = new SpinDataSet();
            this.EditButton = new Namtuk.MyCommandButtonNET();
            this.StatusPanel = new System.Windows.Forms.Panel();
            this.htmlEditor = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this.FormattingToolbar = new System.Windows.Forms.ToolStrip();
            this.ToolbarPanel = new System.Windows.Forms.Panel();
            this.HandlePanel = new System.Windows.Forms.Panel();
            this.HintTextBox = new System.Windows.Forms.TextBox();
            this.MainSplitter = new System.Windows.Forms.Splitter();
            this.ApplyButton2 = new System.Windows.Forms.Button();
            this.EditorHost = new System.Windows.Forms.Panel();
            this.ZoomPanel = new System.Windows.Forms.Panel();
            this.PercentLabel = new System.Windows.Forms.Label();
            this.LoadProgress = new System.Windows.Forms.ProgressBar();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.ReplaceButton = new Namtuk.MyCommandButtonNET();
            this.CountLabel = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.ReplaceLabel = new System.Windows.Forms.Label();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.ReplaceBox = new System.Windows.Forms.TextBox();
            this.SpellPanel = new System.Windows.Forms.Panel();
            this.ApplyButton = new Namtuk.MyCommandButtonNET();
            this.NotesBox = new System.Windows.Forms.RichTextBox();
            this.CanvasPanel = new System.Windows.Forms.Panel();
            this.LayoutPanel = new System.Windows.Forms.Panel();
            this.ZoomInButton = new Namtuk.MyCommandButtonNET();
            this.ZoomOutButton = new Namtuk.MyCommandButtonNET();
            this.FitButton = new Namtuk.MyCommandButtonNET();
            this.ZoomLabel = new System.Windows.Forms.Label();
            this.canvas = new System.Windows.Forms.PictureBox();
            this.ColorPicker = new System.Windows.Forms.ColorDialog();
            this.HintTooltip = new System.Windows.Forms.ToolTip(this.Components);
            this.NewButton = new Namtuk.MyCommandButtonNET();
            this.DeleteButton = new Namtuk.MyCommandButtonNET();
            this.PreviousButton = new Namtuk.MyCommandButtonNET();
            this.NextButton = new Namtuk.MyCommandButtonNET();
            this.RedoButton = new Namtuk.MyCommandButtonNET();
            this.HotSpotsBindingSource = new System.Windows.Forms.BindingSource(this.Components);
            this.hotSpotsAdapter = new hoverCraft.SpinDataSetTableAdapters.tblHotSpotsTableAdapter();
            this.AdapterManager = new hoverCraft.SpinDataSetTableAdapters.TableAdapterManager();
            this.projectsAdapter = new hoverCraft.SpinDataSetTableAdapters.tblMasterProjectsTableAdapter();
            this.ProjectBindingSource = new System.Windows.Forms.BindingSource(this.Components);
            this.FontPicker = new System.Windows.Forms.FontDialog();
            this.PageSetup = new System.Windows.Forms.PageSetupDialog();
            this.FolderPicker = new System.Windows.Forms.FolderBrowserDialog();
            this.OpenFilePicker = new System.Windows.Forms.OpenFileDialog();
            this.SaveFilePicker = new System.Windows.Forms.SaveFileDialog();
            this.CloseButton = new Namtuk.MyCommandButtonNET();
            this.ActionsPanel = new System.Windows.Forms.Panel();
            this.LineSamplePanel = new System.Windows.Forms.Panel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.OffsetRadioButton = new System.Windows.Forms.RadioButton();
            this.LandscapeRadio = new System.Windows.Forms.RadioButton();
            this.MainMenu.SuspendLayout();
            this.PreviewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinData)).BeginInit();
            this.StatusPanel.SuspendLayout();
            this.htmlEditor.SuspendLayout();
            this.HandlePanel.SuspendLayout();
            this.EditorHost.SuspendLayout();
            this.ZoomPanel.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.SpellPanel.SuspendLayout();
            this.CanvasPanel.SuspendLayout();
            this.LayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canvas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotSpotsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectBindingSource)).BeginInit();
            this.ActionsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.MainMenu.Font = new System.Drawing.Font(StringTable.GetString(9528), 11F);
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.ViewMenu,
            this.DetailsMenu});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = StringTable.GetString(9544);
            this.MainMenu.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.MainMenu.Size = new System.Drawing.Size(1016, 28);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = StringTable.GetString(9544);
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ProjectsMenu,
            this.FileSeparator,
            this.NewProjectMenuItem,
            this.ChooseFolderMenuItem,
            this.ViewSeparator,
            this.SaveMenuItem,
            this.WritePageMenuItem,
            this.NextHotSpotMenuItem,
            this.InsertSeparator,
            this.CopyHotSpotMenuItem,
            this.CutSeparator,
            this.DeleteProjectMenuItem,
            this.ExportSeparator,
            this.OpenFolderMenuItem,
            this.AppDataFolderMenuItem,
            this.WindowSeparator,
            this.SaveAsMenuItem,
            this.LoadPackageMenuItem,
            this.CreateImageMenuItem,
            this.RecentSeparator,
            this.ExitMenuItem});
            this.FileMenu.Name = StringTable.GetString(7978);
            this.FileMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.FileMenu.Size = new System.Drawing.Size(40, 22);
            this.FileMenu.Text = StringTable.GetString(9568);
            this.FileMenu.DropDownClosed += new System.EventHandler(this.OnNoOpLoad);
            // 
            // ProjectsMenu
            // 
            this.ProjectsMenu.Name = StringTable.GetString(9580);
            this.ProjectsMenu.Size = new System.Drawing.Size(270, 22);
            this.ProjectsMenu.Text = StringTable.GetString(9626);
            this.ProjectsMenu.MouseEnter += new System.EventHandler(this.OnProjectsMenuOpening);
            // 
            // FileSeparator
            // 
            this.FileSeparator.Name = StringTable.GetString(9654);
            this.FileSeparator.Size = new System.Drawing.Size(267, 6);
            // 
            // NewProjectMenuItem
            // 
            this.NewProjectMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChangePictureMenuItem});
            this.NewProjectMenuItem.Name = StringTable.GetString(9696);
            this.NewProjectMenuItem.Size = new System.Drawing.Size(270, 22);
            this.NewProjectMenuItem.Text = StringTable.GetString(9754);
            this.NewProjectMenuItem.Click += new System.EventHandler(this.OnNewProjectClick);
            // 
            // ChangePictureMenuItem
            // 
            this.ChangePictureMenuItem.Enabled = false;
            this.ChangePictureMenuItem.Name = StringTable.GetString(9780);
            this.ChangePictureMenuItem.Size = new System.Drawing.Size(217, 22);
            this.ChangePictureMenuItem.Text = StringTable.GetString(9854);
            this.ChangePictureMenuItem.Click += new System.EventHandler(this.OnChangePictureClick);
            // 
            // ChooseFolderMenuItem
            // 
            this.ChooseFolderMenuItem.Enabled = false;
            this.ChooseFolderMenuItem.Name = StringTable.GetString(9898);
            this.ChooseFolderMenuItem.Size = new System.Drawing.Size(270, 22);
            this.ChooseFolderMenuItem.Text = StringTable.GetString(9974);
            this.ChooseFolderMenuItem.ToolTipText = StringTable.GetString(10030);
            this.ChooseFolderMenuItem.Click += new System.EventHandler(this.ChooseProjectFolder);
            // 
            // ViewSeparator
            // 
            this.ViewSeparator.Name = StringTable.GetString(10230);
            this.ViewSeparator.Size = new System.Drawing.Size(267, 6);
            // 
            // SaveMenuItem
            // 
            this.SaveMenuItem.Enabled = false;
            this.SaveMenuItem.Name = StringTable.GetString(10272);
            this.SaveMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.SaveMenuItem.Size = new System.Drawing.Size(270, 22);
            this.SaveMenuItem.Text = StringTable.GetString(10332);
            this.SaveMenuItem.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // WritePageMenuItem
            // 
            this.WritePageMenuItem.Enabled = false;
            this.WritePageMenuItem.Name = "WritePageMenuItem";
            this.WritePageMenuItem.Size = new System.Drawing.Size(270, 22);
            this.WritePageMenuItem.Text = "Write the HTML Page";
            this.WritePageMenuItem.Click += new System.EventHandler(this.OnWritePageClick);
            // 
            // NextHotSpotMenuItem
            // 
            this.NextHotSpotMenuItem.Enabled = false;
            this.NextHotSpotMenuItem.Name = StringTable.GetString(10360);
            this.NextHotSpotMenuItem.Size = new System.Drawing.Size(270, 22);
            this.NextHotSpotMenuItem.Text = StringTable.GetString(10424);
            this.NextHotSpotMenuItem.Click += new System.EventHandler(this.OnNextHotSpotClick);
            // 
            // InsertSeparator
            // 
            this.InsertSeparator.Name = StringTable.GetString(10458);
            this.InsertSeparator.Size = new System.Drawing.Size(267, 6);
            // 
            // CopyHotSpotMenuItem
            // 
            this.CopyHotSpotMenuItem.Name = StringTable.GetString(10500);
            this.CopyHotSpotMenuItem.Size = new System.Drawing.Size(270, 22);
            this.CopyHotSpotMenuItem.Text = StringTable.GetString(10576);
            this.CopyHotSpotMenuItem.Visible = false;
            this.CopyHotSpotMenuItem.Click += new System.EventHandler(this.OnCopyHotSpotClick);
            // 
            // CutSeparator
            // 
            this.CutSeparator.Name = StringTable.GetString(10624);
            this.CutSeparator.Size = new System.Drawing.Size(267, 6);
            this.CutSeparator.Visible = false;
            // 
            // DeleteProjectMenuItem
            // 
            this.DeleteProjectMenuItem.Enabled = false;
            this.DeleteProjectMenuItem.Name = StringTable.GetString(10668);
            this.DeleteProjectMenuItem.Size = new System.Drawing.Size(270, 22);
            this.DeleteProjectMenuItem.Text = StringTable.GetString(10732);
            this.DeleteProjectMenuItem.ToolTipText = StringTable.GetString(10792);
            this.DeleteProjectMenuItem.Click += new System.EventHandler(this.DeleteProject);
            // 
            // ExportSeparator
            // 
            this.ExportSeparator.Name = StringTable.GetString(10848);
            this.ExportSeparator.Size = new System.Drawing.Size(267, 6);
            // 
            // OpenFolderMenuItem
            // 
            this.OpenFolderMenuItem.Name = StringTable.GetString(10890);
            this.OpenFolderMenuItem.Size = new System.Drawing.Size(270, 22);
            this.OpenFolderMenuItem.Text = StringTable.GetString(10962);
            this.OpenFolderMenuItem.Click += new System.EventHandler(this.OpenProjectFolder);
            // 
            // AppDataFolderMenuItem
            // 
            this.AppDataFolderMenuItem.Name = StringTable.GetString(11006);
            this.AppDataFolderMenuItem.Size = new System.Drawing.Size(270, 22);
            this.AppDataFolderMenuItem.Text = StringTable.GetString(11080);
            this.AppDataFolderMenuItem.Click += new System.EventHandler(this.OpenAppDataFolder);
            // 
            // WindowSeparator
            // 
            this.WindowSeparator.Name = StringTable.GetString(11124);
            this.WindowSeparator.Size = new System.Drawing.Size(267, 6);
            // 
            // SaveAsMenuItem
            // 
            this.SaveAsMenuItem.Enabled = false;
            this.SaveAsMenuItem.Name = StringTable.GetString(11166);
            this.SaveAsMenuItem.Size = new System.Drawing.Size(270, 22);
            this.SaveAsMenuItem.Text = StringTable.GetString(11238);
            this.SaveAsMenuItem.Click += new System.EventHandler(this.btnCopyTheme_Click);
            // 
            // LoadPackageMenuItem
            // 
            this.LoadPackageMenuItem.Name = StringTable.GetString(11280);
            this.LoadPackageMenuItem.Size = new System.Drawing.Size(270, 22);
            this.LoadPackageMenuItem.Text = StringTable.GetString(11344);
            this.LoadPackageMenuItem.Click += new System.EventHandler(this.OnLoadPackageClick);
            // 
            // CreateImageMenuItem
            // 
            this.CreateImageMenuItem.Name = "CreateImageMenuItem";
            this.CreateImageMenuItem.Size = new System.Drawing.Size(270, 22);
            this.CreateImageMenuItem.Text = "Text to Picture...";
            this.CreateImageMenuItem.Click += new System.EventHandler(this.OpenCreateImage);
            // 
            // RecentSeparator
            // 
            this.RecentSeparator.Name = StringTable.GetString(11376);
            this.RecentSeparator.Size = new System.Drawing.Size(267, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = StringTable.GetString(11420);
            this.ExitMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.ExitMenuItem.Size = new System.Drawing.Size(270, 22);
            this.ExitMenuItem.Text = StringTable.GetString(11466);
            this.ExitMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // ViewMenu
            // 
            this.ViewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutMenuItem,
            this.FormatBarSeparator,
            this.HelpMenuItem,
            this.AccountSeparator,
            this.AllCenterScreenMenuItem,
            this.OptionsSeparator,
            this.ShareMenuItem,
            this.AlignSeparator,
            this.MoveAllMenuItem,
            this.HotSpotSizeMenuItem,
            this.AboutSeparator,
            this.LinkMenu,
            this.SpellCheckMenuItem,
            this.ListSeparator,
            this.DefaultFontMenuItem,
            this.SpellSeparator,
            this.LargeHandlesMenuItem,
            this.PrintSeparator,
            this.NetworkMenuItem});
            this.ViewMenu.Name = StringTable.GetString(11478);
            this.ViewMenu.Size = new System.Drawing.Size(48, 22);
            this.ViewMenu.Text = StringTable.GetString(11524);
            // 
            // AboutMenuItem
            // 
            this.AboutMenuItem.Name = StringTable.GetString(11536);
            this.AboutMenuItem.Size = new System.Drawing.Size(340, 22);
            this.AboutMenuItem.Text = StringTable.GetString(11584);
            this.AboutMenuItem.Click += new System.EventHandler(this.ShowAboutOrHelp);
            // 
            // FormatBarSeparator
            // 
            this.FormatBarSeparator.Name = StringTable.GetString(11598);
            this.FormatBarSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.Name = StringTable.GetString(11640);
            this.HelpMenuItem.Size = new System.Drawing.Size(340, 22);
            this.HelpMenuItem.Text = StringTable.GetString(11688);
            this.HelpMenuItem.Click += new System.EventHandler(this.ShowAboutOrHelp);
            // 
            // AccountSeparator
            // 
            this.AccountSeparator.Name = StringTable.GetString(11700);
            this.AccountSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // AllCenterScreenMenuItem
            // 
            this.AllCenterScreenMenuItem.Checked = true;
            this.AllCenterScreenMenuItem.CheckOnClick = true;
            this.AllCenterScreenMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AllCenterScreenMenuItem.Name = StringTable.GetString(11744);
            this.AllCenterScreenMenuItem.Size = new System.Drawing.Size(340, 22);
            this.AllCenterScreenMenuItem.Text = StringTable.GetString(11816);
            this.AllCenterScreenMenuItem.CheckedChanged += new System.EventHandler(this.OnAllCenterScreenChanged);
            // 
            // OptionsSeparator
            // 
            this.OptionsSeparator.Name = StringTable.GetString(11896);
            this.OptionsSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // ShareMenuItem
            // 
            this.ShareMenuItem.Name = StringTable.GetString(11938);
            this.ShareMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control)));
            this.ShareMenuItem.Size = new System.Drawing.Size(340, 22);
            this.ShareMenuItem.Text = StringTable.GetString(11992);
            this.ShareMenuItem.Click += new System.EventHandler(this.ShareProject);
            // 
            // AlignSeparator
            // 
            this.AlignSeparator.Name = StringTable.GetString(12044);
            this.AlignSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // MoveAllMenuItem
            // 
            this.MoveAllMenuItem.Name = StringTable.GetString(12086);
            this.MoveAllMenuItem.Size = new System.Drawing.Size(340, 22);
            this.MoveAllMenuItem.Text = StringTable.GetString(12154);
            this.MoveAllMenuItem.Click += new System.EventHandler(this.StartMoveAll);
            // 
            // HotSpotSizeMenuItem
            // 
            this.HotSpotSizeMenuItem.Name = StringTable.GetString(12192);
            this.HotSpotSizeMenuItem.Size = new System.Drawing.Size(340, 22);
            this.HotSpotSizeMenuItem.Text = StringTable.GetString(12272);
            this.HotSpotSizeMenuItem.Click += new System.EventHandler(this.ShowHotSpotSizeDialog);
            // 
            // AboutSeparator
            // 
            this.AboutSeparator.Name = StringTable.GetString(12334);
            this.AboutSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // LinkMenu
            // 
            this.LinkMenu.Name = StringTable.GetString(12378);
            this.LinkMenu.Size = new System.Drawing.Size(340, 22);
            this.LinkMenu.Text = StringTable.GetString(12436);
            this.LinkMenu.Visible = false;
            // 
            // SpellCheckMenuItem
            // 
            this.SpellCheckMenuItem.Checked = true;
            this.SpellCheckMenuItem.CheckOnClick = true;
            this.SpellCheckMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SpellCheckMenuItem.Name = StringTable.GetString(12492);
            this.SpellCheckMenuItem.Size = new System.Drawing.Size(340, 22);
            this.SpellCheckMenuItem.Text = StringTable.GetString(12558);
            this.SpellCheckMenuItem.CheckedChanged += new System.EventHandler(this.OnAutoSpellCheckChanged);
            this.SpellCheckMenuItem.Click += new System.EventHandler(this.ToggleAutoSpellCheck);
            // 
            // ListSeparator
            // 
            this.ListSeparator.Name = StringTable.GetString(12594);
            this.ListSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // DefaultFontMenuItem
            // 
            this.DefaultFontMenuItem.Name = StringTable.GetString(12636);
            this.DefaultFontMenuItem.Size = new System.Drawing.Size(340, 22);
            this.DefaultFontMenuItem.Text = StringTable.GetString(12702);
            this.DefaultFontMenuItem.Click += new System.EventHandler(this.ShowDefaultFontPanel);
            // 
            // SpellSeparator
            // 
            this.SpellSeparator.Name = StringTable.GetString(12744);
            this.SpellSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // LargeHandlesMenuItem
            // 
            this.LargeHandlesMenuItem.CheckOnClick = true;
            this.LargeHandlesMenuItem.Name = StringTable.GetString(12788);
            this.LargeHandlesMenuItem.Size = new System.Drawing.Size(340, 22);
            this.LargeHandlesMenuItem.Text = StringTable.GetString(12872);
            this.LargeHandlesMenuItem.Click += new System.EventHandler(this.ToggleLargeHandles);
            // 
            // PrintSeparator
            // 
            this.PrintSeparator.Name = StringTable.GetString(12952);
            this.PrintSeparator.Size = new System.Drawing.Size(337, 6);
            // 
            // NetworkMenuItem
            // 
            this.NetworkMenuItem.CheckOnClick = true;
            this.NetworkMenuItem.Name = StringTable.GetString(12996);
            this.NetworkMenuItem.Size = new System.Drawing.Size(340, 22);
            this.NetworkMenuItem.Text = StringTable.GetString(13076);
            this.NetworkMenuItem.Visible = false;
            this.NetworkMenuItem.CheckedChanged += new System.EventHandler(this.OnNoOpClick);
            // 
            // DetailsMenu
            // 
            this.DetailsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CenterScreenMenuItem,
            this.ToolsSeparator,
            this.FixedMenuItem,
            this.FixedSeparator,
            this.ScreenRightMenuItem,
            this.CopySeparator,
            this.HoverMenuItem});
            this.DetailsMenu.Enabled = false;
            this.DetailsMenu.ForeColor = System.Drawing.Color.Blue;
            this.DetailsMenu.Name = StringTable.GetString(13126);
            this.DetailsMenu.Size = new System.Drawing.Size(120, 22);
            this.DetailsMenu.Text = StringTable.GetString(13190);
            this.DetailsMenu.DropDownOpening += new System.EventHandler(this.LoadPanelOptionChecks);
            // 
            // CenterScreenMenuItem
            // 
            this.CenterScreenMenuItem.Checked = true;
            this.CenterScreenMenuItem.CheckOnClick = true;
            this.CenterScreenMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CenterScreenMenuItem.Name = StringTable.GetString(13228);
            this.CenterScreenMenuItem.Size = new System.Drawing.Size(265, 22);
            this.CenterScreenMenuItem.Text = StringTable.GetString(13296);
            this.CenterScreenMenuItem.ToolTipText = StringTable.GetString(13334);
            this.CenterScreenMenuItem.CheckedChanged += new System.EventHandler(this.OnCenterScreenCheckChanged);
            this.CenterScreenMenuItem.Click += new System.EventHandler(this.OnMenuItemSelected);
            // 
            // ToolsSeparator
            // 
            this.ToolsSeparator.Name = StringTable.GetString(13398);
            this.ToolsSeparator.Size = new System.Drawing.Size(262, 6);
            // 
            // FixedMenuItem
            // 
            this.FixedMenuItem.CheckOnClick = true;
            this.FixedMenuItem.Name = StringTable.GetString(13442);
            this.FixedMenuItem.Size = new System.Drawing.Size(265, 22);
            this.FixedMenuItem.Text = StringTable.GetString(13490);
            this.FixedMenuItem.ToolTipText = StringTable.GetString(13524);
            this.FixedMenuItem.CheckedChanged += new System.EventHandler(this.OnFixedCheckChanged);
            this.FixedMenuItem.Click += new System.EventHandler(this.OnMenuItemSelected);
            // 
            // FixedSeparator
            // 
            this.FixedSeparator.Name = StringTable.GetString(13720);
            this.FixedSeparator.Size = new System.Drawing.Size(262, 6);
            // 
            // ScreenRightMenuItem
            // 
            this.ScreenRightMenuItem.Name = StringTable.GetString(13764);
            this.ScreenRightMenuItem.Size = new System.Drawing.Size(265, 22);
            this.ScreenRightMenuItem.Text = StringTable.GetString(13830);
            this.ScreenRightMenuItem.CheckedChanged += new System.EventHandler(this.OnScreenRightCheckChanged);
            this.ScreenRightMenuItem.Click += new System.EventHandler(this.OnMenuItemSelected);
            // 
            // CopySeparator
            // 
            this.CopySeparator.Name = StringTable.GetString(13866);
            this.CopySeparator.Size = new System.Drawing.Size(262, 6);
            // 
            // HoverMenuItem
            // 
            this.HoverMenuItem.CheckOnClick = true;
            this.HoverMenuItem.Name = StringTable.GetString(13910);
            this.HoverMenuItem.Size = new System.Drawing.Size(265, 22);
            this.HoverMenuItem.Text = StringTable.GetString(13988);
            this.HoverMenuItem.ToolTipText = StringTable.GetString(14044);
            this.HoverMenuItem.CheckedChanged += new System.EventHandler(this.OnHoverCheckChanged);
            this.HoverMenuItem.Click += new System.EventHandler(this.OnMenuItemSelected);
            // 
            // LeftPanel
            // 
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LeftPanel.Location = new System.Drawing.Point(0, 668);
            this.LeftPanel.Name = StringTable.GetString(416);
            this.LeftPanel.Size = new System.Drawing.Size(1016, 4);
            this.LeftPanel.TabIndex = 1;
            // 
            // RightPanel
            // 
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RightPanel.Location = new System.Drawing.Point(0, 28);
            this.RightPanel.Name = StringTable.GetString(14142);
            this.RightPanel.Size = new System.Drawing.Size(6, 640);
            this.RightPanel.TabIndex = 2;
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ContentPanel.Location = new System.Drawing.Point(1010, 28);
            this.ContentPanel.Name = StringTable.GetString(14176);
            this.ContentPanel.Size = new System.Drawing.Size(6, 640);
            this.ContentPanel.TabIndex = 3;
            // 
            // PreviewPanel
            // 
            this.PreviewPanel.Controls.Add(this.ColorHintLabel);
            this.PreviewPanel.Controls.Add(this.InsertButton);
            this.PreviewPanel.Controls.Add(this.HintLabel);
            this.PreviewPanel.Controls.Add(this.PreviewButton);
            this.PreviewPanel.Controls.Add(this.CloseLabel);
            this.PreviewPanel.Controls.Add(this.LinkCheckBox);
            this.PreviewPanel.Controls.Add(this.DetailsCheckBox);
            this.PreviewPanel.Controls.Add(this.TitleLabel);
            this.PreviewPanel.Controls.Add(this.PositionLabel);
            this.PreviewPanel.Controls.Add(this.HtmlTitleTextBox);
            this.PreviewPanel.Controls.Add(this.LogoBox);
            this.PreviewPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PreviewPanel.Location = new System.Drawing.Point(6, 28);
            this.PreviewPanel.Name = StringTable.GetString(14212);
            this.PreviewPanel.Size = new System.Drawing.Size(1004, 36);
            this.PreviewPanel.TabIndex = 4;
            // 
            // ColorHintLabel
            // 
            this.ColorHintLabel.BackColor = System.Drawing.SystemColors.Control;
            this.ColorHintLabel.Font = new System.Drawing.Font(StringTable.GetString(432), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ColorHintLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ColorHintLabel.Location = new System.Drawing.Point(3, 3);
            this.ColorHintLabel.Name = StringTable.GetString(14232);
            this.ColorHintLabel.Size = new System.Drawing.Size(92, 29);
            this.ColorHintLabel.TabIndex = 106;
            this.ColorHintLabel.Text = StringTable.GetString(14254);
            this.ColorHintLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ColorHintLabel.Visible = false;
            // 
            // InsertButton
            // 
            this.InsertButton.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Office_2010;
            this.InsertButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.InsertButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.InsertButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.InsertButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.InsertButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.InsertButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.InsertButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(200)))), ((int)(((byte)(64)))));
            this.InsertButton.Depth = ((short)(2));
            this.InsertButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.InsertButton.DropDownPicture = null;
            this.InsertButton.DropDownWidth = ((short)(18));
            this.InsertButton.Enabled = false;
            this.InsertButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.InsertButton.ForeColorDisabled = System.Drawing.Color.DimGray;
            this.InsertButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.InsertButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.InsertButton.ForeColorOver = System.Drawing.SystemColors.ControlText;
            this.InsertButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.InsertButton.Image = global::hoverCraft.Properties.Resources.colorselect4;
            this.InsertButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.InsertButton.ImageDisabled = null;
            this.InsertButton.ImageDown = null;
            this.InsertButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.InsertButton.ImageFocus = null;
            this.InsertButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.InsertButton.ImageOver = null;
            this.InsertButton.ImageStretch = true;
            this.InsertButton.Location = new System.Drawing.Point(224, 7);
            this.InsertButton.Name = StringTable.GetString(14268);
            this.InsertButton.ShowFocus = false;
            this.InsertButton.Size = new System.Drawing.Size(128, 6);
            this.InsertButton.TabIndex = 89;
            this.InsertButton.TabStop = false;
            this.InsertButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.InsertButton.TextEffectSize = 1.5F;
            this.InsertButton.TextFadeCycle = ((short)(-1));
            this.InsertButton.TextFadeSpeed = ((short)(10));
            this.InsertButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.InsertButton.TextOffset = new System.Drawing.Point(0, 1);
            this.InsertButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.InsertButton.UseVisualStyleBackColor = false;
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.BackColor = System.Drawing.Color.Transparent;
            this.HintLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.HintLabel.Enabled = false;
            this.HintLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.HintLabel.Location = new System.Drawing.Point(396, 10);
            this.HintLabel.Name = StringTable.GetString(14294);
            this.HintLabel.Size = new System.Drawing.Size(29, 18);
            this.HintLabel.TabIndex = 101;
            this.HintLabel.Text = StringTable.GetString(14324);
            this.HintTooltip.SetToolTip(this.HintLabel, StringTable.GetString(14332));
            this.HintLabel.Click += new System.EventHandler(this.OnDeleteHotSpotClick);
            // 
            // PreviewButton
            // 
            this.PreviewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.PreviewButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.PreviewButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.PreviewButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.PreviewButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.PreviewButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PreviewButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.PreviewButton.Depth = ((short)(2));
            this.PreviewButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.PreviewButton.DropDownPicture = null;
            this.PreviewButton.DropDownWidth = ((short)(18));
            this.PreviewButton.Enabled = false;
            this.PreviewButton.ForeColor = System.Drawing.Color.DarkGreen;
            this.PreviewButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.PreviewButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.PreviewButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.PreviewButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.PreviewButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PreviewButton.Image = null;
            this.PreviewButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.PreviewButton.ImageDisabled = null;
            this.PreviewButton.ImageDown = null;
            this.PreviewButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.PreviewButton.ImageFocus = null;
            this.PreviewButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.PreviewButton.ImageOver = null;
            this.PreviewButton.ImageStretch = true;
            this.PreviewButton.Location = new System.Drawing.Point(100, 8);
            this.PreviewButton.Name = StringTable.GetString(14382);
            this.PreviewButton.Size = new System.Drawing.Size(95, 24);
            this.PreviewButton.TabIndex = 105;
            this.PreviewButton.TabStop = false;
            this.PreviewButton.Text = StringTable.GetString(14408);
            this.PreviewButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.PreviewButton.TextEffectSize = 1.5F;
            this.PreviewButton.TextFadeCycle = ((short)(-1));
            this.PreviewButton.TextFadeSpeed = ((short)(10));
            this.PreviewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PreviewButton.TextOffset = new System.Drawing.Point(0, 0);
            this.PreviewButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.PreviewButton.ToolTipText = StringTable.GetString(14424);
            this.PreviewButton.UseVisualStyleBackColor = false;
            this.PreviewButton.Click += new System.EventHandler(this.OnAddHotSpotClick);
            // 
            // CloseLabel
            // 
            this.CloseLabel.AutoSize = true;
            this.CloseLabel.BackColor = System.Drawing.Color.Transparent;
            this.CloseLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CloseLabel.Enabled = false;
            this.CloseLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.CloseLabel.Location = new System.Drawing.Point(220, 11);
            this.CloseLabel.Name = StringTable.GetString(14450);
            this.CloseLabel.Size = new System.Drawing.Size(70, 18);
            this.CloseLabel.TabIndex = 86;
            this.CloseLabel.Text = StringTable.GetString(14474);
            this.HintTooltip.SetToolTip(this.CloseLabel, StringTable.GetString(14494));
            this.CloseLabel.Click += new System.EventHandler(this.OnColorClick);
            // 
            // LinkCheckBox
            // 
            this.LinkCheckBox.AutoSize = true;
            this.LinkCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.LinkCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.LinkCheckBox.Location = new System.Drawing.Point(532, 8);
            this.LinkCheckBox.Name = StringTable.GetString(14552);
            this.LinkCheckBox.Size = new System.Drawing.Size(93, 22);
            this.LinkCheckBox.TabIndex = 93;
            this.LinkCheckBox.Text = StringTable.GetString(14602);
            this.LinkCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.HintTooltip.SetToolTip(this.LinkCheckBox, StringTable.GetString(14624));
            this.LinkCheckBox.UseVisualStyleBackColor = false;
            this.LinkCheckBox.CheckedChanged += new System.EventHandler(this.OnCheckBoxFontChanged);
            // 
            // DetailsCheckBox
            // 
            this.DetailsCheckBox.AutoSize = true;
            this.DetailsCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.DetailsCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.DetailsCheckBox.Location = new System.Drawing.Point(446, 8);
            this.DetailsCheckBox.Name = StringTable.GetString(14756);
            this.DetailsCheckBox.Size = new System.Drawing.Size(72, 22);
            this.DetailsCheckBox.TabIndex = 95;
            this.DetailsCheckBox.Text = StringTable.GetString(14792);
            this.DetailsCheckBox.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.HintTooltip.SetToolTip(this.DetailsCheckBox, StringTable.GetString(14808));
            this.DetailsCheckBox.UseVisualStyleBackColor = false;
            this.DetailsCheckBox.CheckedChanged += new System.EventHandler(this.BorderCheckBox_CheckedChanged);
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.TitleLabel.Location = new System.Drawing.Point(643, 10);
            this.TitleLabel.Name = StringTable.GetString(602);
            this.TitleLabel.Size = new System.Drawing.Size(35, 18);
            this.TitleLabel.TabIndex = 100;
            this.TitleLabel.Text = StringTable.GetString(14834);
            // 
            // PositionLabel
            // 
            this.PositionLabel.AutoSize = true;
            this.PositionLabel.BackColor = System.Drawing.Color.Transparent;
            this.PositionLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PositionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.PositionLabel.Location = new System.Drawing.Point(297, 11);
            this.PositionLabel.Name = StringTable.GetString(14848);
            this.PositionLabel.Size = new System.Drawing.Size(59, 18);
            this.PositionLabel.TabIndex = 88;
            this.PositionLabel.Text = StringTable.GetString(14878);
            this.HintTooltip.SetToolTip(this.PositionLabel, StringTable.GetString(14898));
            this.PositionLabel.Click += new System.EventHandler(this.OnColorClick);
            // 
            // HtmlTitleTextBox
            // 
            this.HtmlTitleTextBox.Location = new System.Drawing.Point(679, 7);
            this.HtmlTitleTextBox.Name = StringTable.GetString(14938);
            this.HtmlTitleTextBox.Size = new System.Drawing.Size(181, 24);
            this.HtmlTitleTextBox.TabIndex = 99;
            this.HintTooltip.SetToolTip(this.HtmlTitleTextBox, StringTable.GetString(14974));
            // 
            // LogoBox
            // 
            this.LogoBox.BackColor = System.Drawing.Color.Transparent;
            this.LogoBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LogoBox.Enabled = false;
            this.LogoBox.Image = global::hoverCraft.Properties.Resources.deletered;
            this.LogoBox.Location = new System.Drawing.Point(380, 11);
            this.LogoBox.Name = StringTable.GetString(15056);
            this.LogoBox.Size = new System.Drawing.Size(52, 21);
            this.LogoBox.TabIndex = 107;
            this.LogoBox.TabStop = false;
            this.HintTooltip.SetToolTip(this.LogoBox, StringTable.GetString(14332));
            this.LogoBox.Click += new System.EventHandler(this.OnDeleteHotSpotClick);
            // 
            // SpinData
            // 
            this.SpinData.DataSetName = StringTable.GetString(6040);
            this.SpinData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // EditButton
            // 
            this.EditButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.EditButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.EditButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.EditButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.EditButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.EditButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.EditButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.EditButton.Depth = ((short)(2));
            this.EditButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.EditButton.DropDownPicture = null;
            this.EditButton.DropDownWidth = ((short)(18));
            this.EditButton.Enabled = false;
            this.EditButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EditButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.EditButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.EditButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.EditButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.EditButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.EditButton.Image = null;
            this.EditButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.EditButton.ImageDisabled = null;
            this.EditButton.ImageDown = null;
            this.EditButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.EditButton.ImageFocus = null;
            this.EditButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.EditButton.ImageOver = null;
            this.EditButton.ImageStretch = true;
            this.EditButton.Location = new System.Drawing.Point(461, 3);
            this.EditButton.Name = StringTable.GetString(15096);
            this.EditButton.Size = new System.Drawing.Size(72, 24);
            this.EditButton.TabIndex = 97;
            this.EditButton.TabStop = false;
            this.EditButton.Text = StringTable.GetString(15126);
            this.EditButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.EditButton.TextEffectSize = 1.5F;
            this.EditButton.TextFadeCycle = ((short)(-1));
            this.EditButton.TextFadeSpeed = ((short)(10));
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.EditButton.TextOffset = new System.Drawing.Point(0, 0);
            this.EditButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.EditButton.ToolTipText = StringTable.GetString(15144);
            this.EditButton.UseVisualStyleBackColor = false;
            this.EditButton.Click += new System.EventHandler(this.OnWritePageClick);
            // 
            // StatusPanel
            // 
            this.StatusPanel.BackColor = System.Drawing.Color.White;
            this.StatusPanel.Controls.Add(this.htmlEditor);
            this.StatusPanel.Controls.Add(this.ToolbarPanel);
            this.StatusPanel.Controls.Add(this.HandlePanel);
            this.StatusPanel.Controls.Add(this.MainSplitter);
            this.StatusPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.StatusPanel.Location = new System.Drawing.Point(6, 64);
            this.StatusPanel.Name = StringTable.GetString(15180);
            this.StatusPanel.Size = new System.Drawing.Size(1004, 209);
            this.StatusPanel.TabIndex = 5;
            this.StatusPanel.SizeChanged += new System.EventHandler(this.EnforceMinimumPanelHeight);
            // 
            // htmlEditor
            // 
            this.htmlEditor.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.htmlEditor.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.htmlEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.htmlEditor.BackgroundImagePath = "";
            this.htmlEditor.BaseUrl = "";
            this.htmlEditor.BodyColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htmlEditor.BodyCSSClassName = null;
            this.htmlEditor.BodyHtml = "";
            this.htmlEditor.BodyStyle = StringTable.GetString(15222);
            this.htmlEditor.Charset = StringTable.GetString(15540);
            this.htmlEditor.Controls.Add(this.FormattingToolbar);
            this.htmlEditor.DefaultFontFamily = StringTable.GetString(15558);
            this.htmlEditor.DefaultFontSizeInPt = StringTable.GetString(15572);
            this.htmlEditor.DefaultForeColor = System.Drawing.Color.Black;
            this.htmlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlEditor.DocumentCSSFilePath = "";
            this.htmlEditor.DocumentHtml = resources.GetString(StringTable.GetString(15584));
            this.htmlEditor.DocumentTitle = "";
            this.htmlEditor.EditorContextMenuStrip = null;
            this.htmlEditor.HeaderStyleContent = "";
            this.htmlEditor.HeaderStyleContentElementID = StringTable.GetString(15650);
            this.htmlEditor.HorizontalScroll = null;
            this.htmlEditor.Location = new System.Drawing.Point(0, 0);
            this.htmlEditor.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.htmlEditor.Name = StringTable.GetString(15674);
            this.htmlEditor.Options.ConvertFileUrlsToLocalPaths = true;
            this.htmlEditor.Options.CustomDOCTYPE = null;
            this.htmlEditor.Options.DOCTYPEOverrideOptions = SpiceLogic.HtmlEditorControl.Domain.BOs.DocTypes.DoNotOverride;
            this.htmlEditor.Options.FooterTagNavigatorFont = null;
            this.htmlEditor.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Active;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.Host = null;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.Password = null;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.Port = ((int?)(null));
            this.htmlEditor.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.htmlEditor.Options.FTPSettingsForRemoteResources.UserName = null;
            this.htmlEditor.ScrollBarSetting = SpiceLogic.HtmlEditorControl.Domain.BOs.ScrollBarVisibility.Default;
            this.htmlEditor.Size = new System.Drawing.Size(620, 205);
            this.htmlEditor.SpellCheckOptions.CurlyUnderlineImageFilePath = "";
            this.htmlEditor.SpellCheckOptions.DictionaryFilePath = null;
            this.htmlEditor.SpellCheckOptions.EnableUserDictionary = false;
            this.htmlEditor.SpellCheckOptions.InlineSpellCheckMisSpelledWordCSS = StringTable.GetString(15714);
            this.htmlEditor.SpellCheckOptions.UserDictionaryFilePath = "";
            this.htmlEditor.SpellCheckOptions.WaitAlertMessage = StringTable.GetString(15770);
            this.htmlEditor.TabIndex = 31;
            this.htmlEditor.TabStop = false;
            this.htmlEditor.Toolbar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htmlEditor.Toolbar1.Location = new System.Drawing.Point(0, int.MinValue);
            this.htmlEditor.Toolbar1.Name = StringTable.GetString(15872);
            this.htmlEditor.Toolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.htmlEditor.Toolbar1.Size = new System.Drawing.Size(0, 0);
            this.htmlEditor.Toolbar1.TabIndex = 0;
            this.htmlEditor.Toolbar1.Visible = false;
            this.htmlEditor.Toolbar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htmlEditor.Toolbar2.Location = new System.Drawing.Point(0, int.MinValue);
            this.htmlEditor.Toolbar2.Name = StringTable.GetString(15928);
            this.htmlEditor.Toolbar2.Padding = new System.Windows.Forms.Padding(0);
            this.htmlEditor.Toolbar2.Size = new System.Drawing.Size(0, 0);
            this.htmlEditor.Toolbar2.TabIndex = 0;
            this.htmlEditor.Toolbar2.Visible = false;
            this.htmlEditor.ToolbarContextMenuStrip = null;
            this.htmlEditor.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htmlEditor.ToolbarFooter.Location = new System.Drawing.Point(0, int.MinValue);
            this.htmlEditor.ToolbarFooter.Name = StringTable.GetString(15984);
            this.htmlEditor.ToolbarFooter.Padding = new System.Windows.Forms.Padding(0);
            this.htmlEditor.ToolbarFooter.Size = new System.Drawing.Size(0, 0);
            this.htmlEditor.ToolbarFooter.TabIndex = 7;
            this.htmlEditor.ToolbarFooter.Visible = false;
            this.htmlEditor.VerticalScroll = null;
            this.htmlEditor.z__ignore = false;
            this.htmlEditor.DoubleClick += new System.EventHandler<SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs.EditorMouseEventArgs>(this.SelectWordAtCaret);
            this.htmlEditor.KeyDown += new System.EventHandler<SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs.EditorKeyEventArgs>(this.OnEditorKeyDown);
            this.htmlEditor.SizeChanged += new System.EventHandler(this.EnforceMinimumWidths);
            this.htmlEditor.Enter += new System.EventHandler(this.OnEditorEnter);
            this.htmlEditor.Validated += new System.EventHandler(this.OnEditorValidating);
            // 
            // FormattingToolbar
            // 
            this.FormattingToolbar.Enabled = false;
            this.FormattingToolbar.Location = new System.Drawing.Point(0, 0);
            this.FormattingToolbar.Name = StringTable.GetString(16050);
            this.FormattingToolbar.Padding = new System.Windows.Forms.Padding(0);
            this.FormattingToolbar.Size = new System.Drawing.Size(620, 25);
            this.FormattingToolbar.TabIndex = 9;
            this.FormattingToolbar.Text = StringTable.GetString(16050);
            this.FormattingToolbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnToolStripItemClicked);
            this.FormattingToolbar.EnabledChanged += new System.EventHandler(this.SyncControlsEnabled);
            // 
            // ToolbarPanel
            // 
            this.ToolbarPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.ToolbarPanel.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.ToolbarPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ToolbarPanel.Location = new System.Drawing.Point(620, 0);
            this.ToolbarPanel.Name = StringTable.GetString(16074);
            this.ToolbarPanel.Size = new System.Drawing.Size(4, 205);
            this.ToolbarPanel.TabIndex = 28;
            this.ToolbarPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BeginSplitterDrag);
            this.ToolbarPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ContinueSplitterDrag);
            this.ToolbarPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EndSplitterDrag);
            // 
            // HandlePanel
            // 
            this.HandlePanel.BackColor = System.Drawing.Color.White;
            this.HandlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HandlePanel.Controls.Add(this.HintTextBox);
            this.HandlePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.HandlePanel.Location = new System.Drawing.Point(624, 0);
            this.HandlePanel.Name = StringTable.GetString(16110);
            this.HandlePanel.Size = new System.Drawing.Size(380, 205);
            this.HandlePanel.TabIndex = 1;
            this.HandlePanel.Click += new System.EventHandler(this.CommitAndFinishEditing);
            // 
            // HintTextBox
            // 
            this.HintTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HintTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HintTextBox.Location = new System.Drawing.Point(0, 0);
            this.HintTextBox.Multiline = true;
            this.HintTextBox.Name = StringTable.GetString(16130);
            this.HintTextBox.Size = new System.Drawing.Size(378, 203);
            this.HintTextBox.TabIndex = 0;
            this.HintTextBox.Click += new System.EventHandler(this.PrepareHintBoxForInput);
            this.HintTextBox.Validated += new System.EventHandler(this.SaveHintText);
            // 
            // MainSplitter
            // 
            this.MainSplitter.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.MainSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MainSplitter.Location = new System.Drawing.Point(0, 205);
            this.MainSplitter.Name = StringTable.GetString(16158);
            this.MainSplitter.Size = new System.Drawing.Size(1004, 4);
            this.MainSplitter.TabIndex = 0;
            this.MainSplitter.TabStop = false;
            this.MainSplitter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnSplitterMouseDown);
            this.MainSplitter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnSplitterMouseMove);
            this.MainSplitter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnSplitterMouseUp);
            // 
            // ApplyButton2
            // 
            this.ApplyButton2.BackColor = System.Drawing.SystemColors.Control;
            this.ApplyButton2.Location = new System.Drawing.Point(874, -2);
            this.ApplyButton2.Name = StringTable.GetString(16184);
            this.ApplyButton2.Size = new System.Drawing.Size(84, 29);
            this.ApplyButton2.TabIndex = 21;
            this.ApplyButton2.Text = StringTable.GetString(16214);
            this.ApplyButton2.UseVisualStyleBackColor = false;
            // 
            // EditorHost
            // 
            this.EditorHost.AutoScroll = true;
            this.EditorHost.BackColor = System.Drawing.Color.White;
            this.EditorHost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EditorHost.Controls.Add(this.ZoomPanel);
            this.EditorHost.Controls.Add(this.LoadProgress);
            this.EditorHost.Controls.Add(this.SearchPanel);
            this.EditorHost.Controls.Add(this.SpellPanel);
            this.EditorHost.Controls.Add(this.CanvasPanel);
            this.EditorHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorHost.Location = new System.Drawing.Point(6, 273);
            this.EditorHost.Name = StringTable.GetString(16232);
            this.EditorHost.Size = new System.Drawing.Size(1004, 395);
            this.EditorHost.TabIndex = 6;
            this.EditorHost.Click += new System.EventHandler(this.FinishEditing);
            // 
            // ZoomPanel
            // 
            this.ZoomPanel.BackColor = System.Drawing.Color.Khaki;
            this.ZoomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ZoomPanel.Controls.Add(this.PercentLabel);
            this.ZoomPanel.Location = new System.Drawing.Point(665, 125);
            this.ZoomPanel.Name = StringTable.GetString(16258);
            this.ZoomPanel.Size = new System.Drawing.Size(237, 67);
            this.ZoomPanel.TabIndex = 4;
            this.ZoomPanel.Visible = false;
            // 
            // PercentLabel
            // 
            this.PercentLabel.AutoSize = true;
            this.PercentLabel.Font = new System.Drawing.Font(StringTable.GetString(432), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PercentLabel.Location = new System.Drawing.Point(18, 7);
            this.PercentLabel.Name = StringTable.GetString(16292);
            this.PercentLabel.Size = new System.Drawing.Size(199, 51);
            this.PercentLabel.TabIndex = 0;
            this.PercentLabel.Text = StringTable.GetString(16308);
            this.PercentLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LoadProgress
            // 
            this.LoadProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.LoadProgress.Location = new System.Drawing.Point(0, 0);
            this.LoadProgress.Name = StringTable.GetString(16458);
            this.LoadProgress.Size = new System.Drawing.Size(1002, 14);
            this.LoadProgress.TabIndex = 3;
            this.LoadProgress.Visible = false;
            // 
            // SearchPanel
            // 
            this.SearchPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SearchPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchPanel.Controls.Add(this.ReplaceButton);
            this.SearchPanel.Controls.Add(this.CountLabel);
            this.SearchPanel.Controls.Add(this.SearchLabel);
            this.SearchPanel.Controls.Add(this.ReplaceLabel);
            this.SearchPanel.Controls.Add(this.SearchBox);
            this.SearchPanel.Controls.Add(this.ReplaceBox);
            this.SearchPanel.Location = new System.Drawing.Point(655, 18);
            this.SearchPanel.Name = StringTable.GetString(16486);
            this.SearchPanel.Size = new System.Drawing.Size(275, 80);
            this.SearchPanel.TabIndex = 2;
            this.SearchPanel.Visible = false;
            // 
            // ReplaceButton
            // 
            this.ReplaceButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.ReplaceButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ReplaceButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.ReplaceButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.ReplaceButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.ReplaceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ReplaceButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ReplaceButton.Depth = ((short)(2));
            this.ReplaceButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.ReplaceButton.DropDownPicture = null;
            this.ReplaceButton.DropDownWidth = ((short)(18));
            this.ReplaceButton.ForeColor = System.Drawing.Color.Blue;
            this.ReplaceButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.ReplaceButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.ReplaceButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.ReplaceButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.ReplaceButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.ReplaceButton.Image = null;
            this.ReplaceButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ReplaceButton.ImageDisabled = null;
            this.ReplaceButton.ImageDown = null;
            this.ReplaceButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.ReplaceButton.ImageFocus = null;
            this.ReplaceButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.ReplaceButton.ImageOver = null;
            this.ReplaceButton.ImageStretch = true;
            this.ReplaceButton.Location = new System.Drawing.Point(136, 42);
            this.ReplaceButton.Name = StringTable.GetString(16512);
            this.ReplaceButton.Size = new System.Drawing.Size(108, 24);
            this.ReplaceButton.TabIndex = 107;
            this.ReplaceButton.TabStop = false;
            this.ReplaceButton.Text = StringTable.GetString(16546);
            this.ReplaceButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.ReplaceButton.TextEffectSize = 1.5F;
            this.ReplaceButton.TextFadeCycle = ((short)(-1));
            this.ReplaceButton.TextFadeSpeed = ((short)(10));
            this.ReplaceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ReplaceButton.TextOffset = new System.Drawing.Point(0, 0);
            this.ReplaceButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.ReplaceButton.UseVisualStyleBackColor = false;
            this.ReplaceButton.Click += new System.EventHandler(this.SaveNewHotSpotSize);
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.BackColor = System.Drawing.Color.Transparent;
            this.CountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.CountLabel.Location = new System.Drawing.Point(132, 15);
            this.CountLabel.Name = StringTable.GetString(16574);
            this.CountLabel.Size = new System.Drawing.Size(112, 18);
            this.CountLabel.TabIndex = 103;
            this.CountLabel.Text = StringTable.GetString(16590);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.BackColor = System.Drawing.Color.Transparent;
            this.SearchLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.SearchLabel.Location = new System.Drawing.Point(25, 15);
            this.SearchLabel.Name = StringTable.GetString(6240);
            this.SearchLabel.Size = new System.Drawing.Size(50, 18);
            this.SearchLabel.TabIndex = 102;
            this.SearchLabel.Text = StringTable.GetString(16624);
            // 
            // ReplaceLabel
            // 
            this.ReplaceLabel.AutoSize = true;
            this.ReplaceLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReplaceLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(65)))), ((int)(((byte)(93)))));
            this.ReplaceLabel.Location = new System.Drawing.Point(29, 45);
            this.ReplaceLabel.Name = StringTable.GetString(5668);
            this.ReplaceLabel.Size = new System.Drawing.Size(46, 18);
            this.ReplaceLabel.TabIndex = 101;
            this.ReplaceLabel.Text = StringTable.GetString(16640);
            // 
            // SearchBox
            // 
            this.SearchBox.Location = new System.Drawing.Point(81, 42);
            this.SearchBox.Name = StringTable.GetString(16654);
            this.SearchBox.Size = new System.Drawing.Size(44, 24);
            this.SearchBox.TabIndex = 1;
            this.SearchBox.Text = StringTable.GetString(16686);
            // 
            // ReplaceBox
            // 
            this.ReplaceBox.Location = new System.Drawing.Point(81, 12);
            this.ReplaceBox.Name = StringTable.GetString(16696);
            this.ReplaceBox.Size = new System.Drawing.Size(44, 24);
            this.ReplaceBox.TabIndex = 0;
            this.ReplaceBox.Text = StringTable.GetString(16730);
            // 
            // SpellPanel
            // 
            this.SpellPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SpellPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpellPanel.Controls.Add(this.ApplyButton);
            this.SpellPanel.Controls.Add(this.NotesBox);
            this.SpellPanel.Location = new System.Drawing.Point(660, 208);
            this.SpellPanel.Name = StringTable.GetString(16738);
            this.SpellPanel.Size = new System.Drawing.Size(200, 65);
            this.SpellPanel.TabIndex = 1;
            this.SpellPanel.Visible = false;
            // 
            // ApplyButton
            // 
            this.ApplyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ApplyButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.ApplyButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ApplyButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.ApplyButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.ApplyButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.ApplyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ApplyButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.ApplyButton.Depth = ((short)(2));
            this.ApplyButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.ApplyButton.DropDownPicture = null;
            this.ApplyButton.DropDownWidth = ((short)(18));
            this.ApplyButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ApplyButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.ApplyButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.ApplyButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.ApplyButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.ApplyButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.ApplyButton.Image = null;
            this.ApplyButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ApplyButton.ImageDisabled = null;
            this.ApplyButton.ImageDown = null;
            this.ApplyButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.ApplyButton.ImageFocus = null;
            this.ApplyButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.ApplyButton.ImageOver = null;
            this.ApplyButton.ImageStretch = true;
            this.ApplyButton.Location = new System.Drawing.Point(107, 35);
            this.ApplyButton.Name = StringTable.GetString(16760);
            this.ApplyButton.Size = new System.Drawing.Size(72, 24);
            this.ApplyButton.TabIndex = 106;
            this.ApplyButton.TabStop = false;
            this.ApplyButton.Text = StringTable.GetString(16794);
            this.ApplyButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.ApplyButton.TextEffectSize = 1.5F;
            this.ApplyButton.TextFadeCycle = ((short)(-1));
            this.ApplyButton.TextFadeSpeed = ((short)(10));
            this.ApplyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ApplyButton.TextOffset = new System.Drawing.Point(0, 0);
            this.ApplyButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.ApplyButton.UseVisualStyleBackColor = false;
            this.ApplyButton.Visible = false;
            this.ApplyButton.Click += new System.EventHandler(this.HideHelpOverlay);
            // 
            // NotesBox
            // 
            this.NotesBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.NotesBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.NotesBox.Location = new System.Drawing.Point(14, 16);
            this.NotesBox.Name = StringTable.GetString(16808);
            this.NotesBox.Size = new System.Drawing.Size(167, 43);
            this.NotesBox.TabIndex = 0;
            this.NotesBox.TabStop = false;
            this.NotesBox.Text = "";
            this.NotesBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.OpenLink);
            // 
            // CanvasPanel
            // 
            this.CanvasPanel.BackColor = System.Drawing.Color.White;
            this.CanvasPanel.Controls.Add(this.LayoutPanel);
            this.CanvasPanel.Controls.Add(this.canvas);
            this.CanvasPanel.Location = new System.Drawing.Point(0, 18);
            this.CanvasPanel.Name = StringTable.GetString(16842);
            this.CanvasPanel.Size = new System.Drawing.Size(618, 292);
            this.CanvasPanel.TabIndex = 0;
            this.CanvasPanel.Click += new System.EventHandler(this.FinishEditing);
            // 
            // LayoutPanel
            // 
            this.LayoutPanel.BackColor = System.Drawing.Color.MidnightBlue;
            this.LayoutPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LayoutPanel.Controls.Add(this.ZoomInButton);
            this.LayoutPanel.Controls.Add(this.ZoomOutButton);
            this.LayoutPanel.Controls.Add(this.FitButton);
            this.LayoutPanel.Controls.Add(this.ZoomLabel);
            this.LayoutPanel.Font = new System.Drawing.Font(StringTable.GetString(15558), 9.75F);
            this.LayoutPanel.Location = new System.Drawing.Point(206, 60);
            this.LayoutPanel.Name = StringTable.GetString(16864);
            this.LayoutPanel.Size = new System.Drawing.Size(366, 228);
            this.LayoutPanel.TabIndex = 25;
            this.LayoutPanel.Visible = false;
            // 
            // ZoomInButton
            // 
            this.ZoomInButton.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Vista_Sunset;
            this.ZoomInButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ZoomInButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ZoomInButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(60)))));
            this.ZoomInButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ZoomInButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.ZoomInButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ZoomInButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ZoomInButton.Depth = ((short)(2));
            this.ZoomInButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.ZoomInButton.DropDownPicture = null;
            this.ZoomInButton.DropDownWidth = ((short)(18));
            this.ZoomInButton.Font = new System.Drawing.Font(StringTable.GetString(15558), 11F);
            this.ZoomInButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ZoomInButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.ZoomInButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.ZoomInButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.ZoomInButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.ZoomInButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.ZoomInButton.Image = null;
            this.ZoomInButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ZoomInButton.ImageDisabled = null;
            this.ZoomInButton.ImageDown = null;
            this.ZoomInButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.ZoomInButton.ImageFocus = null;
            this.ZoomInButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.ZoomInButton.ImageOver = null;
            this.ZoomInButton.Location = new System.Drawing.Point(256, 187);
            this.ZoomInButton.Name = StringTable.GetString(16900);
            this.ZoomInButton.ShowFocus = false;
            this.ZoomInButton.Size = new System.Drawing.Size(86, 25);
            this.ZoomInButton.TabIndex = 59;
            this.ZoomInButton.TabStop = false;
            this.ZoomInButton.Text = StringTable.GetString(586);
            this.ZoomInButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.ZoomInButton.TextEffectSize = 1.5F;
            this.ZoomInButton.TextFadeCycle = ((short)(-1));
            this.ZoomInButton.TextFadeSpeed = ((short)(10));
            this.ZoomInButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ZoomInButton.TextOffset = new System.Drawing.Point(0, 0);
            this.ZoomInButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.ZoomInButton.UseVisualStyleBackColor = false;
            this.ZoomInButton.Click += new System.EventHandler(this.HideDefaultFontPanel);
            // 
            // ZoomOutButton
            // 
            this.ZoomOutButton.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Vista_Sunset;
            this.ZoomOutButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ZoomOutButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ZoomOutButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(60)))));
            this.ZoomOutButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.ZoomOutButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.ZoomOutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ZoomOutButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.ZoomOutButton.Depth = ((short)(2));
            this.ZoomOutButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.ZoomOutButton.DropDownPicture = null;
            this.ZoomOutButton.DropDownWidth = ((short)(18));
            this.ZoomOutButton.Font = new System.Drawing.Font(StringTable.GetString(15558), 11F);
            this.ZoomOutButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ZoomOutButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.ZoomOutButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.ZoomOutButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.ZoomOutButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.ZoomOutButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.ZoomOutButton.Image = null;
            this.ZoomOutButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ZoomOutButton.ImageDisabled = null;
            this.ZoomOutButton.ImageDown = null;
            this.ZoomOutButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.ZoomOutButton.ImageFocus = null;
            this.ZoomOutButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.ZoomOutButton.ImageOver = null;
            this.ZoomOutButton.Location = new System.Drawing.Point(22, 187);
            this.ZoomOutButton.Name = StringTable.GetString(16950);
            this.ZoomOutButton.ShowFocus = false;
            this.ZoomOutButton.Size = new System.Drawing.Size(222, 25);
            this.ZoomOutButton.TabIndex = 58;
            this.ZoomOutButton.TabStop = false;
            this.ZoomOutButton.Text = StringTable.GetString(17000);
            this.ZoomOutButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.ZoomOutButton.TextEffectSize = 1.5F;
            this.ZoomOutButton.TextFadeCycle = ((short)(-1));
            this.ZoomOutButton.TextFadeSpeed = ((short)(10));
            this.ZoomOutButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ZoomOutButton.TextOffset = new System.Drawing.Point(0, 0);
            this.ZoomOutButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.ZoomOutButton.UseVisualStyleBackColor = false;
            this.ZoomOutButton.Click += new System.EventHandler(this.OpenHelpPage);
            // 
            // FitButton
            // 
            this.FitButton.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.Vista_Sunset;
            this.FitButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.FitButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.FitButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(60)))));
            this.FitButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.FitButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(103)))));
            this.FitButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FitButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.FitButton.Depth = ((short)(2));
            this.FitButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.FitButton.DropDownPicture = null;
            this.FitButton.DropDownWidth = ((short)(18));
            this.FitButton.Font = new System.Drawing.Font(StringTable.GetString(15558), 11F);
            this.FitButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FitButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.FitButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.FitButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.FitButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.FitButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.FitButton.Image = null;
            this.FitButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.FitButton.ImageDisabled = null;
            this.FitButton.ImageDown = null;
            this.FitButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.FitButton.ImageFocus = null;
            this.FitButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.FitButton.ImageOver = null;
            this.FitButton.Location = new System.Drawing.Point(22, 18);
            this.FitButton.Name = StringTable.GetString(17052);
            this.FitButton.ShowFocus = false;
            this.FitButton.Size = new System.Drawing.Size(320, 28);
            this.FitButton.TabIndex = 57;
            this.FitButton.TabStop = false;
            this.FitButton.Text = StringTable.GetString(17102);
            this.FitButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.FitButton.TextEffectSize = 1.5F;
            this.FitButton.TextFadeCycle = ((short)(-1));
            this.FitButton.TextFadeSpeed = ((short)(10));
            this.FitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.FitButton.TextOffset = new System.Drawing.Point(0, 0);
            this.FitButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.FitButton.UseVisualStyleBackColor = false;
            this.FitButton.Click += new System.EventHandler(this.ChooseDefaultFont);
            // 
            // ZoomLabel
            // 
            this.ZoomLabel.AutoSize = true;
            this.ZoomLabel.ForeColor = System.Drawing.Color.White;
            this.ZoomLabel.Location = new System.Drawing.Point(54, 65);
            this.ZoomLabel.Name = StringTable.GetString(5558);
            this.ZoomLabel.Size = new System.Drawing.Size(238, 96);
            this.ZoomLabel.TabIndex = 0;
            this.ZoomLabel.Text = StringTable.GetString(17172);
            this.ZoomLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // canvas
            // 
            this.canvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.canvas.Location = new System.Drawing.Point(63, 220);
            this.canvas.Name = StringTable.GetString(17546);
            this.canvas.Padding = new System.Windows.Forms.Padding(15);
            this.canvas.Size = new System.Drawing.Size(114, 53);
            this.canvas.TabIndex = 26;
            this.canvas.TabStop = false;
            this.canvas.Tag = StringTable.GetString(17574);
            this.canvas.Visible = false;
            this.canvas.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
            this.canvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseDown);
            this.canvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseMove);
            this.canvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnPanelMouseUp);
            // 
            // NewButton
            // 
            this.NewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.NewButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.NewButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.NewButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.NewButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.NewButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NewButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.NewButton.Depth = ((short)(2));
            this.NewButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.NewButton.DropDownPicture = null;
            this.NewButton.DropDownWidth = ((short)(18));
            this.NewButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NewButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.NewButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.NewButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.NewButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.NewButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.NewButton.Image = null;
            this.NewButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NewButton.ImageDisabled = null;
            this.NewButton.ImageDown = null;
            this.NewButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.NewButton.ImageFocus = null;
            this.NewButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.NewButton.ImageOver = null;
            this.NewButton.ImageStretch = true;
            this.NewButton.Location = new System.Drawing.Point(538, 3);
            this.NewButton.Name = StringTable.GetString(17658);
            this.NewButton.Size = new System.Drawing.Size(80, 24);
            this.NewButton.TabIndex = 103;
            this.NewButton.TabStop = false;
            this.NewButton.Text = StringTable.GetString(17688);
            this.NewButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.NewButton.TextEffectSize = 1.5F;
            this.NewButton.TextFadeCycle = ((short)(-1));
            this.NewButton.TextFadeSpeed = ((short)(10));
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.NewButton.TextOffset = new System.Drawing.Point(0, 0);
            this.NewButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.NewButton.ToolTipText = StringTable.GetString(17706);
            this.NewButton.UseVisualStyleBackColor = false;
            this.NewButton.Click += new System.EventHandler(this.ViewPageInBrowser);
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.DeleteButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.DeleteButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.DeleteButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.DeleteButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.DeleteButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DeleteButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.DeleteButton.Depth = ((short)(2));
            this.DeleteButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.DeleteButton.DropDownPicture = null;
            this.DeleteButton.DropDownWidth = ((short)(18));
            this.DeleteButton.Enabled = false;
            this.DeleteButton.ForeColor = System.Drawing.Color.Blue;
            this.DeleteButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.DeleteButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.DeleteButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.DeleteButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.DeleteButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.DeleteButton.Image = null;
            this.DeleteButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DeleteButton.ImageDisabled = null;
            this.DeleteButton.ImageDown = null;
            this.DeleteButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.DeleteButton.ImageFocus = null;
            this.DeleteButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.DeleteButton.ImageOver = null;
            this.DeleteButton.ImageStretch = true;
            this.DeleteButton.Location = new System.Drawing.Point(231, 3);
            this.DeleteButton.Name = StringTable.GetString(17740);
            this.DeleteButton.Size = new System.Drawing.Size(59, 24);
            this.DeleteButton.TabIndex = 104;
            this.DeleteButton.TabStop = false;
            this.DeleteButton.Text = StringTable.GetString(17776);
            this.DeleteButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.DeleteButton.TextEffectSize = 1.5F;
            this.DeleteButton.TextFadeCycle = ((short)(-1));
            this.DeleteButton.TextFadeSpeed = ((short)(10));
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteButton.TextOffset = new System.Drawing.Point(0, 0);
            this.DeleteButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.DeleteButton.ToolTipText = StringTable.GetString(17794);
            this.DeleteButton.UseVisualStyleBackColor = false;
            this.DeleteButton.Click += new System.EventHandler(this.AdjustPanelHeightToDocument);
            // 
            // PreviousButton
            // 
            this.PreviousButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.PreviousButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.PreviousButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.PreviousButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.PreviousButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.PreviousButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.PreviousButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.PreviousButton.Depth = ((short)(2));
            this.PreviousButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.PreviousButton.DropDownPicture = null;
            this.PreviousButton.DropDownWidth = ((short)(18));
            this.PreviousButton.Enabled = false;
            this.PreviousButton.ForeColor = System.Drawing.Color.Blue;
            this.PreviousButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.PreviousButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.PreviousButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.PreviousButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.PreviousButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.PreviousButton.Image = null;
            this.PreviousButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.PreviousButton.ImageDisabled = null;
            this.PreviousButton.ImageDown = null;
            this.PreviousButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.PreviousButton.ImageFocus = null;
            this.PreviousButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.PreviousButton.ImageOver = null;
            this.PreviousButton.ImageStretch = true;
            this.PreviousButton.Location = new System.Drawing.Point(294, 3);
            this.PreviousButton.Name = StringTable.GetString(17820);
            this.PreviousButton.Size = new System.Drawing.Size(48, 24);
            this.PreviousButton.TabIndex = 106;
            this.PreviousButton.TabStop = false;
            this.PreviousButton.Text = StringTable.GetString(17844);
            this.PreviousButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.PreviousButton.TextEffectSize = 1.5F;
            this.PreviousButton.TextFadeCycle = ((short)(-1));
            this.PreviousButton.TextFadeSpeed = ((short)(10));
            this.PreviousButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PreviousButton.TextOffset = new System.Drawing.Point(0, 0);
            this.PreviousButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.PreviousButton.ToolTipText = StringTable.GetString(17856);
            this.PreviousButton.UseVisualStyleBackColor = false;
            this.PreviousButton.Click += new System.EventHandler(this.SavePanelSizeFromBrowser);
            // 
            // NextButton
            // 
            this.NextButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.NextButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.NextButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.NextButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.NextButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.NextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.NextButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.NextButton.Depth = ((short)(2));
            this.NextButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.NextButton.DropDownPicture = null;
            this.NextButton.DropDownWidth = ((short)(18));
            this.NextButton.Enabled = false;
            this.NextButton.ForeColor = System.Drawing.Color.Blue;
            this.NextButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.NextButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.NextButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.NextButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.NextButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.NextButton.Image = null;
            this.NextButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.NextButton.ImageDisabled = null;
            this.NextButton.ImageDown = null;
            this.NextButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.NextButton.ImageFocus = null;
            this.NextButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.NextButton.ImageOver = null;
            this.NextButton.ImageStretch = true;
            this.NextButton.Location = new System.Drawing.Point(408, 3);
            this.NextButton.Name = StringTable.GetString(17932);
            this.NextButton.Size = new System.Drawing.Size(48, 24);
            this.NextButton.TabIndex = 107;
            this.NextButton.TabStop = false;
            this.NextButton.Text = StringTable.GetString(17960);
            this.NextButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.NextButton.TextEffectSize = 1.5F;
            this.NextButton.TextFadeCycle = ((short)(-1));
            this.NextButton.TextFadeSpeed = ((short)(10));
            this.NextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.NextButton.TextOffset = new System.Drawing.Point(0, 0);
            this.NextButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.NextButton.ToolTipText = StringTable.GetString(17976);
            this.NextButton.UseVisualStyleBackColor = false;
            this.NextButton.Click += new System.EventHandler(this.ApplyPanelSizeFromDetails);
            // 
            // RedoButton
            // 
            this.RedoButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.RedoButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.RedoButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.RedoButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.RedoButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.RedoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.RedoButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.RedoButton.Depth = ((short)(2));
            this.RedoButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.RedoButton.DropDownPicture = null;
            this.RedoButton.DropDownWidth = ((short)(18));
            this.RedoButton.ForeColor = System.Drawing.Color.Blue;
            this.RedoButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.RedoButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.RedoButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.RedoButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.RedoButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.RedoButton.Image = null;
            this.RedoButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.RedoButton.ImageDisabled = null;
            this.RedoButton.ImageDown = null;
            this.RedoButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.RedoButton.ImageFocus = null;
            this.RedoButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.RedoButton.ImageOver = null;
            this.RedoButton.ImageStretch = true;
            this.RedoButton.Location = new System.Drawing.Point(346, 3);
            this.RedoButton.Name = StringTable.GetString(18030);
            this.RedoButton.Size = new System.Drawing.Size(57, 24);
            this.RedoButton.TabIndex = 108;
            this.RedoButton.TabStop = false;
            this.RedoButton.Text = StringTable.GetString(18060);
            this.RedoButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.RedoButton.TextEffectSize = 1.5F;
            this.RedoButton.TextFadeCycle = ((short)(-1));
            this.RedoButton.TextFadeSpeed = ((short)(10));
            this.RedoButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RedoButton.TextOffset = new System.Drawing.Point(0, 0);
            this.RedoButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.RedoButton.ToolTipText = StringTable.GetString(18078);
            this.RedoButton.UseVisualStyleBackColor = false;
            this.RedoButton.Click += new System.EventHandler(this.OnFormResizeLayout);
            // 
            // HotSpotsBindingSource
            // 
            this.HotSpotsBindingSource.DataMember = StringTable.GetString(18124);
            this.HotSpotsBindingSource.DataSource = this.SpinData;
            // 
            // hotSpotsAdapter
            // 
            this.hotSpotsAdapter.ClearBeforeFill = true;
            // 
            // AdapterManager
            // 
            this.AdapterManager.BackupDataSetBeforeUpdate = false;
            this.AdapterManager.tblHotSpotsTableAdapter = this.hotSpotsAdapter;
            this.AdapterManager.tblMasterProjectsTableAdapter = this.projectsAdapter;
            this.AdapterManager.UpdateOrder = hoverCraft.SpinDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // projectsAdapter
            // 
            this.projectsAdapter.ClearBeforeFill = true;
            // 
            // ProjectBindingSource
            // 
            this.ProjectBindingSource.DataMember = StringTable.GetString(6066);
            this.ProjectBindingSource.DataSource = this.SpinData;
            this.ProjectBindingSource.Sort = StringTable.GetString(18150);
            // 
            // OpenFilePicker
            // 
            this.OpenFilePicker.FileName = StringTable.GetString(18198);
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.CloseButton.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CloseButton.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.CloseButton.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.CloseButton.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.CloseButton.Depth = ((short)(2));
            this.CloseButton.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.CloseButton.DropDownPicture = null;
            this.CloseButton.DropDownWidth = ((short)(18));
            this.CloseButton.Enabled = false;
            this.CloseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CloseButton.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.CloseButton.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.CloseButton.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.CloseButton.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.CloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.CloseButton.Image = null;
            this.CloseButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CloseButton.ImageDisabled = null;
            this.CloseButton.ImageDown = null;
            this.CloseButton.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.CloseButton.ImageFocus = null;
            this.CloseButton.ImageOffset = new System.Drawing.Point(0, 0);
            this.CloseButton.ImageOver = null;
            this.CloseButton.ImageStretch = true;
            this.CloseButton.Location = new System.Drawing.Point(623, 3);
            this.CloseButton.Name = StringTable.GetString(18232);
            this.CloseButton.Size = new System.Drawing.Size(72, 24);
            this.CloseButton.TabIndex = 110;
            this.CloseButton.TabStop = false;
            this.CloseButton.Text = StringTable.GetString(18256);
            this.CloseButton.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.CloseButton.TextEffectSize = 1.5F;
            this.CloseButton.TextFadeCycle = ((short)(-1));
            this.CloseButton.TextFadeSpeed = ((short)(10));
            this.CloseButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CloseButton.TextOffset = new System.Drawing.Point(0, 0);
            this.CloseButton.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.CloseButton.ToolTipText = StringTable.GetString(18268);
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Visible = false;
            this.CloseButton.Click += new System.EventHandler(this.OnNoOpClickTwo);
            // 
            // ActionsPanel
            // 
            this.ActionsPanel.Controls.Add(this.LineSamplePanel);
            this.ActionsPanel.Controls.Add(this.BottomPanel);
            this.ActionsPanel.Controls.Add(this.OffsetRadioButton);
            this.ActionsPanel.Controls.Add(this.LandscapeRadio);
            this.ActionsPanel.Enabled = false;
            this.ActionsPanel.Location = new System.Drawing.Point(715, 3);
            this.ActionsPanel.Name = StringTable.GetString(18300);
            this.ActionsPanel.Size = new System.Drawing.Size(157, 20);
            this.ActionsPanel.TabIndex = 23;
            // 
            // LineSamplePanel
            // 
            this.LineSamplePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LineSamplePanel.Location = new System.Drawing.Point(26, 12);
            this.LineSamplePanel.Name = StringTable.GetString(18332);
            this.LineSamplePanel.Size = new System.Drawing.Size(46, 1);
            this.LineSamplePanel.TabIndex = 3;
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.Black;
            this.BottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BottomPanel.Location = new System.Drawing.Point(103, 10);
            this.BottomPanel.Name = StringTable.GetString(18354);
            this.BottomPanel.Size = new System.Drawing.Size(46, 3);
            this.BottomPanel.TabIndex = 2;
            this.BottomPanel.Click += new System.EventHandler(this.SelectDefaultRadio);
            // 
            // OffsetRadioButton
            // 
            this.OffsetRadioButton.AutoSize = true;
            this.OffsetRadioButton.Checked = true;
            this.OffsetRadioButton.Font = new System.Drawing.Font(StringTable.GetString(432), 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OffsetRadioButton.Location = new System.Drawing.Point(86, 3);
            this.OffsetRadioButton.Name = StringTable.GetString(18378);
            this.OffsetRadioButton.Size = new System.Drawing.Size(62, 20);
            this.OffsetRadioButton.TabIndex = 1;
            this.OffsetRadioButton.TabStop = true;
            this.OffsetRadioButton.Text = StringTable.GetString(18414);
            this.OffsetRadioButton.UseVisualStyleBackColor = true;
            this.OffsetRadioButton.CheckedChanged += new System.EventHandler(this.RefreshHotSpots);
            this.OffsetRadioButton.Click += new System.EventHandler(this.SelectDefaultRadio);
            // 
            // LandscapeRadio
            // 
            this.LandscapeRadio.AutoSize = true;
            this.LandscapeRadio.Font = new System.Drawing.Font(StringTable.GetString(432), 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LandscapeRadio.ForeColor = System.Drawing.Color.Black;
            this.LandscapeRadio.Location = new System.Drawing.Point(8, 3);
            this.LandscapeRadio.Name = StringTable.GetString(18442);
            this.LandscapeRadio.Size = new System.Drawing.Size(62, 20);
            this.LandscapeRadio.TabIndex = 0;
            this.LandscapeRadio.Text = StringTable.GetString(18414);
            this.LandscapeRadio.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1016, 672);
            this.Controls.Add(this.ActionsPanel);
            this.Controls.Add(this.ApplyButton2);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.RedoButton);
            this.Controls.Add(this.NextButton);
            this.Controls.Add(this.PreviousButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.NewButton);
            this.Controls.Add(this.EditorHost);
            this.Controls.Add(this.StatusPanel);
            this.Controls.Add(this.PreviewPanel);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.MainMenu);
            this.Font = new System.Drawing.Font(StringTable.GetString(432), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = StringTable.GetString(18476);
            this.Text = StringTable.GetString(954);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.Shown += new System.EventHandler(this.OnStartupComplete);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.PreviewPanel.ResumeLayout(false);
            this.PreviewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpinData)).EndInit();
            this.StatusPanel.ResumeLayout(false);
            this.htmlEditor.ResumeLayout(false);
            this.htmlEditor.PerformLayout();
            this.HandlePanel.ResumeLayout(false);
            this.HandlePanel.PerformLayout();
            this.EditorHost.ResumeLayout(false);
            this.ZoomPanel.ResumeLayout(false);
            this.ZoomPanel.PerformLayout();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            this.SpellPanel.ResumeLayout(false);
            this.CanvasPanel.ResumeLayout(false);
            this.LayoutPanel.ResumeLayout(false);
            this.LayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canvas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotSpotsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProjectBindingSource)).EndInit();
            this.ActionsPanel.ResumeLayout(false);
            this.ActionsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
