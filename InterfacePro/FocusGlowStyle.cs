using System.Drawing;
using ZaldaVo.Core;

namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// How the glow round a focused control is drawn.
    /// Inherit and Color.Empty leave a value to inherit.
    /// </summary>
    public class FocusGlowStyle
    {
        /// <param name="globalDefaults">true for a style that holds the global defaults,
        /// false for one that inherits every value.</param>
        public FocusGlowStyle(bool globalDefaults)
        {
            if (globalDefaults)
            {
                BackColor = Color.Orange;
                Animated = InheritableBoolean.False;
            }
        }

        public Color BackColor { get; set; }

        public InheritableBoolean Animated { get; set; }

        /// <summary>
        /// Takes from style each value that this style leaves to inherit.
        /// </summary>
        internal void Inherit(FocusGlowStyle style)
        {
            if (BackColor.IsEmpty)
                BackColor = style.BackColor;
            if (Animated == InheritableBoolean.Inherit)
                Animated = style.Animated;
        }
    }
}
