namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// The caption drawn beside a control and the description shown as its tooltip.
    /// </summary>
    public class CaptionInfo
    {
        public CaptionInfo(string caption, string description)
        {
            Caption = caption;
            Description = description;
        }

        public string Caption { get; set; }

        public string Description { get; set; }
    }
}
