/*
 * Lets the user select, move and resize controls on a canvas through small square handles, and
 * turns the hotspot panels placed on that canvas into an HTML page. BuildHotspotMarkup walks the
 * canvas's HS_Panel children three times, in Controls order. It fills PageMarkup with one
 * positioned form per panel that has details text, and ItemsMarkup with one positioned div and one
 * hidden span per such panel. SavePage then wraps those two strings in a fixed head and script
 * block, writes the page and a JPEG of the image into the project folder, and writes a second copy
 * with image sources inlined as base64. SavePage reads PageMarkup and ItemsMarkup as they stand,
 * so it uses whatever the last BuildHotspotMarkup call left there. The handle state lives in
 * static fields shared by every handle instance.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Data;
namespace hoverCraft
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Value of the Win32 WM_SETREDRAW message, which switches a window's redrawing off or back
        /// on depending on its argument.
        /// </summary>
        public const int WM_SETREDRAW = 0x0B;
        /// <summary>
        /// Surface whose HS_Panel children become the page's hotspots; its own Top and Left are
        /// added to each panel's position when the item divs are placed.
        /// </summary>
        private PictureBox canvas;
        private CheckBox DetailsCheckBox;
        private BindingSource ProjectBindingSource;
        public TextBox HtmlTitleTextBox;
        private RadioButton OffsetRadioButton;
        /// <summary>
        /// Base folder for output. SavePage joins it to projectName with a backslash unless the
        /// project row names its own folder.
        /// </summary>
        private string DataDirectory="";
        private static string DefaultFontName = "Version 28.6";
        
        private static float DefaultFontSize = 11;
        /// <summary>
        /// The control that the handles surround, shared by all handles because it is static. It
        /// must be set before any handle gets mouse input, because the release and resize code read
        /// its members directly.
        /// </summary>
        private static Control SelectedControl = null;
        /// <summary>
        /// Holds nine handles, indexed by the constants below. The eight edge handles run clockwise
        /// from top-left at index 0, and the move handle is at index 8.
        /// </summary>
        private static resizeHSHandle[] ResizeHandles = new resizeHSHandle[9];
        /// <summary>
        /// Side length of each handle square in pixels. Half of it is added when moving a top or
        /// left edge, so that edge lines up with the handle's centre.
        /// </summary>
        private static int handleSize = 8;
        private static int TopLeftHandle = 0;
        private static int TopHandle = 1;
        private static int TopRightHandle = 2;
        private static int RightHandle = 3;
        private static int BottomRightHandle = 4;
        private static int BottomHandle = 5;
        private static int BottomLeftHandle = 6;
        private static int LeftHandle = 7;
        private static int MoveHandle = 8;
        /// <summary>
        /// Hides Form's MinimumSize property. It is the smallest width and height in pixels that a
        /// resize may leave, and it is applied after all the edges have moved.
        /// </summary>
        private new static int MinimumSize = 12;
        private static int PressedX = 0;
        private static int PressedY = 0;
        /// <summary>
        /// Both flags are set when a handle is pressed and cleared when it is released. IsDragging
        /// is set only by the move handle, and IsResizing by the other eight.
        /// </summary>
        private static bool IsResizing = false;
        private static bool IsDragging = false;
        private static int ActiveHandleIndex = -1;
        private static int DefaultSelection = 3;
        /// <summary>
        /// Added to each hotspot div's width and height in ItemsMarkup, minus 2 when
        /// OffsetRadioButton is checked.
        /// </summary>
        private int BorderWidth;
        private string projectName;
        /// <summary>
        /// A panel whose HintText equals this value gets an empty hint in the generated markup.
        /// </summary>
        private static string CurrentFileName = " ";
        /// <summary>
        /// PageMarkup and ItemsMarkup are both built by BuildHotspotMarkup. SavePage places
        /// PageMarkup before the script block and ItemsMarkup after it.
        /// </summary>
        private string PageMarkup;
        private string ItemsMarkup;
        public partial class resizeHSHandle : PictureBox
        {
            /// <summary>
            /// Each handle is a white, bordered square of handleSize pixels, and its mouse events
            /// drive the shared static state.
            /// </summary>
            public resizeHSHandle()
            {
                this.Width = handleSize;
                this.Height = handleSize;
                BorderStyle = BorderStyle.FixedSingle;
                this.BackColor = Color.White;
                this.MouseDown += new MouseEventHandler(OnHandleMouseDown);
                this.MouseMove += new MouseEventHandler(OnResizeHandleMouseMove);
                this.MouseUp += new MouseEventHandler(OnHandleMouseUp);
            }
            private void OnHandleMouseDown(object sender, MouseEventArgs e)
            {
                // The sender is compared by reference with the stored move handle, so only the
                // instance at index 8 starts a drag and any other handle starts a resize.
                if (sender == ResizeHandles[MoveHandle])
                {
                    IsDragging = true;
                    return;
                }
                IsResizing = true;
            }
            /// <summary>
            /// Ends both modes, then invalidates every HS_Panel that shares the selected control's
            /// parent, plus the handle's own parent, so they repaint at the new size or place.
            /// SelectedControl and its Parent must be non-null here.
            /// </summary>
            private void OnHandleMouseUp(object sender, MouseEventArgs e)
            {
                IsResizing = false;
                IsDragging = false;
                foreach (Control control in SelectedControl.Parent.Controls)
                {
                    if (control is HS_Panel)
                    {
                        control.Invalidate();
                    }
                }
                this.Parent.Invalidate();
            }
            /// <summary>
            /// Moves the edges named by handleIndex to follow the handle: the handle's Top or Left
            /// plus the mouse offset gives the new edge. For top and left edges, the change in
            /// position is added to the size so the opposite edge stays put. Example: Top 100,
            /// Height 50, handle Top 86 and offsetY -10 give Top 80 and Height 70. For bottom and
            /// right edges, the size is set directly, then both sizes are clamped.
            /// </summary>
            private void ResizeSelectedControl(int handleIndex, int offsetX, int offsetY)
            {
                // Indices 0 to 2 are the three top handles, so one range check covers them all.
                if (handleIndex <= TopRightHandle)
                {
                    int previousTop = SelectedControl.Top;
                    SelectedControl.Top = this.Top + offsetY + handleSize / 2;
                    SelectedControl.Height += (previousTop - SelectedControl.Top);
                }
                if (handleIndex == TopLeftHandle || handleIndex == LeftHandle || handleIndex == BottomLeftHandle)
                {
                    int previousLeft = SelectedControl.Left;
                    SelectedControl.Left = this.Left + offsetX + handleSize / 2;
                    SelectedControl.Width += (previousLeft - SelectedControl.Left);
                }
                if (handleIndex == BottomLeftHandle || handleIndex == BottomHandle || handleIndex == BottomRightHandle)
                {
                    SelectedControl.Height = this.Top + offsetY - SelectedControl.Top;
                }
                if (handleIndex == TopRightHandle || handleIndex == RightHandle || handleIndex == BottomRightHandle)
                {
                    SelectedControl.Width = this.Left + offsetX - SelectedControl.Left;
                }
                // Clamping only raises the size; Top and Left stay wherever the edge moves put
                // them.
                if (SelectedControl.Width < Form1.MinimumSize)
                {
                    SelectedControl.Width = Form1.MinimumSize;
                }
                if (SelectedControl.Height < Form1.MinimumSize)
                {
                    SelectedControl.Height = Form1.MinimumSize;
                }
                setHSHandlePositions(SelectedControl);
            }
        }
        /// <summary>
        /// Rebuilds PageMarkup and ItemsMarkup from the canvas's HS_Panel children. Only panels
        /// whose PlainText(DetailsText) is non-empty produce output. All three passes skip the same
        /// panels in the same order, so item N's form, div and span share the number N. PageMarkup
        /// is extended after StartPageMarkup(image) runs, while ItemsMarkup is started afresh.
        /// </summary>
        private void BuildHotspotMarkup(Bitmap image)
        {
            foreach (Control control in canvas.Controls)
            {
                if (control is HS_Panel)
                {
                    HS_Panel hs_Panel = control as HS_Panel;
                    while (hs_Panel.DetailsText.Contains("<width="))
                    {
                        int index = hs_Panel.DetailsText.IndexOf("<width=");
                        hs_Panel.DetailsText = hs_Panel.DetailsText.Insert(index + 4, "idth=");
                    }
                }
            }
            this.StartPageMarkup(image);
            int itemNumber = 1;
            foreach (Control control2 in canvas.Controls)
            {
                if (control2 is HS_Panel)
                {
                    HS_Panel hs_Panel2 = control2 as HS_Panel;
                    // The same emptiness test appears in the two later passes, which keeps the
                    // numbering aligned across all three.
                    if (PlainText(hs_Panel2.DetailsText).Length > 0)
                    {
                        int top = hs_Panel2.DtlTop;
                        int left = hs_Panel2.DtlLeft;
                        string toppane = top.ToString();
                        string leftpane = left.ToString();
                        // DtlFixed yields "fixed" or "absolute". This bare word is written out
                        // only in the default branch, because the centred and right branches
                        // replace it with a full position rule.
                        string positionStyle = Convert.ToBoolean(hs_Panel2.DtlFixed) ? "fixed" : "absolute";
                        int width = hs_Panel2.DtlWidth;
                        int height = hs_Panel2.DtlHeight;
                        string widthText = width.ToString();
                        string heightText = height.ToString();
                        string spacer = " ";
                        // Centred and hover popups sit at left 50% and are pulled back by half
                        // their width plus 13 pixels. A 200-pixel detail width gives
                        // margin-left:-113px, and integer division drops the half pixel of odd
                        // widths.
                        if (hs_Panel2.DtlCenterScreen || hs_Panel2.DtlHover)
                        {
                            int marginLeft = hs_Panel2.DtlWidth / 2 + 13;
                            leftpane = "50%";
                            positionStyle = "position:absolute;margin-left:-" + marginLeft.ToString() + "px;text-align:left;";
                            // Hover popups sit 40 pixels above the panel's Top plus the current
                            // project row's DefaultScb, and never above 2. With Top 30 and
                            // DefaultScb 0 the top is 2 rather than -10. The binding source must
                            // be on a valid row.
                            if (hs_Panel2.DtlHover)
                            {
                                DataRowView dataRowView = (DataRowView)this.ProjectBindingSource.List[this.ProjectBindingSource.Position];
                                int scrollOffset = Convert.ToInt32(dataRowView["DefaultScb"]);
                                int hotspotTop = hs_Panel2.Top + scrollOffset;
                                int popupTop = hotspotTop - 40;
                                if (popupTop < 2)
                                {
                                    popupTop = 2;
                                }
                                toppane = popupTop.ToString();
                            }
                            this.PageMarkup = string.Concat(new string[]
                            {
                                this.PageMarkup,
                                "<form class=\"png_bg slider",
                                itemNumber.ToString(),
                                "container\" style=\"width:300px;top:",
                                toppane,
                                "px;left:",
                                leftpane,
                                ";width:",
                                widthText,
                                "px;height:",
                                heightText,
                                "px;",
                                spacer,
                                "",
                                positionStyle,
                                "\" > "
                            });
                        }
                        else if (hs_Panel2.DtlScreenRight)
                        {
                            // Right-aligned popups sit at left 100% and are pulled back by
                            // (DtlWidth/2 + 10) * 2 + 16 pixels. A width of 200 gives 220 + 16 =
                            // 236.
                            int halfWidth = hs_Panel2.DtlWidth / 2 + 10;
                            leftpane = "100%";
                            positionStyle = "position:absolute;margin-left:-" + (halfWidth * 2 + 16).ToString() + "px;text-align:left;";
                            this.PageMarkup = string.Concat(new string[]
                            {
                                this.PageMarkup,
                                "<form class=\"png_bg slider",
                                itemNumber.ToString(),
                                "container\" style=\"width:300px;top:",
                                toppane,
                                "px;left:",
                                leftpane,
                                ";width:",
                                widthText,
                                "px;height:",
                                heightText,
                                "px;",
                                spacer,
                                "",
                                positionStyle,
                                "\" > "
                            });
                        }
                        else
                        {
                            // Only this branch writes "px" after the left value, because the other
                            // two set left to a percentage.
                            this.PageMarkup = string.Concat(new string[]
                            {
                                this.PageMarkup,
                                "<form class=\"png_bg slider",
                                itemNumber.ToString(),
                                "container\" style=\"width:300px;top:",
                                toppane,
                                "px;left:",
                                leftpane,
                                "px;width:",
                                widthText,
                                "px;height:",
                                heightText,
                                "px;",
                                spacer,
                                "",
                                positionStyle,
                                "\" > "
                            });
                        }
                        itemNumber++;
                    }
                }
            }
            // The div and table opened here are closed by the tail of ItemsMarkup. The markup only
            // balances when both strings are placed in order, as SavePage does.
            this.PageMarkup += "<div align=\"right\" style='margin-left: auto; margin-right:aut;'>";
            this.PageMarkup += "<TABLE ALIGN=\"CENTER\" id=\\\"table2\\\" border=0 cellpadding=0 cellspacing=0><tr><td align=center>";
            itemNumber = 1;
            // ItemsMarkup starts with a hidden placeholder item numbered 0 that points at
            // images/0_0.jpg; SavePage later rewrites that image source by page size.
            this.ItemsMarkup = "\r\n            <div id=\"coin_slider_item_0_dtl_0\" class=\"js coin-slider-item\" style=\"position:absolute;display:none;left:0px;top:0px;width:0px;height:0px; \">\r\n";
            this.ItemsMarkup += "            <img src=\"images/0_0.jpg\" clas='ws_images' ><a href=\"\" target=\"_blank\" onclick=\"window.close()\"></a>\r\n            </div>\r\n";
            // Padding is read once here and applied to every item's width and height.
            int sizePadding = this.OffsetRadioButton.Checked ? (this.BorderWidth - 2) : this.BorderWidth;
            foreach (Control control3 in canvas.Controls)
            {
                if (control3 is HS_Panel)
                {
                    HS_Panel hs_Panel3 = control3 as HS_Panel;
                    if (PlainText(hs_Panel3.DetailsText).Length > 0)
                    {
                        // Items move one more pixel up and left when DetailsCheckBox is unchecked.
                        // Example: canvas Left 10 and Top 20, panel Left 50 and Top 40, box
                        // unchecked gives left 50+10-2-1 = 57 and top 40+20-2-1 = 57.
                        int borderOffset = this.DetailsCheckBox.Checked ? 0 : 1;
                        string hint = (hs_Panel3.HintText != CurrentFileName) ? hs_Panel3.HintText : "";
                        string hintMarkup = "<div align=\"center\" class=\"divee\">" + hint + "</div>";
                        string itemId = "coin_slider_item_0_dtl_" + itemNumber.ToString();
                        int itemTop = hs_Panel3.Top + this.canvas.Top - 2 - borderOffset;
                        string topText = itemTop.ToString();
                        int itemLeft = hs_Panel3.Left + this.canvas.Left - 2 - borderOffset;
                        string leftText = itemLeft.ToString();
                        int itemWidth = hs_Panel3.Width + sizePadding;
                        string itemWidthText = itemWidth.ToString();
                        int itemHeight = hs_Panel3.Height + sizePadding;
                        string itemHeightText = itemHeight.ToString();
                        string itemMarkup = string.Concat(new string[]
                        {
                            "<div id=\"",
                            itemId,
                            "\" class=\"js coin-slider-item\" style=\"border:1px solid;position:absolute;\"><img src=\"",
                            itemId,
                            hintMarkup,
                            "\"  style=\"position:absolute;top:",
                            topText,
                            "px;left:",
                            leftText,
                            "px;height:",
                            itemHeightText,
                            "px;width:",
                            itemWidthText,
                            "px\" ></div>"
                        });
                        this.ItemsMarkup += itemMarkup;
                        itemNumber++;
                    }
                }
            }
            this.ItemsMarkup += "</div>";
            itemNumber = 1;
            foreach (Control control4 in canvas.Controls)
            {
                if (control4 is HS_Panel)
                {
                    HS_Panel hs_Panel4 = control4 as HS_Panel;
                    if (PlainText(hs_Panel4.DetailsText).Length > 0)
                    {
                        // Each span's id is the matching div id plus _html_element. It holds the
                        // raw DetailsText, hidden, so the details keep their markup.
                        string elementId = "coin_slider_item_0_dtl_" + itemNumber.ToString();
                        this.ItemsMarkup = this.ItemsMarkup + "<span id=\"" + elementId + "_html_element\" style=\"display:none;position:absolute;\" > ";
                        this.ItemsMarkup = this.ItemsMarkup + hs_Panel4.DetailsText + "</span>";
                        itemNumber++;
                    }
                }
            }
            // Closes the cell, table and wrapper div opened in PageMarkup.
            this.ItemsMarkup += "</td></tr></table></div></form>";
        }
        /// <summary>
        /// Writes three files into the output folder: projectName.html with the assembled page,
        /// projectName.jpg from image, and projectName_tmp_with_base64.htm, a copy in which image
        /// sources are inlined. The wait cursor stays on until the last file is written.
        /// </summary>
        private void SavePage(object sender, EventArgs e, Bitmap image)
        {
            this.Cursor = Cursors.WaitCursor;
            // The default folder is DataDirectory\projectName. A non-blank PROJECT_FOLDER on the project
            // row replaces it.
            string outputFolder = this.DataDirectory + "\\" + this.projectName;
            // Moves the binding source onto the project's row, found by projName. Find returns -1
            // for an absent name, and the position is then used as a list index, so the row must
            // exist.
            this.ProjectBindingSource.Position = this.ProjectBindingSource.Find("projName", this.projectName);
            DataRowView dataRowView = (DataRowView)this.ProjectBindingSource.List[this.ProjectBindingSource.Position];
            if (dataRowView["PROJECT_FOLDER"] != DBNull.Value && dataRowView["PROJECT_FOLDER"].ToString().Trim().Length > 0)
            {
                outputFolder = dataRowView["PROJECT_FOLDER"].ToString().Trim();
            }
            // If the folder cannot be created, the exception text is shown, the cursor is restored
            // and nothing is written.
            if (!Directory.Exists(outputFolder))
            {
                try
                {
                    Directory.CreateDirectory(outputFolder);
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.ToString());
                    return;
                }
            }
            string header = "<!doctype html>\r\n\t\t\t\t<html><head><link href=\"coin-slider-style.css\" rel=\"stylesheet\" type=\"text/css\" />";
            header = header + "\r\n\t\t\t\t<title>" + this.HtmlTitleTextBox.Text.Trim() + "</title>";
            header += "\r\n\t\t\t\t<script>";
            header += "\r\n\t\t\t\twindow.old = false;\r\n\t\t\t\twindow.logs = false;\r\n\t\t\t\twindow.coin_slider_id=Math.random();\r\n\t\t\t\t";
            // window.clss starts with exactly the text clss = ['link" that a later Replace looks
            // for. The extra array entries and the embedded jQuery are therefore added only to the
            // base64 copy.
            string scriptTail = "window.clss = ['link\" : [function(event){window.close();},{\"coin_slider_item_1\":1},\"\",\"\"]];\r\n\t\t\t\t";
            scriptTail += "window.close_btn=[0];\r\n\t\t\t\twindow.coin_slider_opts = {\r\n\t\t\t\t\t\t\t\t";
            scriptTail += "\r\n\t\t\t\t\t\t\t\t};\r\n\t\t\t\t</script>";
            scriptTail += "<script type=\"text/javascript\">";
            scriptTail += "</script>";
            string footer = "</body></html>";
            // The page is joined in this order: head, PageMarkup, script, ItemsMarkup, footer.
            string page = string.Concat(new string[]
            {
                header,
                this.PageMarkup,
                scriptTail,
                this.ItemsMarkup,
                footer
            });
            string pagePath = outputFolder + "\\" + this.projectName + ".html";
            File.WriteAllText(pagePath, page);
            // Saved through a file stream, so the backslash path maps the same way as the page's.
            using (FileStream jpg = File.Create(outputFolder + "\\" + this.projectName + ".jpg"))
            {
                image.Save(jpg, ImageFormat.Jpeg);
            }
            // From here on only the copy named embedded changes; the .html file has already been
            // written from page.
            string fileData = ImageToBase64(image, ImageFormat.Jpeg);
            string imageInput = "<input type=checkbox class=\"random\" data-src=\"";
            imageInput += fileData;
            imageInput += "\" style=\"display:none\"/> ";
            string embedded = page;
            // A checkbox input pointing at images/0_<projectName> is swapped for a hidden one
            // carrying the project image as base64. If the page lacks that exact text, Replace
            // leaves it unchanged.
            string newValue = "<input type=checkbox class=\"random\" data-src=\"images/0_" + this.projectName + "\" checked=\"checked\" />";
            embedded = embedded.Replace(newValue, imageInput);
            // Inlining runs only when this wrapper span is present, and every search below starts
            // from it.
            int position = embedded.IndexOf("<span id=coin_slider_wrapper style=\"float:left;\">", 0);
            if (position != -1)
            {
                int passes = 0;
                // The scan is entered when a link follows the wrapper. Failing that, it is entered
                // when the next data-src value ends in .png or .jpg, all lower case or all upper
                // case.
                int next = embedded.IndexOf("<a href=\"", position);
                if (next == -1)
                {
                    next = embedded.IndexOf("data-src=\"", position);
                    if (next != -1)
                    {
                        int end = embedded.IndexOf("\"", next + 10);
                        string source = embedded.Substring(next, end - next);
                        string extension = source.Substring(source.Length - 4, 4);
                        if (extension == ".PNG" || extension == ".png" || extension == ".JPG" || extension == ".jpg")
                        {
                            position = next;
                        }
                        else
                        {
                            next = -1;
                        }
                    }
                }
                // Each pass takes the next data-src value after position. If that path names an
                // existing file, the file is loaded, re-encoded as JPEG base64, and every
                // occurrence of the path in the copy is replaced.
                while (next != -1)
                {
                    position = embedded.IndexOf("data-src=\"", position) + 10;
                    int end = embedded.IndexOf("\"", position);
                    string source = embedded.Substring(position, end - position);
                    if (File.Exists(source))
                    {
                        FileInfo fileInfo = new FileInfo(source);
                        using (FileStream stream = fileInfo.OpenRead())
                        using (Bitmap picture = new Bitmap(stream))
                        {
                            fileData = ImageToBase64(picture, ImageFormat.Jpeg);
                        }
                        // The data-URI media type is taken from the path's last three characters.
                        string prefix = "data:image/" + source.Substring(source.Length - 3, 3) + ";base64,";
                        imageInput = prefix + fileData;
                        embedded = embedded.Replace(source, imageInput);
                        // Skips past the inserted data, so the next search starts after this value
                        // rather than inside the base64 text.
                        position += imageInput.Length;
                    }
                    // Continues on the same test as at entry: another link, or a data-src ending
                    // in one of the four image extensions.
                    next = embedded.IndexOf("<a href=\"", position);
                    if (next == -1)
                    {
                        next = embedded.IndexOf("data-src=\"", position);
                        if (next != -1)
                        {
                            end = embedded.IndexOf("\"", next + 10);
                            source = embedded.Substring(next, end - next);
                            string extension = source.Substring(source.Length - 4, 4);
                            if (!(extension == ".PNG") && !(extension == ".png") && !(extension == ".JPG") && !(extension == ".jpg"))
                            {
                                next = -1;
                            }
                        }
                    }
                    // Stops after 501 passes even if links keep being found.
                    if (++passes > 500)
                    {
                        break;
                    }
                }
            }
            // replacement begins with oldValue, so the Replace in effect inserts the extra entries
            // and the window.file line right after it.
            string oldValue = "clss = ['link\"";
            string replacement = "clss = ['link\"";
            replacement += ",[null,{\"coin_slider_item_1\":0},\"100%\",\"100%;background-color:#d5d3d3\"],0,\"nm\"];\r\n\t\t\t\t";
            // The jQuery resource text is placed inside a double-quoted script string.
            string jquery = hoverCraft.Properties.Resources.JQuery;
            replacement = replacement + "window.file = [\"" + jquery + "\"];\r\n\t\t\t\t";
            embedded = embedded.Replace(oldValue, replacement);
            // Above 5,000,000 characters, the placeholder image points at images/empty.jpg. From
            // 1,000,001 to 5,000,000, it also gets a bevel class and data-image settings. At
            // 1,000,000 or less, it is left alone.
            if (embedded.Length > 5000000)
            {
                embedded = embedded.Replace("img src=\"images/0_0.jpg", "img src=\"images/empty.jpg");
            }
            else if (embedded.Length > 1000000)
            {
                embedded = embedded.Replace("img src=\"images/0_0.jpg", "img class=\"bevel\" data-image=\"slice={15,15,15,15},fx=flip/acid/cube,radial=true,delay=1000,caption=none,comments=off\" src='images/empty.jpg'");
            }
            string path = outputFolder + "\\" + this.projectName + "_tmp_with_base64.htm";
            File.WriteAllText(path, embedded);
            this.Cursor = Cursors.Default;
            MessageBox.Show("SUCCESSFULLY CONVERTED DIV ABSOLUTE TO GALLERY WIDGET!", "SUCCESS");
        }
        /// <summary>
        /// Saves the image in the given format into memory and returns the bytes as standard base64
        /// with no data: prefix; callers add any prefix they need.
        /// </summary>
        public string ImageToBase64(Image image, ImageFormat format)
        {
            string result;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, format);
                byte[] inArray = memoryStream.ToArray();
                string text = Convert.ToBase64String(inArray);
                result = text;
            }
            return result;
        }
        /// <summary>
        /// True only for OperationalStatus.Up; Down, Testing, Dormant and every other status count
        /// as not up.
        /// </summary>
        private static bool IsInterfaceUp(NetworkInterface networkInterface)
        {
            return networkInterface.OperationalStatus == OperationalStatus.Up;
        }
    }
}
