namespace hoverCraft
{
    partial class CreateImage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateImage));
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.commandButtonNETOK = new Namtuk.MyCommandButtonNET();
            this.commandButtonNETCancel = new Namtuk.MyCommandButtonNET();
            this.label8 = new System.Windows.Forms.Label();
            this.saveFileDialog_Bitmap = new System.Windows.Forms.SaveFileDialog();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelStatus);
            this.panelTop.Controls.Add(this.commandButtonNETOK);
            this.panelTop.Controls.Add(this.commandButtonNETCancel);
            this.panelTop.Controls.Add(this.label8);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(602, 89);
            this.panelTop.TabIndex = 1;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelStatus.ForeColor = System.Drawing.Color.DimGray;
            this.labelStatus.Location = new System.Drawing.Point(11, 43);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(13, 15);
            this.labelStatus.TabIndex = 113;
            this.labelStatus.Text = "...";
            // 
            // commandButtonNETOK
            // 
            this.commandButtonNETOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.commandButtonNETOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.commandButtonNETOK.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.commandButtonNETOK.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.commandButtonNETOK.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.commandButtonNETOK.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.commandButtonNETOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.commandButtonNETOK.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.commandButtonNETOK.Depth = ((short)(2));
            this.commandButtonNETOK.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.commandButtonNETOK.DropDownPicture = null;
            this.commandButtonNETOK.DropDownWidth = ((short)(18));
            this.commandButtonNETOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.commandButtonNETOK.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.commandButtonNETOK.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.commandButtonNETOK.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.commandButtonNETOK.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.commandButtonNETOK.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.commandButtonNETOK.Image = null;
            this.commandButtonNETOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.commandButtonNETOK.ImageDisabled = null;
            this.commandButtonNETOK.ImageDown = null;
            this.commandButtonNETOK.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.commandButtonNETOK.ImageFocus = null;
            this.commandButtonNETOK.ImageOffset = new System.Drawing.Point(0, 0);
            this.commandButtonNETOK.ImageOver = null;
            this.commandButtonNETOK.ImageStretch = true;
            this.commandButtonNETOK.Location = new System.Drawing.Point(516, 18);
            this.commandButtonNETOK.Name = "commandButtonNETOK";
            this.commandButtonNETOK.Size = new System.Drawing.Size(72, 24);
            this.commandButtonNETOK.TabIndex = 110;
            this.commandButtonNETOK.TabStop = false;
            this.commandButtonNETOK.Text = "OK";
            this.commandButtonNETOK.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.commandButtonNETOK.TextEffectSize = 1.5F;
            this.commandButtonNETOK.TextFadeCycle = ((short)(-1));
            this.commandButtonNETOK.TextFadeSpeed = ((short)(10));
            this.commandButtonNETOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.commandButtonNETOK.TextOffset = new System.Drawing.Point(0, 0);
            this.commandButtonNETOK.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.commandButtonNETOK.UseVisualStyleBackColor = false;
            this.commandButtonNETOK.Click += new System.EventHandler(this.commandButtonNETOK_Click);
            // 
            // commandButtonNETCancel
            // 
            this.commandButtonNETCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.commandButtonNETCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.commandButtonNETCancel.BackColorDisabled = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.commandButtonNETCancel.BackColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(209)))), ((int)(((byte)(239)))));
            this.commandButtonNETCancel.BackColorFocus = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.commandButtonNETCancel.BackColorOver = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(230)))), ((int)(((byte)(253)))));
            this.commandButtonNETCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.commandButtonNETCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.commandButtonNETCancel.Depth = ((short)(2));
            this.commandButtonNETCancel.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.Never;
            this.commandButtonNETCancel.DropDownPicture = null;
            this.commandButtonNETCancel.DropDownWidth = ((short)(18));
            this.commandButtonNETCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.commandButtonNETCancel.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.commandButtonNETCancel.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.commandButtonNETCancel.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.commandButtonNETCancel.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.commandButtonNETCancel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.commandButtonNETCancel.Image = null;
            this.commandButtonNETCancel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.commandButtonNETCancel.ImageDisabled = null;
            this.commandButtonNETCancel.ImageDown = null;
            this.commandButtonNETCancel.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.Shadowed;
            this.commandButtonNETCancel.ImageFocus = null;
            this.commandButtonNETCancel.ImageOffset = new System.Drawing.Point(0, 0);
            this.commandButtonNETCancel.ImageOver = null;
            this.commandButtonNETCancel.ImageStretch = true;
            this.commandButtonNETCancel.Location = new System.Drawing.Point(516, 47);
            this.commandButtonNETCancel.Name = "commandButtonNETCancel";
            this.commandButtonNETCancel.Size = new System.Drawing.Size(72, 24);
            this.commandButtonNETCancel.TabIndex = 111;
            this.commandButtonNETCancel.TabStop = false;
            this.commandButtonNETCancel.Text = "Cancel";
            this.commandButtonNETCancel.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.Shadowed;
            this.commandButtonNETCancel.TextEffectSize = 1.5F;
            this.commandButtonNETCancel.TextFadeCycle = ((short)(-1));
            this.commandButtonNETCancel.TextFadeSpeed = ((short)(10));
            this.commandButtonNETCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.commandButtonNETCancel.TextOffset = new System.Drawing.Point(0, 0);
            this.commandButtonNETCancel.ToolTipStyle = Namtuk.MyCommandButtonNET.emTooltipStyle.Classic;
            this.commandButtonNETCancel.UseVisualStyleBackColor = false;
            this.commandButtonNETCancel.Click += new System.EventHandler(this.commandButtonNETCancel_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(464, 68);
            this.label8.TabIndex = 112;
            this.label8.Text = resources.GetString("label8.Text");
            // 
            // panelLeft
            // 
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 89);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(4, 704);
            this.panelLeft.TabIndex = 4;
            // 
            // panelBottom
            // 
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(4, 789);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(598, 4);
            this.panelBottom.TabIndex = 5;
            // 
            // panelRight
            // 
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(598, 89);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(4, 700);
            this.panelRight.TabIndex = 6;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(7, 89);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new System.Drawing.Size(592, 700);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = "";
            this.richTextBox1.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.richTextBox1_ContentsResized);
            // 
            // CreateImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(602, 793);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelTop);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreateImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HoverCrafts Export to Image";
            this.Load += new System.EventHandler(this.CreateImage_Load);
            this.Shown += new System.EventHandler(this.CreateImage_Shown);
            this.SizeChanged += new System.EventHandler(this.CreateImage_SizeChanged);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private Namtuk.MyCommandButtonNET commandButtonNETOK;
        private Namtuk.MyCommandButtonNET commandButtonNETCancel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Bitmap;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
