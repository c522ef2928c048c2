namespace ZaldaVo.Core
{
    /// <summary>
    /// A true or false that may be left to inherit.
    /// </summary>
    public enum InheritableBoolean
    {
        Inherit,
        True,
        False
    }
}

namespace ZaldaVo.Core.Graphics
{
    /// <summary>
    /// Where a line of text stands in its box; may be left to inherit.
    /// </summary>
    public enum InheritableStringAlignment
    {
        Inherit,
        Near,
        Center,
        Far
    }

    /// <summary>
    /// The shape a box is drawn in; may be left to inherit.
    /// </summary>
    public enum InheritableShapeStyle
    {
        Inherit,
        Rectangle,
        RoundedRectangle
    }
}

namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// Where a caption stands beside its control: Near left of it, Far right of it,
    /// ForwardDiagonal below and right of it; may be left to inherit.
    /// </summary>
    public enum InheritableCaptionAlignment
    {
        Inherit,
        Near,
        Far,
        ForwardDiagonal
    }
}
