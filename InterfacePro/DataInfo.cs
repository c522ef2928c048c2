namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// The member of the data object that a control shows, and the control's property that
    /// holds it (null for the control's DefaultBindingProperty).
    /// </summary>
    public class DataInfo
    {
        public DataInfo(string dataMember, string propertyName)
        {
            DataMember = dataMember;
            PropertyName = propertyName;
        }

        public string DataMember { get; set; }

        public string PropertyName { get; set; }
    }
}
