using System;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Management;
using System.Security.Cryptography;

using Namtuk;
using Ionic.Zip;


namespace hoverCraft
{
    public partial class Form1 : Form
    {

        #region HslPanels support
        /// <summary>
        /// Hotspot panel that also carries its detail-panel settings, so a hotspot's state travels
        /// with the control itself.
        /// </summary>
        public class HS_Panel : Panel
        {
            public int ID;
            public string DetailsText;
            public bool NeedsSaving;
            public Color PenClr;
            public int DtlTop;
            public int DtlLeft;
            public int DtlHeight;
            public int DtlWidth;
            public bool DtlFixed;
            public bool DtlCenter;      // whether or not to center this details panel horizontally when a user clicks on the HS
            public bool DtlHover;   // whether or not to use hoverCraft animations when querying the details of this HS - typically not used if DtlFixed is true
            public bool DtlCenterScreen; // whether or not to center the details panel in the parent form (host form) when shown
            public bool DtlScreenRight;  // whethr or not to center the details panel vertically on screen
            public string HintText;
            public HS_Panel()
            {
                // -1 marks a hotspot with no assigned ID yet.
                ID = -1;
                // A new hotspot starts unsaved, so it is written on the next save.
                NeedsSaving = true;
                // Opaque red (alpha 255, red 255, green 0, blue 0).
                PenClr = Color.FromArgb(255, 255, 0, 0);
                DtlTop = 2;
                DtlLeft = 2;
                // The detail panel defaults to 642 x 220, placed 2 pixels in from the top and
                // left.
                DtlHeight = 220;
                DtlWidth = 642;
                DtlFixed = true;    // default to true on new ones - if the user wants it to appear where it was set in the main HSL designed, he/she can reset this in the Setup tab
                HintText = "";
            }
        }

        public partial class resizeHSHandle : PictureBox
        {
            /// <summary>
            /// Handles both dragging and resizing of the selected hotspot, and ignores moves when
            /// neither mode is active.
            /// </summary>
            private void OnResizeHandleMouseMove(object sender, MouseEventArgs e)
            {
                if (Form1.IsDragging || Form1.IsResizing)
                {
                    // Near an edge of the parent, the cursor is pushed 2 pixels back inward so the
                    // handle stays within the parent's bounds.
                    if (Form1.ResizeHandles[Form1.TopLeftHandle].Left <= 1)
                        Cursor.Position = new System.Drawing.Point(Cursor.Position.X + 2, Cursor.Position.Y);
                    if (Form1.ResizeHandles[Form1.TopLeftHandle].Top <= 1)
                        Cursor.Position = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y + 2);
                    if (Form1.ResizeHandles[Form1.BottomRightHandle].Bottom >= this.Parent.Height - 2)
                        Cursor.Position = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y - 2);
                    if (Form1.ResizeHandles[Form1.BottomRightHandle].Left >= this.Parent.Width - 10)
                        Cursor.Position = new System.Drawing.Point(Cursor.Position.X - 2, Cursor.Position.Y);
                }
                else
                    return;

                // Resizing only changes the selected control's size, using the handle number
                // stored in Tag. The method then returns so the drag step below does not also run.
                if (Form1.IsResizing)
                {
                    int g_YPos = e.Y;
                    int g_XPos = e.X;
                    Form1.PressedX = e.X;
                    Form1.PressedY = e.Y;
                    // Tag holds the handle's index. Convert.ToInt16 throws if Tag is not numeric.
                    int k = Convert.ToInt16(this.Tag);
                    ResizeSelectedControl(k, g_XPos, g_YPos);
                    return;
                }

                if (Form1.IsDragging)
                {
                    int g_YPos = e.Y;
                    int g_XPos = e.X;

                    Form1.PressedX = e.X;
                    Form1.PressedY = e.Y;

                    // Moves the hotspot by the cursor's offset within the handle, less fixed
                    // offsets of 14 and 5 pixels, then realigns the handles.
                    Form1.SelectedControl.Left += g_XPos - 14;
                    Form1.SelectedControl.Top += g_YPos - 5;

                    int t = Convert.ToInt16(this.Tag);
                    ResizeSelectedControl(t, g_XPos, g_YPos);

                }
            }

        }

        #endregion

    }

}
