using System.Drawing;
using ZaldaVo.Core;
using ZaldaVo.Core.Graphics;

namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// How the captions of a control, or of the controls inside it, are drawn.
    /// Inherit, Color.Empty and a FixedWidth of 0 leave a value to inherit.
    /// </summary>
    public class CaptionStyle
    {
        /// <param name="globalDefaults">true for a style that holds the global defaults,
        /// false for one that inherits every value.</param>
        public CaptionStyle(bool globalDefaults)
        {
            if (globalDefaults)
            {
                AutoWidth = InheritableBoolean.True;
                FixedWidth = 70;
                BackColor = Color.LightSteelBlue;
                ForeColor = Color.Black;
                CaptionAlignment = InheritableCaptionAlignment.Near;
                LineAlignment = InheritableStringAlignment.Center;
                ShapeStyle = InheritableShapeStyle.RoundedRectangle;
            }
        }

        public InheritableBoolean AutoWidth { get; set; }

        public int FixedWidth { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public InheritableCaptionAlignment CaptionAlignment { get; set; }

        public InheritableStringAlignment LineAlignment { get; set; }

        public InheritableShapeStyle ShapeStyle { get; set; }

        /// <summary>
        /// Takes from style each value that this style leaves to inherit.
        /// </summary>
        internal void Inherit(CaptionStyle style)
        {
            if (AutoWidth == InheritableBoolean.Inherit)
                AutoWidth = style.AutoWidth;
            if (FixedWidth == 0)
                FixedWidth = style.FixedWidth;
            if (BackColor.IsEmpty)
                BackColor = style.BackColor;
            if (ForeColor.IsEmpty)
                ForeColor = style.ForeColor;
            if (CaptionAlignment == InheritableCaptionAlignment.Inherit)
                CaptionAlignment = style.CaptionAlignment;
            if (LineAlignment == InheritableStringAlignment.Inherit)
                LineAlignment = style.LineAlignment;
            if (ShapeStyle == InheritableShapeStyle.Inherit)
                ShapeStyle = style.ShapeStyle;
        }
    }
}
