using System;

namespace ZaldaVo.InterfacePro
{
    public delegate void DataEventHandler(object sender, DataEventArgs e);

    /// <summary>
    /// The data object being loaded into or saved from the controls.
    /// </summary>
    public class DataEventArgs : EventArgs
    {
        public DataEventArgs(object dataObject)
        {
            DataObject = dataObject;
        }

        public object DataObject { get; private set; }
    }
}
