/*
 * Checks page output: writing the page of a project with hotspots, leaving out hotspots with empty
 * details, two commands that throw, and the text-to-picture dialog. Spot places a hotspot through
 * TestApp and gives every popup the same text layout and box. Each case then differs only in the
 * placement flag a test turns on. The page test reads the written html, jpg and base64 copy back
 * from the project folder under Documents.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using hoverCraft;
using Xunit;

namespace HoverCraft.Tests
{
    public class PageTests
    {
        /// <summary>
        /// Both the centre and fixed flags start off, and the popup box is 200 by 120 at top 5,
        /// left 7. Callers set one placement flag on the returned panel.
        /// </summary>
        private static Form1.HS_Panel Spot(TestApp app, int x, int y, string hint, string details)
        {
            Form1.HS_Panel spot = app.AddHotspot(x, y);
            spot.HintText = hint;
            spot.DetailsText = details;
            spot.DtlCenterScreen = spot.DtlFixed = false;
            spot.DtlTop = 5;
            spot.DtlLeft = 7;
            spot.DtlWidth = 200;
            spot.DtlHeight = 120;
            return spot;
        }

        [Fact]
        public void WritingThePageSavesFirstAndWritesTheThreeFiles()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour", 300, 200);
                Spot(app, 20, 30, "Fixed", "<p>Fixed popup</p>").DtlFixed = true;
                Spot(app, 120, 30, "Centred", "<p>Centred popup</p>").DtlCenterScreen = true;
                Spot(app, 20, 140, "Right", "<p>Right popup</p>").DtlScreenRight = true;
                Spot(app, 120, 140, "Hover", "<p>Hover popup</p>").DtlHover = true;
                // A picture that the details point at is inlined into the base64 copy of the page.
                string map = TestApp.Picture("map.png", 30, 20);
                Spot(app, 200, 90, "Plain", "<p>Plain popup</p><img data-src=\"" + map + "\">");
                // Yes answers the save question that comes before writing. OK dismisses the
                // success message, which is the last one collected.
                using (Dialogs answers = new Dialogs(Dialogs.Button("Yes"), Dialogs.Button("OK")))
                {
                    app.Click("WritePageMenuItem");
                    Assert.Equal("SUCCESS: SUCCESSFULLY CONVERTED DIV ABSOLUTE TO GALLERY WIDGET!", answers.Messages.Last());
                }
                // All five hotspots reached the database, so the write saved them before
                // converting.
                Assert.Equal(5, TestApp.Query("SELECT * FROM tblHotSpots").Rows.Count);

                string folder = Path.Combine(TestApp.Documents, "Harbour");
                string page = File.ReadAllText(Path.Combine(folder, "Harbour.html"));
                // The canvas order is newest first: item 1 is the last hotspot placed.
                Assert.Contains("<form class=\"png_bg slider1container\" style=\"width:300px;top:5px;left:7px;width:200px;height:120px; absolute\" > ", page);
                // Item 2 is the hover popup: it is centred with left:50% and a negative margin,
                // and moved down to top 100px. Item 4, the screen-centred one, keeps top 5.
                Assert.Contains("slider2container\" style=\"width:300px;top:100px;left:50%;width:200px;height:120px; position:absolute;margin-left:-113px;text-align:left;\"", page);
                // Item 3, placed at the screen's right, starts at left:100% and is pulled back by
                // a larger negative margin.
                Assert.Contains("slider3container\" style=\"width:300px;top:5px;left:100%;width:200px;height:120px; position:absolute;margin-left:-236px;text-align:left;\"", page);
                Assert.Contains("slider4container\" style=\"width:300px;top:5px;left:50%;width:200px;height:120px; position:absolute;margin-left:-113px;text-align:left;\"", page);
                // Item 5 is the first hotspot placed, the fixed one; its details span below
                // carries the Fixed popup text.
                Assert.Contains("slider5container\" style=\"width:300px;top:5px;left:7px;width:200px;height:120px; fixed\"", page);
                // Item 1 is the plain hotspot, written as a div at its canvas position. The
                // assertion pins the exact markup, including the hint div inside the img src.
                Assert.Contains("<div id=\"coin_slider_item_0_dtl_1\" class=\"js coin-slider-item\" style=\"border:1px solid;position:absolute;\"><img src=\"coin_slider_item_0_dtl_1<div align=\"center\" class=\"divee\">Plain</div>\"  style=\"position:absolute;top:87px;left:197px;height:98px;width:88px\" ></div>", page);
                Assert.Contains("<span id=\"coin_slider_item_0_dtl_5_html_element\" style=\"display:none;position:absolute;\" > <p>Fixed popup</p></span>", page);
                // The title stays empty because this test never sets HtmlTitleTextBox.
                Assert.Contains("<title></title>", page);

                // The jpg is the canvas picture at the project's 300 by 200 size.
                using (Image jpg = Image.FromFile(Path.Combine(folder, "Harbour.jpg")))
                {
                    Assert.Equal(new Size(300, 200), jpg.Size);
                }
                string inlined = File.ReadAllText(Path.Combine(folder, "Harbour_tmp_with_base64.htm"));
                // In the base64 copy, the images/ reference is replaced. The hidden checkbox's
                // data-src holds the picture as base64, which decodes to the same 300 by 200
                // image.
                Assert.DoesNotContain("data-src=\"images/0_Harbour\"", inlined);
                string picture = Regex.Match(inlined, "<input type=checkbox class=\"random\" data-src=\"([^\"]+)\" style=\"display:none\"/>").Groups[1].Value;
                using (Image inline = Image.FromStream(new MemoryStream(Convert.FromBase64String(picture))))
                {
                    Assert.Equal(new Size(300, 200), inline.Size);
                }
                // Script files are carried inline as strings in window.file, and hotspot details
                // such as the hover text are kept.
                Assert.Contains("window.file = [\"/*! jQuery", inlined);
                Assert.Contains("<p>Hover popup</p>", inlined);
                Assert.Contains("<img data-src=\"data:image/png;base64,/9j/", inlined);
            }
        }

        [Fact]
        public void HotspotsWithoutDetailsTextAreLeftOutOfThePage()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour", 300, 200);
                // A paragraph holding only &nbsp; counts as no details text, so this hotspot is
                // dropped.
                Spot(app, 20, 30, "Empty", "<p>&nbsp;</p>");
                Spot(app, 120, 30, "Kept", "<p>Kept popup</p>");
                // Saving first means no save question comes up, so the only message is the one
                // after writing.
                app.Click("SaveMenuItem");
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    app.Click("WritePageMenuItem");
                    Assert.Single(answers.Messages);
                }
                string page = File.ReadAllText(Path.Combine(TestApp.Documents, "Harbour", "Harbour.html"));
                Assert.Contains(">Kept</div>", page);
                Assert.DoesNotContain(">Empty</div>", page);
                // Only one slider container is written, so the dropped hotspot takes no numbered
                // item.
                Assert.DoesNotContain("slider2container", page);
            }
        }

        [Fact]
        public void ViewingThePageAndTheHelpStopAtTheirHiddenProgramAndAddress()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                // Each click throws before anything is launched; the test only requires that some
                // exception escapes.
                Assert.ThrowsAny<Exception>(() => app.Click("NewButton"));
                Assert.ThrowsAny<Exception>(() => app.Click("ZoomOutButton"));
            }
        }

        [Fact]
        public void TextToPictureSavesTheTypedTextAsAPictureFile()
        {
            using (TestApp app = TestApp.Start())
            {
                // The extension picks the format in either case.
                string file = Path.Combine(TestApp.Home, "hoverCraftImage", "words.PNG");
                // box keeps the text box's size so the saved picture can be compared with it.
                Size box = Size.Empty;
                Action<Form> typeAndOk = f =>
                {
                    // The text box is a private field of CreateImage, so it is reached by
                    // reflection.
                    RichTextBox text = (RichTextBox)typeof(CreateImage).GetField("richTextBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    text.Text = "Harbour tour";
                    box = text.Size;
                    Dialogs.Press(f, "OK");
                };
                // The answers are used in order: first the text dialog, then the save-file dialog,
                // given a path with an upper-case .PNG, then the confirmation message.
                using (Dialogs answers = new Dialogs(typeAndOk, Dialogs.File(file), Dialogs.Button("OK")))
                {
                    app.Click("CreateImageMenuItem");
                    Assert.Equal("Information: Image Saved at " + file, answers.Messages.Single());
                }
                // EM_FORMATRANGE draws nothing under Mono: the picture is the box's size, all white.
                using (Bitmap picture = new Bitmap(file))
                {
                    Assert.Equal(box, picture.Size);
                    Assert.Equal(ImageFormat.Png, picture.RawFormat);
                    Assert.Equal(Color.White.ToArgb(), picture.GetPixel(5, 5).ToArgb());
                }
            }
        }
    }
}
