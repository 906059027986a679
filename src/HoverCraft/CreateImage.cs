/*
 * Renders the form's rich text box into a bitmap and saves it as an image file. While loading, the
 * form stretches the box's width to fit the window and its height to fit its content, and shows
 * the resulting size in the status label. OK asks for a file name, draws the text into a white
 * bitmap through the native EM_FORMATRANGE message, picks the image format from the extension, and
 * then closes the form. Cancel just closes it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;

namespace hoverCraft
{
    public partial class CreateImage : Form
    {
        /// <summary>
        /// Set in the constructor and cleared in the Shown handler, so content-resize events raised
        /// while the form is being built do not change the box's height.
        /// </summary>
        bool isLoading = false;

        #region InteropForRichTextBox
        private const int WM_USER = 0x0400;
        private const int EM_FORMATRANGE = WM_USER + 57;
        /// <summary>
        /// Mirrors the native character range. The Min 0 / Max -1 pair used below covers the whole
        /// text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct CHARRANGE
        {
            public int Min;
            public int Max;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct NativeRect
        {
            public int Top;
            public int Left;
            public int Right;
            public int Bottom;
        }

        /// <summary>
        /// The field order must match the native FORMATRANGE layout, because the struct is copied
        /// field by field into unmanaged memory before the message is sent.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct FormatRange
        {
            public IntPtr Hdc;
            public IntPtr hdcTarget;
            public NativeRect Area;
            public NativeRect Page;
            public CHARRANGE Range;
        }

        private const int WM_SETREDRAW = 0x000B;
        [DllImport("user32.dll")]
        private static extern int SendMessage(
            IntPtr hWnd,
            int Msg,
            int wParam,
            IntPtr lParam);
        #endregion

        public CreateImage()
        {
            InitializeComponent();
            isLoading = true;

        }

        #region Event Handlers
        private void CreateImage_Load(object sender, EventArgs e)
        {
            
        }

        private void CreateImage_Shown(object sender, EventArgs e)
        {
            // Runs the width fit once before resize tracking starts, so the status label shows
            // real sizes as soon as the form appears.
            CreateImage_SizeChanged(sender, e);
            isLoading = false;
        }
        private void commandButtonNETCancel_Click(object sender, EventArgs e)
        {
            Close();


        }

        
       

        /// <summary>
        /// Draws the box's text with the control's own renderer rather than copying pixels from the
        /// screen. The page rectangle is given in twips, so pixels are scaled by 1440 divided by
        /// the screen DPI. At 96 DPI the factor is 15, so a 592×700 box becomes 8880×10500 twips.
        /// </summary>
        private Bitmap CaptureRichTextBox(RichTextBox rtb, Rectangle pageBounds)
        {

            // Lets pending paints finish before the text is formatted.
            rtb.Update();

            int logpixelsX;
            using (Graphics graphics = rtb.CreateGraphics())
            {
                logpixelsX = (int)graphics.DpiX;
            }
            const int twipsPerInch = (1440);
            double conversion = ((double)twipsPerInch / logpixelsX);

            FormatRange fr;

            Bitmap bitmap = new Bitmap(
                pageBounds.Width,
                pageBounds.Height);

            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                gr.Clear(Color.White);
                // The device context is held only for the two native calls and released before the
                // Graphics object is disposed.
                IntPtr hdc = gr.GetHdc();

                NativeRect rect;
                rect.Left = 0;
                rect.Top = 0;
                rect.Right = (int)Math.Ceiling(pageBounds.Right * conversion);
                rect.Bottom = (int)Math.Ceiling(pageBounds.Bottom * conversion);

                // Fill in the FormatRange structure
                fr.Range.Max = -1;
                // The same device context is used for both drawing and measuring, and the area and
                // page rectangles are the same.
                fr.Range.Min = 0;
                fr.Hdc = hdc;
                fr.hdcTarget = hdc;
                fr.Area = rect;
                fr.Page = rect;

                IntPtr lParam = Marshal.AllocCoTaskMem(Marshal.SizeOf(fr));
                Marshal.StructureToPtr(fr, lParam, false);

                // A wParam of 1 renders the text, not just measures it. The unmanaged copy can be
                // freed right after, because the message is synchronous.
                SendMessage(rtb.Handle, EM_FORMATRANGE, 1, lParam);
                Marshal.FreeCoTaskMem(lParam);

                // A null lParam tells the control to free the formatting data it cached during the
                // previous call.
                SendMessage(rtb.Handle, EM_FORMATRANGE, 1, new IntPtr(0));
                gr.ReleaseHdc(hdc);
            }

            return bitmap;
        }

        private void FileSaveDoIt()
        {
            this.saveFileDialog_Bitmap.DefaultExt = "jpg";
            this.saveFileDialog_Bitmap.Filter = "jpg|*.jpg|bmp|*.bmp|png|*.png|gif|*.gif";
            this.saveFileDialog_Bitmap.OverwritePrompt = true;
            this.saveFileDialog_Bitmap.Title = "Save Bitmap File";
            // Saves go to a folder under the user profile. If that folder cannot be created, the
            // exception is shown and no dialog opens.
            string path = Path.Combine(
                Environment.ExpandEnvironmentVariables("%USERPROFILE%"),
                "hoverCraftImage");

            if (!Directory.Exists(path))
            {
                try { Directory.CreateDirectory(path); }
                catch (Exception exMSG)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(exMSG.ToString());
                    return;
                }
            }

            this.saveFileDialog_Bitmap.InitialDirectory = path;
            this.saveFileDialog_Bitmap.RestoreDirectory = true;
            if (this.saveFileDialog_Bitmap.ShowDialog() == DialogResult.OK)
            {
                string extension = Path.GetExtension(this.saveFileDialog_Bitmap.FileName).ToLowerInvariant();

                // The bitmap is exactly the box's current client size, as sized by the resize
                // handlers.
                Rectangle pageBounds = new Rectangle(0, 0, this.richTextBox1.Width, this.richTextBox1.Height);
                Bitmap imageToSave = CaptureRichTextBox(richTextBox1, pageBounds);

                // The extension, in either case, picks the format; any other is written as JPEG, the
                // dialog's default type.
                if (extension == ".jpg")
                { imageToSave.Save(this.saveFileDialog_Bitmap.FileName, System.Drawing.Imaging.ImageFormat.Jpeg); }
                else if (extension == ".bmp")
                { imageToSave.Save(this.saveFileDialog_Bitmap.FileName, System.Drawing.Imaging.ImageFormat.Bmp); }
                else if (extension == ".png")
                { imageToSave.Save(this.saveFileDialog_Bitmap.FileName, System.Drawing.Imaging.ImageFormat.Png); }
                else if (extension == ".gif")
                { imageToSave.Save(this.saveFileDialog_Bitmap.FileName, System.Drawing.Imaging.ImageFormat.Gif); }
                else
                { imageToSave.Save(this.saveFileDialog_Bitmap.FileName, System.Drawing.Imaging.ImageFormat.Jpeg); }
                imageToSave.Dispose();

                this.richTextBox1.BorderStyle = BorderStyle.FixedSingle;
                MessageBox.Show("Image Saved at " + this.saveFileDialog_Bitmap.FileName, "Information");
            }
        }
        
        private void commandButtonNETOK_Click(object sender, EventArgs e)
        {
            // The border is turned off before capture and set back to FixedSingle only after a
            // successful save. The form closes whether or not anything was saved.
            this.richTextBox1.BorderStyle = BorderStyle.None;
            FileSaveDoIt();
            this.Close();
        }

        private void CreateImage_SizeChanged(object sender, EventArgs e)
        {
            // Subtracts both side panels plus 10 pixels from the outer form width. For example,
            // 618 − 4 − 4 − 10 gives 600.
            richTextBox1.Width = this.Width - panelRight.Width - panelLeft.Width - 10;
            this.labelStatus.Text = "Image Height: " + richTextBox1.Height.ToString() + "   Image Width:" + richTextBox1.Width.ToString();
            this.labelStatus.Refresh();
        }
        private void richTextBox1_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            if (isLoading)
            { return; }
            Rectangle rect = e.NewRectangle;
            // The height follows the content but never drops below 40 pixels. Content 25 pixels
            // tall still gives a 40-pixel box.
            if(rect.Height>40)
            { richTextBox1.Height = (e.NewRectangle).Height; }
            else
            { richTextBox1.Height = 40; }
            
            
            this.labelStatus.Text = "Image Height: " + richTextBox1.Height.ToString() + "   Image Width:" + richTextBox1.Width.ToString();
            this.labelStatus.Refresh();
        }
        #endregion
    }
}
