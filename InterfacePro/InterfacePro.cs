using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// Draws captions beside the controls of HostControl, makes the focused control glow,
    /// and moves data between the controls and a DataRow or a business object.
    /// </summary>
    public class InterfacePro : Component, ISupportInitialize
    {
        private Dictionary<Control, CaptionInfo> m_oCaptionInfos = new Dictionary<Control, CaptionInfo>();
        private Dictionary<Control, DataInfo> m_oDataInfos = new Dictionary<Control, DataInfo>();
        private Dictionary<Control, CaptionStyle> m_oCaptionStyles = new Dictionary<Control, CaptionStyle>();
        private Dictionary<Control, FocusGlowStyle> m_oFocusGlowStyles = new Dictionary<Control, FocusGlowStyle>();
        private object m_oDataObject;

        public event DataEventHandler LoadingData;
        public event DataEventHandler SavingData;

        public InterfacePro()
        {
            CaptionMainStyle = new CaptionStyle(false);
            FocusGlowMainStyle = new FocusGlowStyle(false);
        }

        public Control HostControl { get; set; }

        public CaptionStyle CaptionMainStyle { get; private set; }

        public FocusGlowStyle FocusGlowMainStyle { get; private set; }

        public void SetCaptionInfo(Control control, CaptionInfo info)
        {
            m_oCaptionInfos[control] = info;
        }

        public void SetDataInfo(Control control, DataInfo info)
        {
            m_oDataInfos[control] = info;
        }

        public void SetCaptionStyle(Control control, CaptionStyle style)
        {
            m_oCaptionStyles[control] = style;
        }

        public CaptionStyle GetCaptionStyle(Control control)
        {
            if (!m_oCaptionStyles.ContainsKey(control))
                m_oCaptionStyles[control] = new CaptionStyle(false);
            return m_oCaptionStyles[control];
        }

        public void SetFocusGlowStyle(Control control, FocusGlowStyle style)
        {
            m_oFocusGlowStyles[control] = style;
        }

        public FocusGlowStyle GetFocusGlowStyle(Control control)
        {
            if (!m_oFocusGlowStyles.ContainsKey(control))
                m_oFocusGlowStyles[control] = new FocusGlowStyle(false);
            return m_oFocusGlowStyles[control];
        }

        /// <summary>
        /// Keeps dataObject as the current data object, shows its members in their controls,
        /// then raises LoadingData.
        /// </summary>
        public void SetDataObject(object dataObject)
        {
            m_oDataObject = dataObject;

            foreach (KeyValuePair<Control, DataInfo> oPair in m_oDataInfos)
            {
                PropertyDescriptor oProperty = GetControlProperty(oPair.Key, oPair.Value);
                DataRow oRow = dataObject as DataRow;
                object oValue;

                if (oRow != null)
                    oValue = oRow[oPair.Value.DataMember];
                else
                    oValue = TypeDescriptor.GetProperties(dataObject)[oPair.Value.DataMember].GetValue(dataObject);

                oProperty.SetValue(oPair.Key, Convert.ChangeType(oValue, oProperty.PropertyType));
            }

            if (LoadingData != null)
                LoadingData(this, new DataEventArgs(dataObject));
        }

        /// <summary>
        /// Puts the controls' values back into the current data object, then raises SavingData.
        /// Does nothing while there is no current data object.
        /// </summary>
        public void SaveData()
        {
            if (m_oDataObject == null)
                return;

            foreach (KeyValuePair<Control, DataInfo> oPair in m_oDataInfos)
            {
                object oValue = GetControlProperty(oPair.Key, oPair.Value).GetValue(oPair.Key);
                DataRow oRow = m_oDataObject as DataRow;
                string sMember = oPair.Value.DataMember;

                if (oRow != null)
                {
                    oRow[sMember] = Convert.ChangeType(oValue, oRow.Table.Columns[sMember].DataType);
                }
                else
                {
                    PropertyDescriptor oProperty = TypeDescriptor.GetProperties(m_oDataObject)[sMember];
                    oProperty.SetValue(m_oDataObject, Convert.ChangeType(oValue, oProperty.PropertyType));
                }
            }

            if (SavingData != null)
                SavingData(this, new DataEventArgs(m_oDataObject));
        }

        private static PropertyDescriptor GetControlProperty(Control oControl, DataInfo oInfo)
        {
            string sName = oInfo.PropertyName;

            if (sName == null)
                sName = ((DefaultBindingPropertyAttribute)TypeDescriptor.GetAttributes(oControl)[typeof(DefaultBindingPropertyAttribute)]).Name;

            return TypeDescriptor.GetProperties(oControl)[sName];
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
