// Stand-in for the CCWin skin library (outside code that can't be had here): ordinary WinForms
// controls carrying the members that the forms set. Colours are used where a plain control can;
// skin images (only ever set to null) are kept and not drawn.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public enum ArtTextStyle { None, Anamorphosis }

    public class SkinPanel : Panel
    {
        public Color BorderColor { get; set; }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    public class SkinLabel : Label
    {
        public ArtTextStyle ArtTextStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public class SkinPictureBox : PictureBox
    {
    }

    public class SkinSplitContainer : SplitContainer
    {
        public Color LineBack { get; set; }
        public Color LineBack2 { get; set; }
    }

    public class SkinCheckBox : CheckBox
    {
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public bool LightEffect { get; set; }
        public Color LightEffectBack { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
        public Image SelectedDownBack { get; set; }
        public Image SelectedMouseBack { get; set; }
        public Image SelectedNormlBack { get; set; }
    }

    /// <summary>A flat button filled with BaseColor, lit with MouseBaseColor/DownBaseColor.</summary>
    public class SkinButton : Button
    {
        public SkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            ForeColor = Color.White;
        }

        public Color BaseColor { get { return BackColor; } set { BackColor = value; } }
        public Color BorderColor { get { return FlatAppearance.BorderColor; } set { FlatAppearance.BorderColor = value; } }
        public Color MouseBaseColor { get { return FlatAppearance.MouseOverBackColor; } set { FlatAppearance.MouseOverBackColor = value; } }
        public Color DownBaseColor { get { return FlatAppearance.MouseDownBackColor; } set { FlatAppearance.MouseDownBackColor = value; } }
        public ControlState ControlState { get; set; }
        public Image DownBack { get; set; }
        public Color InnerBorderColor { get; set; }
        public bool IsDrawBorder { get; set; }
        public bool IsDrawGlass { get; set; }
        public Image MouseBack { get; set; }
        public Image NormlBack { get; set; }
    }

    /// <summary>A text box that shows WaterText in WaterColor while it is empty and has no focus.</summary>
    public class SkinWaterTextBox : TextBox
    {
        private string waterText = "";
        private Color waterColor = Color.Gray;

        public string WaterText { get { return waterText; } set { waterText = value ?? ""; Invalidate(); } }
        public Color WaterColor { get { return waterColor; } set { waterColor = value; Invalidate(); } }

        /// <summary>A box with a password character stays on one line, where WinForms masks what is typed.</summary>
        public override bool Multiline { get { return base.Multiline; } set { base.Multiline = value && PasswordChar == '\0'; } }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !Focused && waterText.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextFormatFlags align = TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter
                        : TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
                    TextRenderer.DrawText(g, waterText, Font, ClientRectangle, waterColor, BackColor, align | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnGotFocus(System.EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(System.EventArgs e) { base.OnLostFocus(e); Invalidate(); }
    }

    /// <summary>A bordered panel holding one SkinWaterTextBox (SkinTxt); its Text is the box's text.</summary>
    public class SkinTextBox : Panel
    {
        public SkinTextBox()
        {
            SkinTxt = new SkinWaterTextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
            Controls.Add(SkinTxt);
        }

        public SkinWaterTextBox SkinTxt { get; private set; }

        public override string Text { get { return SkinTxt.Text; } set { SkinTxt.Text = value; } }
        public string WaterText { get { return SkinTxt.WaterText; } set { SkinTxt.WaterText = value; } }
        public Color WaterColor { get { return SkinTxt.WaterColor; } set { SkinTxt.WaterColor = value; } }
        public char IsPasswordChat { get { return SkinTxt.PasswordChar; } set { SkinTxt.PasswordChar = value; } }
        public bool IsSystemPasswordChar { get { return SkinTxt.UseSystemPasswordChar; } set { SkinTxt.UseSystemPasswordChar = value; } }
        public string[] Lines { get { return SkinTxt.Lines; } set { SkinTxt.Lines = value; } }
        public int MaxLength { get { return SkinTxt.MaxLength; } set { SkinTxt.MaxLength = value; } }
        public bool Multiline { get { return SkinTxt.Multiline; } set { SkinTxt.Multiline = value; } }
        public bool ReadOnly { get { return SkinTxt.ReadOnly; } set { SkinTxt.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return SkinTxt.ScrollBars; } set { SkinTxt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return SkinTxt.TextAlign; } set { SkinTxt.TextAlign = value; } }
        public bool WordWrap { get { return SkinTxt.WordWrap; } set { SkinTxt.WordWrap = value; } }
        public Image DownBack { get; set; }
        public Image Icon { get; set; }
        public bool IconIsButton { get; set; }
        public ControlState IconMouseState { get; set; }
        public Image MouseBack { get; set; }
        public ControlState MouseState { get; set; }
        public Image NormlBack { get; set; }

        /// <summary>Focusing the box focuses the text inside it.</summary>
        public new bool Focus()
        {
            return SkinTxt.Focus();
        }
    }
}
