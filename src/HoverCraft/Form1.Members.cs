using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace hoverCraft
{
    public partial class Form1 : Form
    {
        private System.Windows.Forms.ToolStripMenuItem ChooseFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenFolderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoadPackageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CreateImageMenuItem;
        private System.Windows.Forms.ToolStripSeparator FixedSeparator;
        private System.Windows.Forms.Label CloseLabel;
        private System.Windows.Forms.Panel LineSamplePanel;
        /// <summary>The hotspot panels that the current copy takes along.</summary>
        private List<HS_Panel> PanelsToCopy = new List<HS_Panel>();

        public Form1()
        {
            // The splash screen shows while the form loads; OnStartupComplete disposes it.
            SplashForm = new SplashScreen();
            SplashForm.Show();
            Application.DoEvents();
            IsLoading = true;
            InitializeComponent();
            ProjectsTable = new DataTable();
            HotSpotTable = new DataTable();
            // New hotspots are drawn in the same opaque red that HS_Panel starts with.
            DefaultPenColor = Color.FromArgb(255, 255, 0, 0);
            DataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "hoverCraft");
        }

        /// <summary>
        /// Selects the hotspot after the selected one in the canvas order, as a click on it would,
        /// going back to the first after the last.
        /// </summary>
        private void SelectNextHotSpot()
        {
            List<HS_Panel> panels = new List<HS_Panel>();
            foreach (Control c in canvas.Controls)
            {
                if (c is HS_Panel) panels.Add(c as HS_Panel);
            }
            if (panels.Count == 0) return;
            HS_Panel next = panels[(panels.IndexOf(SelectedControl as HS_Panel) + 1) % panels.Count];
            OnCanvasMouseDown(canvas, new MouseEventArgs(MouseButtons.Left, 1, next.Left + next.Width / 2, next.Top + next.Height / 2, 0));
            OnCanvasMouseUp(canvas, new MouseEventArgs(MouseButtons.Left, 1, next.Left + next.Width / 2, next.Top + next.Height / 2, 0));
        }

        /// <summary>
        /// Places a copy of the selected hotspot (size, colour, hint, details and their options) just
        /// right of it and selects the copy; it has no row yet, so the next save inserts it.
        /// </summary>
        private void CopyHotSpot(object sender, EventArgs e)
        {
            HS_Panel source = SelectedControl as HS_Panel;
            if (source == null) return;
            SaveHintText(sender, e);
            AddHotSpot(null, new MouseEventArgs(MouseButtons.Left, 1, source.Left + source.Width + 10, source.Top, 0));
            HS_Panel copy = SelectedControl as HS_Panel;
            copy.Width = source.Width;
            copy.Height = source.Height;
            copy.PenClr = source.PenClr;
            copy.HintText = source.HintText;
            copy.DetailsText = source.DetailsText;
            copy.DtlTop = source.DtlTop;
            copy.DtlLeft = source.DtlLeft;
            copy.DtlHeight = source.DtlHeight;
            copy.DtlWidth = source.DtlWidth;
            copy.DtlFixed = source.DtlFixed;
            copy.DtlCenter = source.DtlCenter;
            copy.DtlHover = source.DtlHover;
            copy.DtlCenterScreen = source.DtlCenterScreen;
            copy.DtlScreenRight = source.DtlScreenRight;
            OnCanvasMouseDown(canvas, new MouseEventArgs(MouseButtons.Left, 1, copy.Left + copy.Width / 2, copy.Top + copy.Height / 2, 0));
        }

        /// <summary>Writes the open project's page with the picture on the canvas.</summary>
        private void WritePage()
        {
            using (Bitmap image = new Bitmap(canvas.Image))
            {
                BuildHotspotMarkup(image);
                SavePage(this, EventArgs.Empty, image);
            }
        }

        /// <summary>
        /// Enables or disables the commands that need an open project: the formatting toolbar and
        /// the add-hotspot and write-page buttons. Disabling also empties the projects menu, which
        /// is rebuilt from the database when it is next opened.
        /// </summary>
        private void SetProjectCommandsEnabled(bool enabled)
        {
            FormattingToolbar.Enabled = PreviewButton.Enabled = EditButton.Enabled = enabled;
            if (!enabled) ProjectsMenu.DropDownItems.Clear();
        }

        private void SetEditorEnabled(bool enabled)
        {
            htmlEditor.Enabled = enabled;
        }

        /// <summary>Collects the hotspot panels on the canvas for the copy of the project.</summary>
        private void CollectPanelsToCopy()
        {
            PanelsToCopy.Clear();
            foreach (Control c in canvas.Controls)
            {
                if (c is HS_Panel) PanelsToCopy.Add(c as HS_Panel);
            }
        }

        /// <summary>
        /// Starts a fresh page: the markup of an earlier page is dropped, and the body opens with the
        /// wrapper span and the picture's checkbox, which SavePage swaps for the inlined picture.
        /// </summary>
        private void StartPageMarkup(Bitmap image)
        {
            PageMarkup = "</script></head><body><span id=coin_slider_wrapper style=\"float:left;\">";
            PageMarkup += "<input type=checkbox class=\"random\" data-src=\"images/0_" + projectName + "\" checked=\"checked\" />";
            ItemsMarkup = "";
        }

        /// <summary>The text of a details HTML without its markup, entities decoded and trimmed.</summary>
        private static string PlainText(string html)
        {
            return System.Net.WebUtility.HtmlDecode(Regex.Replace(html ?? "", "<[^>]*>", "")).Trim();
        }

        private void OpenCreateImage(object sender, EventArgs e)
        {
            using (CreateImage dialog = new CreateImage())
            {
                dialog.ShowDialog(this);
            }
        }
    }
}
