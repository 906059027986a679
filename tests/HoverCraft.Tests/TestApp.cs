using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using hoverCraft;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HoverCraft.Tests
{
    /// <summary>
    /// Starts the program's main form as Main does, on a fresh database made from HS_DB.sql, in the
    /// folders that mono.runsettings gives the test run, and reaches its controls and handlers.
    /// </summary>
    internal sealed class TestApp : IDisposable
    {
        internal const string Home = "/tmp/hovercraft-tests";
        internal static readonly string AppData = Path.Combine(Home, ".config");
        internal static readonly string DbPath = Path.Combine(AppData, "HS_DB.db");
        internal static readonly string Documents = Path.Combine(Home, "hoverCraft");

        internal readonly Form1 Form;

        private TestApp()
        {
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            Directory.CreateDirectory(Path.Combine(AppData, "IxvoTix"));
            Directory.CreateDirectory(Path.Combine(Home, "temp"));
            // Mono's file dialogs start on the desktop folder and complain when it is missing.
            Directory.CreateDirectory(Path.Combine(Home, "Desktop"));
            string installed = Path.Combine(AppData, "IxvoTix", "HS_DB.db");
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + installed))
            {
                con.Open();
                using (SQLiteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "HS_DB.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            SQLiteConnection.ClearAllPools();
            // The folder that held the saved settings is gone: they are read afresh, as at a first start.
            hoverCraft.Properties.Settings.Default.Reload();
            using (Dialogs startup = new Dialogs())
            {
                Form = new Form1();
                Form.Show();
                Pump();
                StartMessages = startup.Messages;
            }
        }

        /// <summary>What message boxes the start showed.</summary>
        internal readonly List<string> StartMessages;

        /// <summary>The main form, shown and loaded, as Application.Run(new Form1()) shows it.</summary>
        internal static TestApp Start()
        {
            return new TestApp();
        }

        public void Dispose()
        {
            // Unsaved hotspots ask before closing: the test has said what it wanted by now.
            using (new Dialogs(Dialogs.Button("No")))
            {
                Form.Close();
            }
            Form.Dispose();
            Pump();
            SQLiteConnection.ClearAllPools();
        }

        internal static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        internal T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        internal void Set(string field, object value)
        {
            typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
        }

        internal object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Raises a control's event through its protected On... method, as Windows Forms does.</summary>
        internal static void Raise(object target, string onMethod, EventArgs e)
        {
            try
            {
                target.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                    .Invoke(target, new object[] { e });
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            Pump();
        }

        internal void Click(string control)
        {
            Raise(typeof(Form1).GetField(control, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form), "OnClick", EventArgs.Empty);
        }

        /// <summary>Sends a command key through the form's ProcessCmdKey, as a key press does.</summary>
        internal bool CmdKey(Keys keys)
        {
            Message msg = Message.Create(Form.Handle, 0x100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero);
            object[] args = { msg, keys };
            bool handled = (bool)typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(Message).MakeByRefType(), typeof(Keys) }, null).Invoke(Form, args);
            Pump();
            return handled;
        }

        internal void KeyDown(Keys keys)
        {
            Raise(Form, "OnKeyDown", new KeyEventArgs(keys));
        }

        /// <summary>A left click on the canvas at (x, y): mouse down, then mouse up.</summary>
        internal void ClickCanvas(int x, int y)
        {
            Raise(Canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Raise(Canvas, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        internal PictureBox Canvas { get { return Get<PictureBox>("canvas"); } }

        internal Form1.HS_Panel Selected { get { return Get<Control>("SelectedControl") as Form1.HS_Panel; } }

        internal List<Form1.HS_Panel> Hotspots
        {
            get { return Canvas.Controls.OfType<Form1.HS_Panel>().ToList(); }
        }

        /// <summary>Writes a picture file of the given size under the test home.</summary>
        internal static string Picture(string name, int width, int height)
        {
            string path = Path.Combine(Home, name);
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Project lookups by the hidden project-name column (SelectCurrentRecord, at the end of
        /// OpenProject, and OpenProjectFromMenu) find no such column here: they stop with this error.
        /// </summary>
        internal static void StopsAtHiddenName(Action action)
        {
            ArgumentException stop = Xunit.Assert.Throws<ArgumentException>(action);
            Xunit.Assert.Equal("propertyName", stop.Message);
        }

        /// <summary>A new project made from a picture through File, New, as the user does it.</summary>
        internal void NewProject(string name, int width = 400, int height = 300)
        {
            string pic = Picture(name + ".png", width, height);
            using (new Dialogs(Dialogs.File(pic), Dialogs.Name(name)))
            {
                StopsAtHiddenName(() => Click("NewProjectMenuItem"));
            }
        }

        /// <summary>Opens the current project again from the database, as OpenProject does it.</summary>
        internal void Reopen()
        {
            StopsAtHiddenName(() => Call("OpenProject"));
        }

        /// <summary>Places a hotspot: the add-hotspot button, then a click on the picture.</summary>
        internal Form1.HS_Panel AddHotspot(int x, int y)
        {
            Click("PreviewButton");
            Raise(Canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            return Selected;
        }

        internal static DataTable Query(string sql)
        {
            DataTable table = new DataTable();
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + DbPath))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, con))
            {
                adapter.Fill(table);
            }
            return table;
        }
    }

    /// <summary>
    /// Answers the modal dialogs that an action opens, in order, from a timer on the UI thread, and
    /// keeps the text of each message box. A dialog with no answer left is cancelled and noted.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        internal readonly List<string> Messages = new List<string>();
        private readonly Queue<Action<Form>> answers;
        private Form lastHandled;
        private readonly Timer timer = new Timer();

        internal Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Interval = 30;
            timer.Tick += OnTick;
            timer.Start();
        }

        internal int Unanswered { get { return answers.Count; } }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        private void OnTick(object sender, EventArgs e)
        {
            // The topmost dialog is answered once; it is answered again only after another one was
            // answered on top of it (a message box that a name dialog shows, say).
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialog == null || dialog == lastHandled) return;
            lastHandled = dialog;
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null) Messages.Add(dialog.Text + ": " + text.GetValue(dialog));
            if (answers.Count == 0)
            {
                Messages.Add("unexpected: " + dialog.GetType().Name);
                Press(dialog, "Cancel", "No", "OK");
                return;
            }
            answers.Dequeue()(dialog);
        }

        internal static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Clicks the first button whose caption is one of the given ones.</summary>
        internal static void Press(Form dialog, params string[] captions)
        {
            foreach (string caption in captions)
            {
                Button button = All(dialog).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == caption);
                if (button != null)
                {
                    // Clicked after the timer's tick returns, so a dialog that the click opens is
                    // answered by the next ticks.
                    dialog.BeginInvoke(new Action(button.PerformClick));
                    return;
                }
            }
            dialog.BeginInvoke(new Action(dialog.Close));
        }

        internal static Action<Form> Button(string caption)
        {
            return f => Press(f, caption);
        }

        /// <summary>Types a path into a file dialog and confirms it.</summary>
        internal static Action<Form> File(string path)
        {
            return f =>
            {
                All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(f, "Open", "Save");
            };
        }

        /// <summary>Types a name into the program's name dialog and presses its OK.</summary>
        internal static Action<Form> Name(string name)
        {
            return f =>
            {
                ((genericDialogForm)f).textBox1.Text = name;
                Press(f, "OK");
            };
        }
    }
}
