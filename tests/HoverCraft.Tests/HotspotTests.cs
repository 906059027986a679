/*
 * Drives the hotspot editor's form through TestApp and checks what the user would see and what
 * gets stored. Each test starts a fresh app in a using block and usually creates a project. It
 * then places hotspots by clicking the canvas and raises mouse, key and click events straight on
 * the controls. Controls and private members are looked up by their names as strings, so a renamed
 * member shows up only when the test runs. Steps that open a modal dialog run inside a Dialogs
 * scope that is given the button to press; its Messages list the texts that were shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using hoverCraft;
using SpiceLogic.WinHTMLEditor.WinForm;
using Xunit;

namespace HoverCraft.Tests
{
    public class HotspotTests
    {
        /// <summary>
        /// The handles are read from the form's ResizeHandles member. The tests rely on three
        /// indexes: 0 is the top-left handle, 4 grows width and height from the bottom-right, and 8
        /// moves the whole hotspot.
        /// </summary>
        private static Form1.resizeHSHandle[] Handles(TestApp app)
        {
            return app.Get<Form1.resizeHSHandle[]>("ResizeHandles");
        }

        /// <summary>
        /// WinFormHtmlEditor keeps its text box in the private field textBox. Reflection reaches it
        /// so tests can set the caret and raise key events on it directly. If that field is
        /// renamed, GetField returns null and the call throws a NullReferenceException.
        /// </summary>
        private static TextBox EditorBox(TestApp app)
        {
            return (TextBox)typeof(WinFormHtmlEditor).GetField("textBox", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(app.Get<WinFormHtmlEditor>("htmlEditor"));
        }

        /// <summary>
        /// A new hotspot takes the default 90 by 100 size, which matches the "90,100" NewHSsize
        /// setting. It is selected, so every handle is visible, and the canvas cursor goes back to
        /// the default.
        /// </summary>
        [Fact]
        public void AHotspotIsPlacedAtTheClickInTheDefaultSizeAndSelected()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel spot = app.AddHotspot(40, 50);
                // Clicking at (40,50) puts the hotspot's top-left corner exactly at the click,
                // with no offset.
                Assert.Equal(new Rectangle(40, 50, 90, 100), spot.Bounds);
                Assert.Same(spot, app.Hotspots.Single());
                // A hotspot that has never been saved has ID -1 and NeedsSaving set.
                Assert.Equal(-1, spot.ID);
                Assert.True(spot.NeedsSaving);
                Assert.All(Handles(app), h => Assert.True(h.Visible));
                Assert.Equal(Cursors.Default, app.Canvas.Cursor);
            }
        }

        /// <summary>
        /// One click on a hotspot selects it. A click on empty canvas clears the selection. A
        /// left-button drag on empty canvas moves the picture itself.
        /// </summary>
        [Fact]
        public void ClicksSelectAndDeselectAndDragThePicture()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel first = app.AddHotspot(20, 30);
                app.AddHotspot(200, 30);
                app.ClickCanvas(25, 35);
                Assert.Same(first, app.Selected);
                Label coordinates = app.Get<Label>("ColorHintLabel");
                // The label lists left, top, height and width in that order: 20, 30, 100 and 90
                // for this hotspot.
                Assert.Equal("20 <-LT  >-RT-> 30 <-TP TOP ^ 100 v-BT-> 90", coordinates.Text);
                // The top-left handle sits 6 pixels left of the hotspot, because 20 - 8 + 2 gives
                // 14.
                Assert.Equal(first.Left - 8 + 2, Handles(app)[0].Left);

                app.ClickCanvas(150, 250);
                Assert.Null(app.Selected);
                Assert.All(Handles(app), h => Assert.False(h.Visible));

                // Dragging from (150,250) to (170,265) moves by (20,15), so the canvas ends up at
                // (20,15).
                TestApp.Raise(app.Canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 150, 250, 0));
                TestApp.Raise(app.Canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 170, 265, 0));
                TestApp.Raise(app.Canvas, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 170, 265, 0));
                Assert.Equal(new Point(20, 15), app.Canvas.Location);
                // A drag that would bring the picture within 2 pixels of the edge moves nothing.
                TestApp.Raise(app.Canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 150, 250, 0));
                // Here the drag is not ended with a mouse-up. The move by (-50,-50) is refused
                // while the button is still down.
                TestApp.Raise(app.Canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100, 200, 0));
                Assert.Equal(new Point(20, 15), app.Canvas.Location);
            }
        }

        /// <summary>
        /// Dragging handle 4 changes only width and height, and the top-left corner stays at
        /// (40,50).
        /// </summary>
        [Fact]
        public void HandlesResizeTheSelectedHotspotDownToTheMinimumSize()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel spot = app.AddHotspot(40, 50);
                Form1.resizeHSHandle corner = Handles(app)[4];
                TestApp.Raise(corner, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                TestApp.Raise(corner, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 12, 22, 0));
                TestApp.Raise(corner, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 12, 22, 0));
                // The drag of (12,22) gives 100 by 120, not 102 by 122. On each axis the size
                // grows 2 pixels less than the mouse moved.
                Assert.Equal(new Rectangle(40, 50, 100, 120), spot.Bounds);
                // After the resize the handles follow the new edge: handle 4 sits 2 pixels inside
                // the right side.
                Assert.Equal(spot.Right - 2, Handles(app)[4].Left);

                // The top-left handle dragged past the opposite corner leaves the minimum size.
                Form1.resizeHSHandle topLeft = Handles(app)[0];
                TestApp.Raise(topLeft, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                TestApp.Raise(topLeft, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 150, 150, 0));
                TestApp.Raise(topLeft, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 150, 150, 0));
                // 12 by 12 is the smallest size a hotspot keeps. The arrow-key test stops at the
                // same limit.
                Assert.Equal(new Size(12, 12), spot.Size);

                // The centre handle moves the hotspot.
                Form1.resizeHSHandle centre = Handles(app)[8];
                Point before = spot.Location;
                TestApp.Raise(centre, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                TestApp.Raise(centre, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 24, 15, 0));
                TestApp.Raise(centre, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 24, 15, 0));
                // The centre handle changes only the location. The size stays at the minimum it
                // was given above.
                Assert.NotEqual(before, spot.Location);
                Assert.Equal(new Size(12, 12), spot.Size);
            }
        }

        /// <summary>
        /// Ctrl with an arrow moves the selected hotspot one pixel at a time. Alt with an arrow
        /// resizes it one pixel at a time.
        /// </summary>
        [Fact]
        public void ArrowKeysMoveAndResizeWithinTheCanvasAndMinimumSize()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour", 400, 300);
                Form1.HS_Panel spot = app.AddHotspot(7, 7);
                // CmdKey reports true when the form has handled the key.
                Assert.True(app.CmdKey(Keys.Control | Keys.Left));
                Assert.Equal(6, spot.Left);
                // A second Ctrl+Left leaves the hotspot at 6, and two Ctrl+Up stop the top at 6
                // too. Left and top edges stop at 6 pixels.
                app.CmdKey(Keys.Control | Keys.Left);
                app.CmdKey(Keys.Control | Keys.Up);
                app.CmdKey(Keys.Control | Keys.Up);
                Assert.Equal(new Point(6, 6), spot.Location);
                app.CmdKey(Keys.Control | Keys.Right);
                app.CmdKey(Keys.Control | Keys.Down);
                Assert.Equal(new Point(7, 7), spot.Location);

                // Alt+Right and Alt+Down each add one pixel, so the size goes from 90 by 100 to 91
                // by 101.
                app.CmdKey(Keys.Alt | Keys.Right);
                app.CmdKey(Keys.Alt | Keys.Down);
                Assert.Equal(new Size(91, 101), spot.Size);
                // A hundred steps would take the size well below zero, but it stops at the 12 by
                // 12 minimum.
                for (int i = 0; i < 100; i++)
                {
                    app.CmdKey(Keys.Alt | Keys.Left);
                    app.CmdKey(Keys.Alt | Keys.Up);
                }
                Assert.Equal(new Size(12, 12), spot.Size);

                // The right and bottom edges stop 8 pixels inside the canvas.
                Rectangle corner = new Rectangle(app.Canvas.Width - 8 - 90, app.Canvas.Height - 8 - 100, 90, 100);
                // The bounds are set directly so the hotspot starts flush against the right and
                // bottom limits.
                spot.Bounds = corner;
                app.CmdKey(Keys.Control | Keys.Right);
                app.CmdKey(Keys.Control | Keys.Down);
                app.CmdKey(Keys.Alt | Keys.Right);
                app.CmdKey(Keys.Alt | Keys.Down);
                Assert.Equal(corner, spot.Bounds);
            }
        }

        /// <summary>
        /// The order of app.Hotspots is the order that Next follows. Three presses starting from
        /// the first hotspot go to the second, then the third, and wrap back to the first.
        /// </summary>
        [Fact]
        public void NextSelectsTheFollowingHotspotAndWraps()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                app.AddHotspot(20, 30);
                app.AddHotspot(150, 30);
                app.AddHotspot(280, 30);
                var order = app.Hotspots;
                // The click lands 5 pixels inside the first hotspot so that it selects that
                // hotspot.
                app.ClickCanvas(order[0].Left + 5, order[0].Top + 5);
                app.Click("NextHotSpotMenuItem");
                Assert.Same(order[1], app.Selected);
                app.Click("NextHotSpotMenuItem");
                app.Click("NextHotSpotMenuItem");
                Assert.Same(order[0], app.Selected);
                // The hotspot reached by wrapping shows its handles, just like one selected by a
                // click.
                Assert.True(Handles(app)[0].Visible);
            }
        }

        /// <summary>
        /// The copy becomes the selected hotspot. It keeps the source's size, hint, details,
        /// colour, hover flag and details width, but it is a new, unsaved object.
        /// </summary>
        [Fact]
        public void CopyPlacesTheSameHotspotBesideTheSelectedOne()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel spot = app.AddHotspot(20, 30);
                spot.Size = new Size(60, 40);
                spot.HintText = "Boat house";
                spot.DetailsText = "<p>Built 1902</p>";
                spot.PenClr = Color.Lime;
                spot.DtlHover = true;
                spot.DtlWidth = 300;
                app.Click("CopyHotSpotMenuItem");
                Form1.HS_Panel copy = app.Selected;
                Assert.NotSame(spot, copy);
                // The copy sits beside the source with the same top. Its left is the source's left
                // plus its width plus a 10-pixel gap: 20 + 60 + 10 = 90.
                Assert.Equal(new Rectangle(90, 30, 60, 40), copy.Bounds);
                Assert.Equal(new object[] { "Boat house", "<p>Built 1902</p>", Color.Lime, true, 300, -1 },
                    new object[] { copy.HintText, copy.DetailsText, copy.PenClr, copy.DtlHover, copy.DtlWidth, copy.ID });
                Assert.True(copy.NeedsSaving);
                app.Click("SaveMenuItem");
                // Saving writes both hotspots, so two rows carry the copied hint.
                Assert.Equal(2, TestApp.Query("SELECT * FROM tblHotSpots WHERE hs_hint = 'Boat house'").Rows.Count);
            }
        }

        /// <summary>
        /// Deleting a hotspot that was never saved only takes it off the canvas. Deleting a stored
        /// hotspot also removes its row from tblHotSpots.
        /// </summary>
        [Fact]
        public void DeleteRemovesUnsavedHotspotsFromTheCanvasAndStoredOnesFromTheDatabase()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                app.AddHotspot(20, 30);
                app.Click("SaveMenuItem");
                app.AddHotspot(200, 30);
                // The click on HintLabel deletes the selected hotspot, which is the unsaved one
                // added last. The saved row stays in the table.
                app.Click("HintLabel");
                Assert.Single(app.Hotspots);
                Assert.Single(TestApp.Query("SELECT * FROM tblHotSpots").Rows);

                // After Reopen the remaining hotspot at (20,30) is selected with a click, and the
                // click on LogoBox deletes it together with its row.
                app.Reopen();
                app.ClickCanvas(25, 35);
                app.Click("LogoBox");
                Assert.Empty(app.Hotspots);
                Assert.Empty(TestApp.Query("SELECT * FROM tblHotSpots").Rows);
            }
        }

        /// <summary>
        /// New hotspots start red. The ColorPicker's colour is set before the dialog is answered
        /// with OK, so that colour is the one applied.
        /// </summary>
        [Fact]
        public void ColourGoesToTheSelectedHotspotOrToAllAndTheDefault()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel first = app.AddHotspot(20, 30);
                Form1.HS_Panel second = app.AddHotspot(200, 30);
                app.Get<ColorDialog>("ColorPicker").Color = Color.Blue;
                using (new Dialogs(Dialogs.Button("OK")))
                {
                    // The click on CloseLabel colours only the selected hotspot, which is the
                    // second one because adding a hotspot selects it.
                    app.Click("CloseLabel");
                }
                Assert.Equal(new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() }, new[] { first, second }.Select(h => h.PenClr.ToArgb()));

                app.Get<ColorDialog>("ColorPicker").Color = Color.Green;
                using (new Dialogs(Dialogs.Button("OK")))
                {
                    // The click on PositionLabel colours every hotspot and also changes the
                    // default. The hotspot added afterwards is green as well, so Distinct leaves a
                    // single colour.
                    app.Click("PositionLabel");
                }
                app.AddHotspot(20, 200);
                Assert.Equal(new[] { Color.Green.ToArgb() }, app.Hotspots.Select(h => h.PenClr.ToArgb()).Distinct());
            }
        }

        /// <summary>
        /// The hint box edits the selected hotspot's hint. It shows that hint again when the
        /// hotspot is selected once more, and each hint is saved with its own row.
        /// </summary>
        [Fact]
        public void TheHintIsKeptPerHotspotAndSaved()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel first = app.AddHotspot(20, 30);
                TextBox hint = app.Get<TextBox>("HintTextBox");
                app.Click("HintTextBox");
                hint.Text = "Boat house";
                // Leaving the hint box validates it.
                app.Get<Button>("ApplyButton2").Focus();
                // Pumping messages lets the focus change and the validation it triggers run before
                // the next hotspot is added.
                TestApp.Pump();
                Form1.HS_Panel second = app.AddHotspot(200, 30);
                Assert.Equal("Boat house", first.HintText);
                Assert.Equal("", second.HintText);
                app.ClickCanvas(25, 35);
                Assert.Equal("Boat house", hint.Text);
                app.Click("SaveMenuItem");
                // The rows are told apart by hs_left, the left edge each hotspot was placed at.
                Assert.Equal("Boat house", TestApp.Query("SELECT hs_hint FROM tblHotSpots WHERE hs_left = 20").Rows[0][0]);
                Assert.Equal("", TestApp.Query("SELECT hs_hint FROM tblHotSpots WHERE hs_left = 200").Rows[0][0]);
            }
        }

        /// <summary>
        /// Entering the details editor puts the form into editing mode.
        /// </summary>
        [Fact]
        public void TheDetailsEditorSelectsWordsInsertsTheCreditAndStopsAtItsHiddenMarkers()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                WinFormHtmlEditor editor = app.Get<WinFormHtmlEditor>("htmlEditor");
                Form1.HS_Panel spot = app.AddHotspot(20, 30);
                TestApp.Raise(editor, "OnEnter", EventArgs.Empty);
                Assert.True(app.Get<bool>("IsEditing"));

                TextBox box = EditorBox(app);
                editor.BodyHtml = "one two\nthree four";
                // Position 9 lies inside "three", past "one two" and the line break. Caret indexes
                // leave line breaks out, so EditorCaret counts the word's letters after the 7
                // characters of "one two".
                box.SelectionStart = 9;
                app.Call("SelectWordAtCaret", editor, null);
                Assert.Equal("three", box.SelectedText);
                // With no text there is no word under the caret: nothing is selected.
                editor.BodyHtml = "";
                // With no text, GetCaretIndex clamps Math.Min(0, -1) up to 0. SelectWordAtCaret
                // then finds no word and leaves the selection empty.
                app.Call("SelectWordAtCaret", editor, null);
                Assert.Equal("", box.SelectedText);
                editor.BodyHtml = "one two\nthree four";

                box.SelectionStart = box.TextLength;
                box.SelectionLength = 0;
                // The BodyStyle item's click reaches the form through EditorToolbarOverrider's
                // BodyStyleButtonClicked event. With the caret at the end, "Credit:" is added
                // there.
                editor.ToolbarItemOverrider.ToolbarItems.BodyStyle.PerformClick();
                Assert.EndsWith("Credit:", editor.BodyHtml);

                // The details are cut from the document between two hidden markers, which are
                // blank here: the first seven characters of the document are kept.
                TestApp.Raise(editor, "OnValidated", EventArgs.Empty);
                Assert.Equal(editor.DocumentHtml.Substring(0, 7), spot.DetailsText);

                // F7 looks a toolbar item up by a hidden name and finds none.
                Assert.Throws<NullReferenceException>(() => TestApp.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.F7)));
            }
        }

        /// <summary>
        /// The editor's KeyDown event lets a handler set Cancel, and OnTextBoxKeyDown turns that
        /// into SuppressKeyPress. Outside editing mode, even a plain letter is stopped.
        /// </summary>
        [Fact]
        public void KeysInTheEditorAreCancelledOutsideEditing()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                KeyEventArgs key = new KeyEventArgs(Keys.A);
                TestApp.Raise(EditorBox(app), "OnKeyDown", key);
                Assert.True(key.SuppressKeyPress);
            }
        }

        /// <summary>
        /// Fixed, screen right, hover and centre screen are exclusive choices for the selected
        /// hotspot's details window. Choosing one clears the other three flags.
        /// </summary>
        [Fact]
        public void DetailsOptionsAreOneAtATimeAndAllCentreScreenOverridesThem()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel spot = app.AddHotspot(20, 30);
                TestApp.Raise(app.Get<WinFormHtmlEditor>("htmlEditor"), "OnEnter", EventArgs.Empty);
                // Entering the editor is what enables the Details menu.
                Assert.True(app.Get<ToolStripMenuItem>("DetailsMenu").Enabled);
                app.Get<ToolStripMenuItem>("DetailsMenu").ShowDropDown();
                app.Get<ToolStripMenuItem>("DetailsMenu").HideDropDown();
                // A new hotspot starts with its details shown in the centre of the screen.
                Assert.True(app.Get<ToolStripMenuItem>("CenterScreenMenuItem").Checked);

                app.Click("FixedMenuItem");
                Assert.Equal(new[] { true, false, false, false }, new[] { spot.DtlFixed, spot.DtlCenterScreen, spot.DtlHover, spot.DtlScreenRight });
                app.Click("ScreenRightMenuItem");
                Assert.Equal(new[] { false, false, false, true }, new[] { spot.DtlFixed, spot.DtlCenterScreen, spot.DtlHover, spot.DtlScreenRight });
                // Hover is offered only while "all centre screen" is off.
                app.Get<ToolStripMenuItem>("AllCenterScreenMenuItem").Checked = false;
                app.Click("HoverMenuItem");
                Assert.Equal(new[] { false, false, true, false }, new[] { spot.DtlFixed, spot.DtlCenterScreen, spot.DtlHover, spot.DtlScreenRight });

                // Turning on "all centre screen" moves the hotspot to centre screen, clears its
                // hover flag and disables the Hover item.
                app.Click("AllCenterScreenMenuItem");
                Assert.True(spot.DtlCenterScreen);
                Assert.False(spot.DtlHover);
                Assert.False(app.Get<ToolStripMenuItem>("HoverMenuItem").Enabled);
            }
        }

        /// <summary>
        /// The window-size buttons lay out the details panel from the hotspot's DtlHeight and
        /// DtlWidth. The splitter and ToolbarPanel drags then change the same sizes by hand.
        /// </summary>
        [Fact]
        public void DetailsWindowSizeButtonsAndSplitters()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel spot = app.AddHotspot(20, 30);
                spot.DtlHeight = 150;
                spot.DtlWidth = 200;
                Panel details = app.Get<Panel>("StatusPanel");
                Panel hint = app.Get<Panel>("HandlePanel");
                int total = hint.Width + app.Get<WinFormHtmlEditor>("htmlEditor").Width;
                app.Click("NextButton");
                // The details panel gets the stored height plus the splitter: 150 + the splitter's
                // height.
                Assert.Equal(150 + app.Get<Splitter>("MainSplitter").Height, details.Height);
                // The editor side gets DtlWidth + 28, so the hint panel keeps the rest: total -
                // (200 + 28).
                Assert.Equal(total - 228, hint.Width);

                app.Click("RedoButton");
                // RedoButton sets fixed sizes instead: a details height of 204, and a hint panel
                // that leaves 570 pixels of the form's width to the rest.
                Assert.Equal(204, details.Height);
                Assert.Equal(app.Form.Width - 570, hint.Width);

                Splitter splitter = app.Get<Splitter>("MainSplitter");
                TestApp.Raise(splitter, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                TestApp.Raise(splitter, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, 30, 0));
                TestApp.Raise(splitter, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 30, 0));
                // Dragging the splitter down by 30 adds 30 to the details panel, so 204 becomes
                // 234.
                Assert.Equal(234, details.Height);
                TestApp.Raise(splitter, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // A drag of -500 would give a negative height, but the details panel stops at 70
                // pixels. This drag is not ended with a mouse-up.
                TestApp.Raise(splitter, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 0, -500, 0));
                Assert.Equal(70, details.Height);

                Panel bar = app.Get<Panel>("ToolbarPanel");
                int width = hint.Width;
                TestApp.Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Dragging ToolbarPanel 20 pixels to the left makes the hint panel 20 pixels
                // wider.
                TestApp.Raise(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, -20, 0, 0));
                TestApp.Raise(bar, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, -20, 0, 0));
                Assert.Equal(width + 20, hint.Width);

                // The two buttons that measure the details' web page: Mono's WebBrowser has no
                // document, so one changes nothing and the other stops at the missing document.
                app.Click("DeleteButton");
                Assert.Equal(70, details.Height);
                Assert.Throws<NullReferenceException>(() => app.Click("PreviousButton"));
            }
        }

        /// <summary>
        /// HotSpotSizeMenuItem opens SearchPanel with the current default: the width in ReplaceBox
        /// and the height in SearchBox.
        /// </summary>
        [Fact]
        public void TheDefaultSizeDialogStoresValidSizesAndRefusesOthers()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                TextBox width = app.Get<TextBox>("ReplaceBox");
                TextBox height = app.Get<TextBox>("SearchBox");
                app.Click("HotSpotSizeMenuItem");
                Assert.True(app.Get<Panel>("SearchPanel").Visible);
                Assert.Equal(new[] { "90", "100" }, new[] { width.Text, height.Text });

                // Text that is not a number brings the "unchanged" message and closes the panel
                // without storing anything.
                width.Text = "wide";
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    app.Click("ReplaceButton");
                    Assert.Equal("Document properties: Width and Height settings have been unchanged.  Closing ...", answers.Messages.Single());
                }
                // 401 is above the range, so the range message is shown.
                width.Text = "401";
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    app.Click("ReplaceButton");
                    Assert.Equal("Document properties: Width and Height values of 4 thru 400 pixels are accepted.  Closing", answers.Messages.Single());
                }
                // A width of 11 is refused as well, with exactly one message, and the setting
                // stays "90,100".
                width.Text = "11";
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    app.Click("ReplaceButton");
                    Assert.Single(answers.Messages);
                }
                Assert.Equal("90,100", hoverCraft.Properties.Settings.Default.NewHSsize);

                // Surrounding spaces are allowed. No Dialogs scope is open here, because valid
                // sizes show no message.
                width.Text = " 12 ";
                height.Text = "400";
                app.Click("ReplaceButton");
                Assert.False(app.Get<Panel>("SearchPanel").Visible);
                Assert.Equal("12,400", hoverCraft.Properties.Settings.Default.NewHSsize);
                // The stored default is what new hotspots use from then on.
                Assert.Equal(new Size(12, 400), app.AddHotspot(10, 10).Size);
            }
        }

        /// <summary>
        /// These options need no project. Each choice is written to the application settings as
        /// soon as it is made.
        /// </summary>
        [Fact]
        public void FontLargeHandlesAndSpellCheckChoicesAreKept()
        {
            using (TestApp app = TestApp.Start())
            {
                app.Click("DefaultFontMenuItem");
                Assert.True(app.Get<Panel>("LayoutPanel").Visible);
                app.Get<FontDialog>("FontPicker").Font = new Font(FontFamily.GenericSerif, 14.5f);
                using (new Dialogs(Dialogs.Button("OK")))
                {
                    app.Click("FitButton");
                }
                Assert.False(app.Get<Panel>("LayoutPanel").Visible);
                Assert.Equal(app.Get<FontDialog>("FontPicker").Font.Name, hoverCraft.Properties.Settings.Default.DefaultFont);
                // The size is stored rounded. For the 14.5 set here, Math.Round gives 14, because
                // it rounds halves to the even number.
                Assert.Equal((float)Math.Round(app.Get<FontDialog>("FontPicker").Font.Size), hoverCraft.Properties.Settings.Default.DefaultFontSize);

                app.Click("LargeHandlesMenuItem");
                Assert.True(hoverCraft.Properties.Settings.Default.LargeHandles);
                // Large handles are 12 pixels wide, and the splitter becomes 8 pixels high.
                Assert.Equal(12, Handles(app)[0].Width);
                Assert.Equal(8, app.Get<Splitter>("MainSplitter").Height);

                app.Click("SpellCheckMenuItem");
                Assert.False(hoverCraft.Properties.Settings.Default.AutoSpellCk);
                // After one click, spell checking is off in the settings and the editor no longer
                // checks as keys are typed.
                Assert.False(app.Get<WinFormHtmlEditor>("htmlEditor").SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke);
            }
        }

        /// <summary>
        /// While MoveAll mode is on, the main menu is disabled and Ctrl with an arrow moves every
        /// hotspot by one pixel, not just the selected one.
        /// </summary>
        [Fact]
        public void MoveAllModeMovesEveryHotspotUntilEscape()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                Form1.HS_Panel first = app.AddHotspot(20, 30);
                Form1.HS_Panel second = app.AddHotspot(200, 40);
                app.Click("MoveAllMenuItem");
                Assert.True(app.Get<Panel>("ZoomPanel").Visible);
                Assert.False(app.Get<MenuStrip>("MainMenu").Enabled);
                app.CmdKey(Keys.Control | Keys.Right);
                app.CmdKey(Keys.Control | Keys.Down);
                Assert.Equal(new Point(21, 31), first.Location);
                Assert.Equal(new Point(201, 41), second.Location);

                // Escape ends the mode, and the moved hotspots are marked as needing to be saved.
                app.KeyDown(Keys.Escape);
                Assert.False(app.Get<Panel>("ZoomPanel").Visible);
                Assert.True(app.Get<MenuStrip>("MainMenu").Enabled);
                Assert.True(first.NeedsSaving);
                app.CmdKey(Keys.Control | Keys.Right);
                // After Escape, the first hotspot no longer moves with the others.
                Assert.Equal(new Point(21, 31), first.Location);
            }
        }

        /// <summary>
        /// Without a project, MoveAll shows a single message and leaves ZoomPanel hidden.
        /// </summary>
        [Fact]
        public void MoveAllModeNeedsAProject()
        {
            using (TestApp app = TestApp.Start())
            {
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    app.Click("MoveAllMenuItem");
                    Assert.Single(answers.Messages);
                }
                Assert.False(app.Get<Panel>("ZoomPanel").Visible);
            }
        }

        /// <summary>
        /// About and Help share one overlay and notes box, and each sets its own size and text.
        /// ApplyButton hides the overlay again.
        /// </summary>
        [Fact]
        public void AboutAndHelpOverlayAndTheCanvasOptions()
        {
            using (TestApp app = TestApp.Start())
            {
                Panel overlay = app.Get<Panel>("SpellPanel");
                RichTextBox notes = app.Get<RichTextBox>("NotesBox");
                app.Click("AboutMenuItem");
                Assert.True(overlay.Visible);
                Assert.Equal(new Size(500, 310), overlay.Size);
                Assert.StartsWith("hoverCraft", notes.Text);
                app.Click("HelpMenuItem");
                Assert.Equal(new Size(682, 650), overlay.Size);
                Assert.StartsWith("hoverCraft Help", notes.Text);
                app.Click("ApplyButton");
                Assert.False(overlay.Visible);

                // Checking DetailsCheckBox gives the canvas a single border and makes the box's
                // own font bold. Unchecking it removes the border.
                CheckBox details = app.Get<CheckBox>("DetailsCheckBox");
                details.Checked = true;
                Assert.Equal(BorderStyle.FixedSingle, app.Canvas.BorderStyle);
                Assert.True(details.Font.Bold);
                details.Checked = false;
                Assert.Equal(BorderStyle.None, app.Canvas.BorderStyle);
                // LinkCheckBox also turns bold when it is checked.
                CheckBox link = app.Get<CheckBox>("LinkCheckBox");
                link.Checked = true;
                Assert.True(link.Font.Bold);
            }
        }
    }
}
