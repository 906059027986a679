// Stand-in for SpiceLogic WinHTMLEditor, a third-party HTML editing control. This is a plain
// UserControl around a multi-line text box that holds the HTML of the document's body, with the
// editor's toolbars as ordinary ToolStrips whose buttons edit that HTML. GetTheWebBrowser()
// returns a WebBrowser, but Mono has no browser engine behind it, so its Document stays null and
// the callers that measure the rendered document can't run here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs;
using SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs;
using SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions;

namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum DocTypes { DoNotOverride }

    public enum ScrollBarVisibility { Default }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class FTPSettings
    {
        public enum ConnectionModes { Active, Passive }

        public ConnectionModes ConnectionMode { get; set; }
        public string Host { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string RemoteFolderPath { get; set; }
        public int Timeout { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
        public string UserName { get; set; }
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs
{
    public class EditorMouseEventArgs : EventArgs
    {
    }

    public class EditorKeyEventArgs : EventArgs
    {
        // The (int)Keys value of the key that went down.
        public int KeyCode { get; internal set; }

        // Set to true to stop the key from reaching the text.
        public bool Cancel { get; set; }
    }
}

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    // Indexes into Toolbar1.Items and Toolbar2.Items of WinFormHtmlEditor.
    public static class _pubdefs
    {
        public const int TLNKFONT_BUTTON_INT = 0;
        public const int TLNKFONT_NAME_COMBOBOX_INT = 1;
        public const int TLNKFONT_SIZE_COMBOBOX_INT = 2;
        public const int TLNKPARAGRAPH_BUTTON_INT = 0;
    }

    public class EditorOptions
    {
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public DocTypes DOCTYPEOverrideOptions { get; set; }
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public FTPSettings FTPSettingsForRemoteResources { get; } = new FTPSettings();
    }

    public class EditorSpellCheckOptions
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public bool EnableUserDictionary { get; set; }
        public string InlineSpellCheckMisSpelledWordCSS { get; set; }
        public string UserDictionaryFilePath { get; set; }
        public string WaitAlertMessage { get; set; }
        public bool FireInlineSpellCheckingOnKeyStroke { get; set; }
    }

    // The formatting items. They start out on the editor's Toolbar1 (BodyStyle on Toolbar2), and
    // the program may move them onto a ToolStrip of its own.
    public class EditorToolbarItems
    {
        public ToolStripComboBox FontName { get; } = new ToolStripComboBox("FontName");
        public ToolStripComboBox FontSize { get; } = new ToolStripComboBox("FontSize");
        public ToolStripButton FontColor { get; } = Button("FontColor", "A", "Font Colour");
        public ToolStripButton Bold { get; } = Button("Bold", "B", "Bold");
        public ToolStripButton Italic { get; } = Button("Italic", "I", "Italic");
        public ToolStripButton Underline { get; } = Button("Underline", "U", "Underline");
        public ToolStripButton SuperScript { get; } = Button("SuperScript", "Sup", "Superscript");
        public ToolStripButton Subscript { get; } = Button("Subscript", "Sub", "Subscript");
        public ToolStripButton AlignLeft { get; } = Button("AlignLeft", "Left", "Align Left");
        public ToolStripButton AlignCenter { get; } = Button("AlignCenter", "Center", "Align Center");
        public ToolStripButton AlignRight { get; } = Button("AlignRight", "Right", "Align Right");
        public ToolStripButton Hyperlink { get; } = Button("Hyperlink", "Link", "Hyperlink");
        public ToolStripButton Image { get; } = Button("Image", "Image", "Insert Image");
        public ToolStripButton YouTubeVideo { get; } = Button("YouTubeVideo", "Video", "Insert YouTube Video");
        public ToolStripButton PasteFromMSWord { get; } = Button("PasteFromMSWord", "Paste", "Paste from MS Word");
        // There is no spell checker here, so this item has no action.
        public ToolStripButton SpellCheck { get; } = Button("SpellCheck", "Spell", "Spell Check");
        public ToolStripButton BodyStyle { get; } = Button("BodyStyle", "Body", "Body Style");

        internal static ToolStripButton Button(string name, string text, string toolTip)
        {
            return new ToolStripButton(text) { Name = name, ToolTipText = toolTip, DisplayStyle = ToolStripItemDisplayStyle.Text };
        }
    }

    public class EditorToolbarOverrider
    {
        public EditorToolbarOverrider()
        {
            ToolbarItems.BodyStyle.Click += (s, e) => BodyStyleButtonClicked?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler<EventArgs> BodyStyleButtonClicked;

        public EditorToolbarItems ToolbarItems { get; } = new EditorToolbarItems();
    }

    public class EditorContent
    {
        internal TextBox Box;

        // The body's text without markup, each line ended by "\n".
        public string GetBodyText()
        {
            return new string(BodyText.Map(Box.Text).Select(c => c.Value).ToArray());
        }

        // Replaces the selection, or inserts at the caret; the flag is accepted and not used.
        public void InsertHtml(string html, bool flag)
        {
            Box.SelectedText = html ?? "";
        }
    }

    // Caret indexes count the characters of the body text, leaving out its line breaks.
    public class EditorCaret
    {
        internal TextBox Box;

        // A caret in markup is on the next character; one after the last character is on that one.
        public int GetCaretIndex()
        {
            var chars = BodyText.Map(Box.Text).FindAll(c => c.Value != '\n');
            int index = chars.Count(c => c.Start < Box.SelectionStart);
            return Math.Max(0, Math.Min(index, chars.Count - 1));
        }
    }

    public class EditorSelection
    {
        internal TextBox Box;

        // Start and length are in caret indexes.
        public void SelectText(int start, int length)
        {
            var chars = BodyText.Map(Box.Text).FindAll(c => c.Value != '\n');
            start = Math.Max(0, Math.Min(start, chars.Count));
            int from = start < chars.Count ? chars[start].Start : Box.TextLength;
            int to = length > 0 && start < chars.Count ? chars[Math.Min(start + length, chars.Count) - 1].End : from;
            Box.Select(from, to - from);
        }
    }

    // Maps the text box's HTML to body text: each character, with the part of the HTML it comes
    // from. <br> and a line break typed in the text box end a line; block tags such as <p> and
    // <div> end one before the next text, and a typed line break right after any of these tags
    // adds none of its own. An entity is one character.
    internal static class BodyText
    {
        private static readonly Regex TagPattern = new Regex(@"\G(?:<!--.*?-->|</?([a-zA-Z][a-zA-Z0-9]*)\b[^>]*>)", RegexOptions.Singleline);
        private static readonly Regex EntityPattern = new Regex(@"\G&(?:#[0-9]+|#[xX][0-9a-fA-F]+|[a-zA-Z][a-zA-Z0-9]*);");
        private static readonly HashSet<string> BlockTags = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "p", "div", "li", "ul", "ol", "tr", "table", "blockquote", "h1", "h2", "h3", "h4", "h5", "h6" };

        internal static List<(char Value, int Start, int End)> Map(string html)
        {
            var chars = new List<(char Value, int Start, int End)>();
            bool blockBreak = false;
            bool afterBreakTag = false;
            int i = 0;
            while (i < html.Length)
            {
                char c = html[i];
                Match tag = c == '<' ? TagPattern.Match(html, i) : null;
                if (tag != null && tag.Success)
                {
                    bool isBreak = tag.Groups[1].Value.Equals("br", StringComparison.OrdinalIgnoreCase);
                    if (isBreak)
                    {
                        chars.Add(('\n', i, i + tag.Length));
                    }
                    if (isBreak || BlockTags.Contains(tag.Groups[1].Value))
                    {
                        blockBreak = !isBreak;
                        afterBreakTag = true;
                    }
                    i += tag.Length;
                    continue;
                }
                if (c == '\r' || c == '\n')
                {
                    int end = c == '\r' && i + 1 < html.Length && html[i + 1] == '\n' ? i + 2 : i + 1;
                    if (!afterBreakTag)
                    {
                        chars.Add(('\n', i, end));
                        blockBreak = false;
                    }
                    afterBreakTag = false;
                    i = end;
                    continue;
                }
                if (blockBreak && chars.Count > 0 && chars[chars.Count - 1].Value != '\n')
                {
                    chars.Add(('\n', i, i));
                }
                blockBreak = false;
                afterBreakTag = false;
                Match entity = c == '&' ? EntityPattern.Match(html, i) : null;
                string decoded = entity != null && entity.Success ? WebUtility.HtmlDecode(entity.Value) : "";
                chars.Add(decoded.Length == 1 ? (decoded[0], i, i + entity.Length) : (c, i, i + 1));
                i = chars[chars.Count - 1].End;
            }
            return chars;
        }
    }

    public class WinFormHtmlEditor : UserControl
    {
        private static readonly Regex BodyOpenPattern = new Regex(@"<body\b[^>]*>", RegexOptions.IgnoreCase);

        private readonly TextBox textBox = new TextBox
        {
            Multiline = true, AcceptsReturn = true, HideSelection = false, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill,
        };
        private WebBrowser webBrowser;
        private string defaultFontFamily = "";
        private string defaultFontSizeInPt = "";

        public WinFormHtmlEditor()
        {
            Content = new EditorContent { Box = textBox };
            Caret = new EditorCaret { Box = textBox };
            Selection = new EditorSelection { Box = textBox };
            textBox.KeyDown += OnTextBoxKeyDown;
            textBox.MouseDown += OnTextBoxMouseDown;

            EditorToolbarItems items = ToolbarItemOverrider.ToolbarItems;
            ToolStripButton fontButton = EditorToolbarItems.Button("Font", "Font", "Choose a Font");
            ToolStripButton paragraphButton = EditorToolbarItems.Button("Paragraph", "P", "Paragraph");
            items.FontName.Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
            items.FontSize.Items.AddRange(new object[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "24", "28", "36", "48", "72" });
            // The order of the items must match _pubdefs.
            Toolbar1.Items.AddRange(new ToolStripItem[]
            {
                fontButton, items.FontName, items.FontSize, items.FontColor, items.Bold, items.Italic,
                items.Underline, items.SuperScript, items.Subscript, items.AlignLeft, items.AlignCenter,
                items.AlignRight, items.Hyperlink, items.Image, items.YouTubeVideo, items.PasteFromMSWord,
                items.SpellCheck,
            });
            Toolbar2.Items.AddRange(new ToolStripItem[] { paragraphButton, items.BodyStyle });

            fontButton.Click += (s, e) => items.FontName.DroppedDown = true;
            paragraphButton.Click += (s, e) => WrapSelection("<p>", "</p>");
            items.FontName.SelectedIndexChanged += (s, e) => ApplyStyle("font-family:" + items.FontName.Text, () => DefaultFontFamily = items.FontName.Text);
            items.FontSize.SelectedIndexChanged += (s, e) => ApplyStyle("font-size:" + items.FontSize.Text + "pt", () => DefaultFontSizeInPt = items.FontSize.Text);
            items.FontColor.Click += (s, e) => ChooseColor();
            items.Bold.Click += (s, e) => WrapSelection("<b>", "</b>");
            items.Italic.Click += (s, e) => WrapSelection("<i>", "</i>");
            items.Underline.Click += (s, e) => WrapSelection("<u>", "</u>");
            items.SuperScript.Click += (s, e) => WrapSelection("<sup>", "</sup>");
            items.Subscript.Click += (s, e) => WrapSelection("<sub>", "</sub>");
            items.AlignLeft.Click += (s, e) => WrapSelection("<div style=\"text-align:left\">", "</div>");
            items.AlignCenter.Click += (s, e) => WrapSelection("<div style=\"text-align:center\">", "</div>");
            items.AlignRight.Click += (s, e) => WrapSelection("<div style=\"text-align:right\">", "</div>");
            items.Hyperlink.Click += (s, e) => InsertHyperlink();
            items.Image.Click += (s, e) => InsertImage();
            items.YouTubeVideo.Click += (s, e) => InsertYouTubeVideo();
            items.PasteFromMSWord.Click += (s, e) => PasteText();

            // The text box goes first so that it fills what the docked toolbars leave.
            Controls.AddRange(new Control[] { textBox, Toolbar1, Toolbar2, ToolbarFooter });
        }

        public new event EventHandler<EditorMouseEventArgs> DoubleClick;
        public new event EventHandler<EditorKeyEventArgs> KeyDown;

        public string BackgroundImagePath { get; set; }
        public string BaseUrl { get; set; }
        public Color BodyColor { get; set; }
        public string BodyCSSClassName { get; set; }
        public string BodyStyle { get; set; }
        public string Charset { get; set; }
        public string DocumentCSSFilePath { get; set; }
        public string DocumentTitle { get; set; }
        public ContextMenuStrip EditorContextMenuStrip { get; set; }
        public string HeaderStyleContent { get; set; }
        public string HeaderStyleContentElementID { get; set; }
        public ScrollBarVisibility ScrollBarSetting { get; set; }
        public ContextMenuStrip ToolbarContextMenuStrip { get; set; }
        public bool z__ignore { get; set; }
        public new HScrollProperties HorizontalScroll { get; set; }
        public new VScrollProperties VerticalScroll { get; set; }
        public EditorOptions Options { get; } = new EditorOptions();
        public EditorSpellCheckOptions SpellCheckOptions { get; } = new EditorSpellCheckOptions();

        public ToolStrip Toolbar1 { get; } = new ToolStrip();
        public ToolStrip Toolbar2 { get; } = new ToolStrip();
        public ToolStrip ToolbarFooter { get; } = new ToolStrip();
        public EditorToolbarOverrider ToolbarItemOverrider { get; } = new EditorToolbarOverrider();
        public EditorContent Content { get; }
        public EditorCaret Caret { get; }
        public EditorSelection Selection { get; }

        public override bool Focused
        {
            get { return base.Focused || textBox.Focused; }
        }

        // The colour of text that has no colour of its own.
        public new Color DefaultForeColor
        {
            get { return textBox.ForeColor; }
            set { textBox.ForeColor = value; }
        }

        // An empty family keeps the text box's current one.
        public string DefaultFontFamily
        {
            get { return defaultFontFamily; }
            set
            {
                defaultFontFamily = value ?? "";
                ApplyDefaultFont();
            }
        }

        // A size such as "11pt" or "11"; text that is not a size leaves the font's size as it is.
        public string DefaultFontSizeInPt
        {
            get { return defaultFontSizeInPt; }
            set
            {
                defaultFontSizeInPt = value ?? "";
                ApplyDefaultFont();
            }
        }

        public string BodyHtml
        {
            get { return textBox.Text; }
            set { textBox.Text = value ?? ""; }
        }

        // The whole document around the body. Setting it keeps what lies between <body ...> and
        // </body>, or all of the text when it has no body tag.
        public string DocumentHtml
        {
            get
            {
                return "<html><head><title>" + WebUtility.HtmlEncode(DocumentTitle ?? "") + "</title></head><body>" + BodyHtml + "</body></html>";
            }
            set
            {
                string html = value ?? "";
                Match open = BodyOpenPattern.Match(html);
                if (open.Success)
                {
                    int start = open.Index + open.Length;
                    int end = html.IndexOf("</body>", start, StringComparison.OrdinalIgnoreCase);
                    html = html.Substring(start, (end < 0 ? html.Length : end) - start);
                }
                BodyHtml = html;
            }
        }

        public WebBrowser GetTheWebBrowser()
        {
            return webBrowser ?? (webBrowser = new WebBrowser());
        }

        private void OnTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            EditorKeyEventArgs args = new EditorKeyEventArgs { KeyCode = (int)e.KeyCode };
            KeyDown?.Invoke(this, args);
            if (args.Cancel)
            {
                e.SuppressKeyPress = true;
            }
        }

        // Raised once the text box has handled the double-click, so its word selection is in place.
        private void OnTextBoxMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                BeginInvoke((MethodInvoker)(() => DoubleClick?.Invoke(this, new EditorMouseEventArgs())));
            }
        }

        private void ApplyDefaultFont()
        {
            string family = defaultFontFamily.Length > 0 ? defaultFontFamily : textBox.Font.FontFamily.Name;
            Match number = Regex.Match(defaultFontSizeInPt, @"^\s*([0-9]+(?:[.,][0-9]+)?)\s*(?:pt)?\s*$", RegexOptions.IgnoreCase);
            float size;
            if (!number.Success || !float.TryParse(number.Groups[1].Value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out size) || size <= 0)
            {
                size = textBox.Font.SizeInPoints;
            }
            textBox.Font = new Font(family, size, FontStyle.Regular, GraphicsUnit.Point);
            // Mono gives a multi-line text box one line's height on a font change; laying out
            // again gives back its docked size.
            PerformLayout();
        }

        private void WrapSelection(string open, string close)
        {
            int start = textBox.SelectionStart;
            string inner = textBox.SelectedText;
            textBox.SelectedText = open + inner + close;
            textBox.Select(start + open.Length, inner.Length);
            textBox.Focus();
        }

        // With text selected the style goes on a span around it; otherwise it changes the text
        // box's own font or colour.
        private void ApplyStyle(string css, Action applyToTextBox)
        {
            if (textBox.SelectionLength > 0)
            {
                WrapSelection("<span style=\"" + WebUtility.HtmlEncode(css) + "\">", "</span>");
            }
            else
            {
                applyToTextBox();
            }
        }

        private void ChooseColor()
        {
            using (ColorDialog dialog = new ColorDialog { Color = textBox.ForeColor })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Color color = dialog.Color;
                    ApplyStyle(string.Format("color:#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B), () => textBox.ForeColor = color);
                }
            }
        }

        // The selected text is the link's address when it looks like one; otherwise "#".
        private void InsertHyperlink()
        {
            string text = textBox.SelectedText.Trim();
            bool isUrl = Regex.IsMatch(text, @"^(https?://|ftp://|mailto:|www\.)\S+$", RegexOptions.IgnoreCase);
            WrapSelection("<a href=\"" + WebUtility.HtmlEncode(isUrl ? text : "#") + "\">", "</a>");
        }

        private void InsertImage()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Content.InsertHtml("<img src=\"" + WebUtility.HtmlEncode(dialog.FileName) + "\">", false);
                    textBox.Focus();
                }
            }
        }

        // The video's link is the selected text, or the clipboard's text when nothing is selected.
        private void InsertYouTubeVideo()
        {
            string link = textBox.SelectionLength > 0 ? textBox.SelectedText : Clipboard.GetText();
            Match id = Regex.Match(link, @"(?:youtu\.be/|[?&]v=|/embed/)([\w-]{11})");
            if (!id.Success)
            {
                MessageBox.Show(this, "Select or copy a YouTube link first.", "YouTube Video");
                return;
            }
            Content.InsertHtml("<iframe width=\"420\" height=\"315\" src=\"https://www.youtube.com/embed/" + id.Groups[1].Value
                + "\" frameborder=\"0\" allowfullscreen></iframe>", false);
            textBox.Focus();
        }

        // The clipboard's text goes in as text: markup characters are escaped and lines end in <br>.
        private void PasteText()
        {
            if (Clipboard.ContainsText())
            {
                string html = WebUtility.HtmlEncode(Clipboard.GetText().Replace("\r\n", "\n"));
                Content.InsertHtml(html.Replace("\n", "<br>" + Environment.NewLine), false);
                textBox.Focus();
            }
        }
    }
}
