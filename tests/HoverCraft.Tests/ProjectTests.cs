/*
 * Exercises project storage from end to end. It covers creating a project from a picture, name
 * checks, saving and reopening hotspots, Save As, changing the picture, deleting, the project
 * folder, loading a zip package, opening folders and closing with unsaved work. Each test starts a
 * fresh TestApp, scripts its dialogs through Dialogs, and reads tblMasterProjects and tblHotSpots
 * back with TestApp.Query. Several commands throw once they reach the project lookup by name
 * column. Those run through TestApp.StopsAtHiddenName, and the test then checks what was stored
 * before that point.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace HoverCraft.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void NewProjectFromAPictureIsStoredAndOpened()
        {
            using (TestApp app = TestApp.Start())
            {
                // The picture's 320 by 200 size must reach both the stored image bytes and the
                // canvas, and fileOpen must mark the project as open.
                app.NewProject("Garden", 320, 200);
                DataTable rows = TestApp.Query("SELECT * FROM tblMasterProjects");
                Assert.Single(rows.Rows);
                Assert.Equal("Garden", rows.Rows[0]["projName"]);
                Assert.NotEmpty((byte[])rows.Rows[0]["master_image"]);
                Assert.Equal(new Size(320, 200), app.Canvas.Image.Size);
                Assert.True(app.Canvas.Visible);
                Assert.True(app.Form.fileOpen);
            }
        }

        [Fact]
        public void NewProjectNamesAreChecked()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Garden");
                string pic = TestApp.Picture("other.png", 50, 50);
                // The name Garden is taken, so the error comes up. OK dismisses it and Cancel ends
                // the dialog without adding a row.
                using (Dialogs answers = new Dialogs(Dialogs.File(pic), Dialogs.Name("Garden"), Dialogs.Button("OK"), Dialogs.Button("Cancel")))
                {
                    app.Click("NewProjectMenuItem");
                    Assert.Contains("Error: Project already exists", answers.Messages);
                }
                // A name of only spaces counts as no name at all.
                using (Dialogs answers = new Dialogs(Dialogs.File(pic), Dialogs.Name("  "), Dialogs.Button("OK")))
                {
                    app.Click("NewProjectMenuItem");
                    Assert.Contains("Nothing done: You have not entered a name.", answers.Messages);
                }
                // Neither refused attempt added a row; only the first Garden project is stored.
                Assert.Single(TestApp.Query("SELECT * FROM tblMasterProjects").Rows);
            }
        }

        [Fact]
        public void ProjectsMenuStopsAtItsHiddenColumnName()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Garden");
                // Entering the projects menu fills it from tblMasterProjects. It throws an
                // ArgumentException whose text says a column does not belong to the table.
                ArgumentException stop = Assert.Throws<ArgumentException>(
                    () => TestApp.Raise(app.Get<ToolStripMenuItem>("ProjectsMenu"), "OnMouseEnter", EventArgs.Empty));
                Assert.Contains("does not belong to table", stop.Message);
            }
        }

        [Fact]
        public void SaveStoresTheProjectAndEveryHotspotAndTheyComeBack()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                hoverCraft.Form1.HS_Panel first = app.AddHotspot(20, 30);
                app.AddHotspot(150, 60);
                app.Get<TextBox>("HtmlTitleTextBox").Text = "Harbour tour";
                app.Click("SaveMenuItem");

                // Ordering by hs_left lines the rows up with the placements at 20 and 150.
                DataTable spots = TestApp.Query("SELECT * FROM tblHotSpots ORDER BY hs_left");
                long project = (long)TestApp.Query("SELECT ID FROM tblMasterProjects").Rows[0][0];
                Assert.Equal(2, spots.Rows.Count);
                Assert.Equal(new long[] { 20, 150 }, spots.Rows.Cast<DataRow>().Select(r => (long)r["hs_left"]));
                // Every hotspot row points at the project through hs_spin_id, and the first panel
                // took the ID of its stored row.
                Assert.All(spots.Rows.Cast<DataRow>(), r => Assert.Equal(project, r["hs_spin_id"]));
                Assert.Equal(spots.Rows[0]["ID"], (long)first.ID);
                // The page title typed into HtmlTitleTextBox is stored in prj_showhint.
                Assert.Equal("Harbour tour", TestApp.Query("SELECT prj_showhint FROM tblMasterProjects").Rows[0][0]);
                // After a save, no panel is marked as needing saving.
                Assert.All(app.Hotspots, h => Assert.False(h.NeedsSaving));

                // A stored hotspot that changed is updated by the next save.
                app.Reopen();
                // The ID is kept so the reopened hotspot can be matched to the same stored row.
                int moved = app.Hotspots.Single(h => h.Left == 20).ID;
                // Clicking at (25,35) falls inside the hotspot placed at (20,30) and selects it.
                // Ctrl+Down then moves it down one pixel, from top 30 to 31, with left unchanged.
                app.ClickCanvas(25, 35);
                app.CmdKey(Keys.Control | Keys.Down);
                app.Click("SaveMenuItem");
                app.Reopen();
                // There are still two hotspots, so the second save updated the stored row instead
                // of adding one.
                Assert.Equal(2, app.Hotspots.Count);
                Assert.Contains(app.Hotspots, h => h.ID == moved && h.Top == 31 && h.Left == 20);
                Assert.Equal("Harbour tour", app.Get<TextBox>("HtmlTitleTextBox").Text);
            }
        }

        [Fact]
        public void SaveWithNoProjectSelectedIsRefused()
        {
            using (TestApp app = TestApp.Start())
            {
                // With no project open, the Save item is disabled, so the Ctrl+S key path is tried
                // instead. Its refusal shows one message and stores no row.
                Assert.False(app.Get<ToolStripMenuItem>("SaveMenuItem").Enabled);
                using (Dialogs answers = new Dialogs(Dialogs.Button("OK")))
                {
                    app.KeyDown(Keys.Control | Keys.S);
                    Assert.Single(answers.Messages);
                }
                Assert.Empty(TestApp.Query("SELECT * FROM tblMasterProjects").Rows);
            }
        }

        [Fact]
        public void SaveAsCopiesTheProjectAndItsHotspots()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                app.AddHotspot(20, 30);
                app.AddHotspot(150, 60);
                app.Click("SaveMenuItem");
                // The name Harbour is already taken, so this attempt adds no copy; the count of
                // four hotspot rows below bears that out.
                using (Dialogs answers = new Dialogs(Dialogs.Name("Harbour"), Dialogs.Button("OK"), Dialogs.Button("Cancel")))
                {
                    app.Click("SaveAsMenuItem");
                }
                // The copy opens through the project lookup by the hidden name column, where it stops.
                using (new Dialogs(Dialogs.Name("Harbour copy")))
                {
                    TestApp.StopsAtHiddenName(() => app.Click("SaveAsMenuItem"));
                }
                // The copy's row and picture are stored before the command stops at the lookup.
                DataTable copy = TestApp.Query("SELECT * FROM tblMasterProjects WHERE projName = 'Harbour copy'");
                Assert.Single(copy.Rows);
                Assert.NotEmpty((byte[])copy.Rows[0]["master_image"]);
                DataTable spots = TestApp.Query("SELECT * FROM tblHotSpots WHERE hs_spin_id = " + copy.Rows[0]["ID"] + " ORDER BY hs_left");
                Assert.Equal(new long[] { 20, 150 }, spots.Rows.Cast<DataRow>().Select(r => (long)r["hs_left"]));
                // Four rows: the two originals stay, and the copy has its own two.
                Assert.Equal(4, TestApp.Query("SELECT * FROM tblHotSpots").Rows.Count);
            }
        }

        [Fact]
        public void ChangePictureAsksToSaveThenStoresTheNewPicture()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour", 100, 80);
                app.AddHotspot(20, 30);
                string pic = TestApp.Picture("bigger.png", 500, 400);
                // Yes answers the save question, which is the only message. The file dialog then
                // picks the new 500 by 400 picture.
                using (Dialogs answers = new Dialogs(Dialogs.Button("Yes"), Dialogs.File(pic)))
                {
                    TestApp.StopsAtHiddenName(() => app.Click("ChangePictureMenuItem"));
                    Assert.Single(answers.Messages);
                }
                // The hotspot saved by that Yes is still stored after the picture change.
                Assert.Single(TestApp.Query("SELECT * FROM tblHotSpots").Rows);
                using (MemoryStream stored = new MemoryStream((byte[])TestApp.Query("SELECT master_image FROM tblMasterProjects").Rows[0][0]))
                using (Image image = Image.FromStream(stored))
                {
                    // The stored image and the canvas both take the 500 by 400 picture in place of
                    // the old 100 by 80 one.
                    Assert.Equal(new Size(500, 400), image.Size);
                }
                Assert.Equal(new Size(500, 400), app.Canvas.Image.Size);
                Assert.Single(app.Hotspots);
            }
        }

        [Fact]
        public void DeleteProjectAsksFirstAndStopsAtTheHiddenProjectLookup()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                app.AddHotspot(20, 30);
                app.Click("SaveMenuItem");
                // No leaves the project and its row in place.
                using (new Dialogs(Dialogs.Button("No")))
                {
                    app.Click("DeleteProjectMenuItem");
                }
                Assert.Single(TestApp.Query("SELECT * FROM tblMasterProjects").Rows);
                // Yes reloads the project first, through OpenProject, which ends in the hidden lookup.
                using (new Dialogs(Dialogs.Button("Yes")))
                {
                    TestApp.StopsAtHiddenName(() => app.Click("DeleteProjectMenuItem"));
                }
                // The hotspot row is still there, because the command stopped before deleting
                // anything.
                Assert.Single(TestApp.Query("SELECT * FROM tblHotSpots").Rows);
            }
        }

        [Fact]
        public void ChosenProjectFolderIsStoredInTheProjectRow()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                using (new Dialogs(Dialogs.Button("OK")))
                {
                    // OK answers the folder dialog. The chosen folder, Documents, is written to
                    // PROJECT_FOLDER before the command stops.
                    TestApp.StopsAtHiddenName(() => app.Click("ChooseFolderMenuItem"));
                }
                Assert.Equal(TestApp.Documents, TestApp.Query("SELECT PROJECT_FOLDER FROM tblMasterProjects").Rows[0][0]);
            }
        }

        /// <summary>
        /// Writes one field of the package text as two indented lines, each ending in ||. For
        /// example, Pair("ID", 9) gives "  ID||\n  9||\n".
        /// </summary>
        private static string Pair(string name, object value)
        {
            return "  " + name + "||\n  " + value + "||\n";
        }

        /// <summary>A project package with a picture, two hotspots and an index file.</summary>
        private static string Package()
        {
            // The picture is a 60 by 40 JPEG. It goes into the text as base64 and into the zip as
            // its own entry.
            string picture = Path.Combine(TestApp.Home, "packed.jpg");
            using (Bitmap bmp = new Bitmap(60, 40)) bmp.Save(picture, ImageFormat.Jpeg);
            StringBuilder text = new StringBuilder();
            // Project fields come first and end with the **PROJECTEND** marker and a dashed line.
            text.Append(Pair("ID", 9)).Append(Pair("tst_id", 0)).Append(Pair("projName", "packed"));
            text.Append(Pair("master_image", Convert.ToBase64String(File.ReadAllBytes(picture))));
            text.Append(Pair("master_image_left", 3)).Append(Pair("master_image_top", 4));
            text.Append(Pair("prj_master1", true)).Append(Pair("prj_master2", false)).Append(Pair("prj_showhint", "Packed title"));
            text.Append(Pair("prj_showpic", false)).Append(Pair("prj_hintswitch", true)).Append(Pair("DefaultScb", 0));
            text.Append(Pair("masterhorizpixlstart", 0)).Append(Pair("masterhorizpixlend", 0)).Append(Pair("hasbackgroundimage", true));
            text.Append(Pair("scenedelaytimeinms", 0)).Append(Pair("controlsHTML", "")).Append(Pair("controlsJS", ""));
            text.Append(Pair("options", true)).Append(Pair("notUsed1", false)).Append(Pair("enableVideo", false));
            text.Append("**PROJECTEND**\r\n-----\r\n");
            // Two hotspot blocks follow: the first opens with count 2, the second with spot 2.
            // Their hs_left values are 10 and 110.
            for (int spot = 0; spot < 2; spot++)
            {
                text.Append(spot == 0 ? Pair("count", 2) : Pair("spot", spot + 1));
                text.Append(Pair("hs_left", 10 + 100 * spot)).Append(Pair("hs_top", 20)).Append(Pair("hs_width", 30)).Append(Pair("hs_height", 40));
                text.Append(Pair("hs_details", "<p>Spot " + spot + "</p>")).Append(Pair("hs_boxcolor", -65536));
                text.Append(Pair("hs_btop", 2)).Append(Pair("hs_bleft", 2)).Append(Pair("hs_bheight", 220)).Append(Pair("hs_bwidth", 642));
                text.Append(Pair("hs_boxcenter", false)).Append(Pair("hs_boxhover", false)).Append(Pair("hs_boxfixed", true));
                text.Append(Pair("hs_boxcenterscreen", false)).Append(Pair("hs_boxscreenright", false)).Append(Pair("hs_hint", "Hint " + spot));
            }
            // **HOTSPOTSEND** closes the hotspot list.
            text.Append("**HOTSPOTSEND**\r\n");
            string zip = Path.Combine(TestApp.Home, "package.zip");
            // The zip holds three entries named after the packed project: the text, the picture
            // and the index file.
            using (ZipFile package = new ZipFile())
            {
                package.AddEntry("packed.txt", text.ToString());
                package.AddEntry("packed.jpg", File.ReadAllBytes(picture));
                package.AddEntry("packed.ind", "index");
                package.Save(zip);
            }
            return zip;
        }

        [Fact]
        public void LoadingAPackageStoresTheProjectItsHotspotsAndFiles()
        {
            using (TestApp app = TestApp.Start())
            {
                string zip = Package();
                // The package is loaded under the new name Lake, which replaces packed in the
                // project row and in the unpacked file names.
                using (Dialogs answers = new Dialogs(Dialogs.File(zip), Dialogs.Name("Lake"), Dialogs.Button("OK")))
                {
                    app.Click("LoadPackageMenuItem");
                    Assert.Contains("Loaded: Lake has been loaded into the database.  ** Load More Projects To Database **", answers.Messages);
                }
                DataTable project = TestApp.Query("SELECT * FROM tblMasterProjects");
                Assert.Equal("Lake", project.Rows[0]["projName"]);
                Assert.Equal("Packed title", project.Rows[0]["prj_showhint"]);
                // Integer columns read back as long, as the casts to long elsewhere in these tests
                // also show.
                Assert.Equal(3L, project.Rows[0]["master_image_left"]);
                DataTable spots = TestApp.Query("SELECT * FROM tblHotSpots ORDER BY hs_left");
                Assert.Equal(new[] { "Hint 0", "Hint 1" }, spots.Rows.Cast<DataRow>().Select(r => (string)r["hs_hint"]));
                Assert.All(spots.Rows.Cast<DataRow>(), r => Assert.Equal(project.Rows[0]["ID"], r["hs_spin_id"]));
                // Files are unpacked under the test home into allusers/SPIN3000/Projects/Lake,
                // with packed.jpg and packed.ind renamed to Lake.jpg and Lake.ind.
                string folder = Path.Combine(TestApp.Home, "allusers", "SPIN3000", "Projects", "Lake");
                Assert.True(File.Exists(Path.Combine(folder, "Lake.jpg")));
                Assert.Equal("index", File.ReadAllText(Path.Combine(folder, "Lake.ind")));
            }
        }

        [Fact]
        public void ProjectAndDataFoldersOpenInTheExplorer()
        {
            using (TestApp app = TestApp.Start())
            {
                // An explorer on the PATH that notes each folder it is asked to show.
                string bin = Path.Combine(TestApp.Home, "bin"), log = Path.Combine(TestApp.Home, "explorer.log");
                Directory.CreateDirectory(bin);
                File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$*\" >> " + log + "\n");
                // chmod makes the script runnable. Putting its folder first in PATH makes it the
                // explorer that is found.
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    app.Click("OpenFolderMenuItem");
                    app.Click("AppDataFolderMenuItem");
                }
                finally
                {
                    // PATH is restored even if a click throws, so the tests that follow see the
                    // usual PATH.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                // The launched processes run on their own, so the loop waits up to 100 times 50
                // ms, five seconds in all, for both lines to appear.
                for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) System.Threading.Thread.Sleep(50);
                string[] shown = File.ReadAllLines(log);
                // The data folder is passed as it stands and comes back as one log line.
                Assert.Contains(app.Get<string>("DataDirectory"), shown);
                // Mono splits the arguments as a shell does, so the unquoted path's backslash is lost.
                Assert.Contains(TestApp.AppData + "hoverCraft", shown);
            }
        }

        [Fact]
        public void ClosingWithUnsavedHotspotsAsks()
        {
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                app.AddHotspot(20, 30);
                // Cancel on the unsaved-hotspots question keeps the form open.
                using (Dialogs answers = new Dialogs(Dialogs.Button("Cancel")))
                {
                    app.Click("ExitMenuItem");
                    Assert.Single(answers.Messages);
                }
                Assert.True(app.Form.Visible);
                // No closes without saving, so no hotspot row is written.
                using (new Dialogs(Dialogs.Button("No")))
                {
                    app.Form.Close();
                }
                Assert.Empty(TestApp.Query("SELECT * FROM tblHotSpots").Rows);
                // Closing stores the window size and position in the settings.
                Assert.Equal(app.Form.Size, hoverCraft.Properties.Settings.Default.WindowSize);
                Assert.Equal(app.Form.Location, hoverCraft.Properties.Settings.Default.WindowLocation);
                // A setting left at its default is written as it stands, not as an empty value.
                hoverCraft.Properties.Settings.Default.Reload();
                Assert.Equal("90,100", hoverCraft.Properties.Settings.Default.NewHSsize);
            }
            // In a second run, answering Yes saves the hotspot while closing.
            using (TestApp app = TestApp.Start())
            {
                app.NewProject("Harbour");
                app.AddHotspot(20, 30);
                using (new Dialogs(Dialogs.Button("Yes")))
                {
                    app.Form.Close();
                }
                Assert.Single(TestApp.Query("SELECT * FROM tblHotSpots").Rows);
            }
        }
    }
}
