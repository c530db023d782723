// Stand-in for the CCWin skin library (outside code that can't be had here): a MenuStrip that
// paints its top-level items with the Base* colours and its drop-downs with Back/Fore/ItemHover.
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    public class SkinMenuStrip : MenuStrip
    {
        public SkinMenuStrip()
        {
            Renderer = new SkinRenderer(this);
            // Keeps the designer's bounds: Mono grows an auto-sized strip from its right edge.
            AutoSize = false;
        }

        public Color Arrow { get; set; }
        public Color Back { get; set; } = SystemColors.Control;
        public int BackRadius { get; set; }
        public Rectangle BackRectangle { get; set; }
        public Color Base { get; set; } = Color.Transparent;
        public Color BaseFore { get; set; } = Color.White;
        public bool BaseForeAnamorphosis { get; set; }
        public int BaseForeAnamorphosisBorder { get; set; }
        public Color BaseForeAnamorphosisColor { get; set; }
        public Color BaseHoverFore { get; set; } = Color.White;
        public bool BaseItemAnamorphosis { get; set; }
        public Color BaseItemBorder { get; set; }
        public bool BaseItemBorderShow { get; set; }
        public Image BaseItemDown { get; set; }
        public Color BaseItemHover { get; set; } = Color.SteelBlue;
        public Image BaseItemMouse { get; set; }
        public Color BaseItemPressed { get; set; } = Color.Gray;
        public int BaseItemRadius { get; set; }
        public RoundStyle BaseItemRadiusStyle { get; set; }
        public Color BaseItemSplitter { get; set; }
        public Color DropDownImageSeparator { get; set; }
        public Color Fore { get; set; } = Color.Black;
        public Color HoverFore { get; set; } = Color.White;
        public bool ItemAnamorphosis { get; set; }
        public Color ItemBorder { get; set; }
        public bool ItemBorderShow { get; set; }
        public Color ItemHover { get; set; } = Color.SteelBlue;
        public Color ItemPressed { get; set; }
        public int ItemRadius { get; set; }
        public RoundStyle ItemRadiusStyle { get; set; }
        public RoundStyle RadiusStyle { get; set; }
        public bool SkinAllColor { get; set; }
        public bool TitleAnamorphosis { get; set; }
        public Color TitleColor { get; set; }
        public int TitleRadius { get; set; }
        public RoundStyle TitleRadiusStyle { get; set; }

        private class SkinRenderer : ToolStripProfessionalRenderer
        {
            private readonly SkinMenuStrip strip;

            public SkinRenderer(SkinMenuStrip strip) { this.strip = strip; }

            private static Color Opaque(Color c, Control fallback)
            {
                return c.A == 0 && fallback != null ? Opaque(fallback.BackColor, fallback.Parent) : c;
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Color c = e.ToolStrip is ToolStripDropDown ? strip.Back : Opaque(strip.Base, strip.Parent);
                using (SolidBrush b = new SolidBrush(c)) e.Graphics.FillRectangle(b, e.AffectedBounds);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                if (e.ToolStrip is ToolStripDropDown)
                    using (Pen p = new Pen(strip.ItemBorder.A == 0 ? Color.Gray : strip.ItemBorder))
                        e.Graphics.DrawRectangle(p, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                bool top = e.Item.Owner == strip;
                Color c = top ? (e.Item.Pressed ? strip.BaseItemPressed : e.Item.Selected ? strip.BaseItemHover : Color.Empty)
                              : (e.Item.Selected ? strip.ItemHover : Color.Empty);
                if (c.IsEmpty || c.A == 0) return;
                using (SolidBrush b = new SolidBrush(c)) e.Graphics.FillRectangle(b, new Rectangle(Point.Empty, e.Item.Size));
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                bool top = e.Item.Owner == strip;
                e.TextColor = !e.Item.Enabled ? SystemColors.GrayText
                            : top ? (e.Item.Selected ? strip.BaseHoverFore : strip.BaseFore)
                                  : (e.Item.Selected ? strip.HoverFore : strip.Fore);
                base.OnRenderItemText(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                e.ArrowColor = strip.Fore;
                base.OnRenderArrow(e);
            }
        }
    }
}
