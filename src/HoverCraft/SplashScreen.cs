/*
 * Builds a borderless white 320×160 window that is centred on the screen and kept out of the
 * taskbar. Its only control is a bold label that fills it and shows two centred lines.
 */
using System.Drawing;
using System.Windows.Forms;

namespace hoverCraft
{
    /// <summary>
    /// The plain start-up window shown while Form1 loads; Form1.OnStartupComplete disposes it.
    /// </summary>
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            Label title = new Label();
            // Fill docking and MiddleCenter alignment keep the text centred whatever the client
            // size.
            title.Dock = DockStyle.Fill;
            title.Font = new Font(FontFamily.GenericSansSerif, 20F, FontStyle.Bold);
            title.Text = "hoverCraft\nloading...";
            title.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(title);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 160);
            BackColor = Color.White;
        }
    }
}
