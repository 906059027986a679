// Stand-in for Namtuk.MyCommandButtonNET, a third-party command button. A plain Button that holds
// the properties the Designers set; its state colours, image and ToolTipText take effect as a
// button's would.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Namtuk
{
    public class MyCommandButtonNET : Button
    {
        public enum ecAppearance { Custom, Office_2010, Vista_Sunset }
        public enum ecEvents { Never, Always, Hover, Focus }
        public enum ecImageEffect { None, Shadowed }
        public enum ecTextEffect { None, Shadowed }
        public enum emTooltipStyle { Classic, Balloon }

        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText = "";
        private Color backColorNormal;
        private Color foreColorNormal;
        private bool hovering;
        private bool pressed;

        public ecAppearance Appearance { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDown { get; set; }
        public Color BackColorFocus { get; set; }
        public Color BackColorOver { get; set; }
        public Color BorderColor { get; set; }
        public short Depth { get; set; }
        public ecEvents DepthEvent { get; set; }
        public Image DropDownPicture { get; set; }
        public short DropDownWidth { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color ForeColorDown { get; set; }
        public Color ForeColorFocus { get; set; }
        public Color ForeColorOver { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image ImageDisabled { get; set; }
        public Image ImageDown { get; set; }
        public ecImageEffect ImageEffect { get; set; }
        public Image ImageFocus { get; set; }
        public Point ImageOffset { get; set; }
        public Image ImageOver { get; set; }
        public bool ImageStretch { get; set; }
        public bool ShowFocus { get; set; }
        public ecTextEffect TextEffect { get; set; }
        public float TextEffectSize { get; set; }
        public short TextFadeCycle { get; set; }
        public short TextFadeSpeed { get; set; }
        public Point TextOffset { get; set; }
        public emTooltipStyle ToolTipStyle { get; set; }

        [DefaultValue("")]
        public string ToolTipText
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value ?? "";
                toolTip.IsBalloon = ToolTipStyle == emTooltipStyle.Balloon;
                toolTip.SetToolTip(this, toolTipText);
            }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { backColorNormal = value; base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { foreColorNormal = value; base.ForeColor = value; }
        }

        // The state colours and images: disabled, pressed, hovered, focused, else normal.
        private void ApplyState()
        {
            Color back = backColorNormal, fore = foreColorNormal;
            if (!Enabled) { back = BackColorDisabled; fore = ForeColorDisabled; }
            else if (pressed) { back = BackColorDown; fore = ForeColorDown; }
            else if (hovering) { back = BackColorOver; fore = ForeColorOver; }
            else if (Focused) { back = BackColorFocus; fore = ForeColorFocus; }
            if (back.IsEmpty) back = backColorNormal;
            if (fore.IsEmpty) fore = foreColorNormal;
            base.BackColor = back;
            base.ForeColor = fore;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Image saved = Image;
            Image state = !Enabled ? ImageDisabled : pressed ? ImageDown : hovering ? ImageOver : Focused ? ImageFocus : null;
            if (state != null) base.Image = state;
            base.OnPaint(pevent);
            if (state != null) base.Image = saved;
        }

        protected override void OnEnabledChanged(System.EventArgs e) { ApplyState(); base.OnEnabledChanged(e); }
        protected override void OnMouseEnter(System.EventArgs e) { hovering = true; ApplyState(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { hovering = false; pressed = false; ApplyState(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; ApplyState(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; ApplyState(); base.OnMouseUp(e); }
        protected override void OnGotFocus(System.EventArgs e) { ApplyState(); base.OnGotFocus(e); }
        protected override void OnLostFocus(System.EventArgs e) { ApplyState(); base.OnLostFocus(e); }
    }
}
