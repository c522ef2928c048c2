/*
 * Draws a caption box beside each registered control on its parent's surface, paints a glow round
 * the focused control, and copies values between controls and a DataRow or a plain object's
 * properties. EndInit must run after HostControl and the caption infos are set, because it hooks
 * the Paint and focus events and sets the tooltips from the entries present at that moment. Each
 * paint resolves a control's style by walking its own, its parents', the main and the global
 * styles, with the nearest value winning. SetDataObject stores the data object that SaveData later
 * writes back into.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZaldaVo.Core;
using ZaldaVo.Core.Graphics;

namespace ZaldaVo.InterfacePro
{
    /// <summary>
    /// Draws captions beside the controls of HostControl, makes the focused control glow,
    /// and moves data between the controls and a DataRow or a business object.
    /// </summary>
    public class InterfacePro : Component, ISupportInitialize
    {
        /// <summary>
        /// The glow stands this many pixels outside the control's bounds before any pulse is added.
        /// </summary>
        private const int GLOW_WIDTH = 2;
        private const int CAPTION_PADDING = 4;
        /// <summary>
        /// The pulse runs 0, 1, 2 and back to 0, so an animated glow grows from 2 to 4 pixels wide.
        /// </summary>
        private const int GLOW_PULSE_STEPS = 3;

        /// <summary>
        /// Both global styles are shared by every instance and give every value, so a resolved
        /// style never keeps an Inherit or empty value.
        /// </summary>
        private static readonly CaptionStyle s_oGlobalCaptionStyle = new CaptionStyle(true);
        private static readonly FocusGlowStyle s_oGlobalFocusGlowStyle = new FocusGlowStyle(true);

        /// <summary>
        /// The keys are the controls themselves; setting a control again replaces its entry.
        /// </summary>
        private Dictionary<Control, CaptionInfo> m_oCaptionInfos = new Dictionary<Control, CaptionInfo>();
        private Dictionary<Control, DataInfo> m_oDataInfos = new Dictionary<Control, DataInfo>();
        private Dictionary<Control, CaptionStyle> m_oCaptionStyles = new Dictionary<Control, CaptionStyle>();
        private Dictionary<Control, FocusGlowStyle> m_oFocusGlowStyles = new Dictionary<Control, FocusGlowStyle>();
        /// <summary>
        /// Set by SetDataObject and read by SaveData; SaveData does nothing while this is null.
        /// </summary>
        private object m_oDataObject;
        private ToolTip m_oToolTip = new ToolTip();
        private Timer m_oGlowTimer = new Timer();
        /// <summary>
        /// Null while no hooked control has the focus; Parent_Paint and InvalidateFocusGlow both
        /// skip the glow then.
        /// </summary>
        private Control m_oFocusedControl;
        private int m_iGlowPulse;

        public event DataEventHandler LoadingData;
        public event DataEventHandler SavingData;

        public InterfacePro()
        {
            // The main styles start with every value left to inherit, so the global defaults show
            // until a value is set on them.
            CaptionMainStyle = new CaptionStyle(false);
            FocusGlowMainStyle = new FocusGlowStyle(false);
            m_oGlowTimer.Interval = 150;
            m_oGlowTimer.Tick += new EventHandler(GlowTimer_Tick);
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

        /// <summary>
        /// On the first call this stores a style that inherits everything, so a caller can set
        /// single values on the returned object and the next paint uses them.
        /// </summary>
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
        /// Keeps dataObject as the current data object, shows its members in their controls
        /// (a null member resets its control's property), then raises LoadingData.
        /// </summary>
        public void SetDataObject(object dataObject)
        {
            // A DataRow is read by column name; any other object is read through its
            // TypeDescriptor property of the same name.
            DataRow oRow = dataObject as DataRow;

            m_oDataObject = dataObject;

            foreach (KeyValuePair<Control, DataInfo> oPair in m_oDataInfos)
            {
                PropertyDescriptor oProperty = GetControlProperty(oPair.Key, oPair.Value);
                object oValue;

                if (oRow != null)
                    oValue = oRow[oPair.Value.DataMember];
                else
                    oValue = TypeDescriptor.GetProperties(dataObject)[oPair.Value.DataMember].GetValue(dataObject);

                if (oValue == null || oValue == DBNull.Value)
                    oProperty.ResetValue(oPair.Key);
                else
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
            DataRow oRow = m_oDataObject as DataRow;

            if (m_oDataObject == null)
                return;

            foreach (KeyValuePair<Control, DataInfo> oPair in m_oDataInfos)
            {
                object oValue = GetControlProperty(oPair.Key, oPair.Value).GetValue(oPair.Key);
                string sMember = oPair.Value.DataMember;

                if (oRow != null)
                {
                    // The column's own type decides the conversion, so a TextBox text of "1000"
                    // goes into a long column as 1000.
                    Type oType = oRow.Table.Columns[sMember].DataType;

                    // an empty control puts a database null into a column that is not text
                    if ("".Equals(oValue) && oType != typeof(string))
                        oRow[sMember] = DBNull.Value;
                    else
                        oRow[sMember] = Convert.ChangeType(oValue, oType);
                }
                else
                {
                    // This path has no empty-to-null rule; the text is converted straight to the
                    // property's type.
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

            // With no PropertyName the control's DefaultBindingPropertyAttribute names the
            // property, for a TextBox its Text.
            if (sName == null)
                sName = ((DefaultBindingPropertyAttribute)TypeDescriptor.GetAttributes(oControl)[typeof(DefaultBindingPropertyAttribute)]).Name;

            return TypeDescriptor.GetProperties(oControl)[sName];
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Hooks HostControl's controls: the Paint of every parent, the focus of every control,
        /// and the tooltips.
        /// </summary>
        public void EndInit()
        {
            // Only controls already inside HostControl at this point are hooked; controls added
            // later get no focus glow and no Paint hook.
            HookControls(HostControl);

            foreach (KeyValuePair<Control, CaptionInfo> oPair in m_oCaptionInfos)
                m_oToolTip.SetToolTip(oPair.Key, oPair.Value.Description);

            // The timer and tooltip are disposed together with the host rather than with this
            // component.
            HostControl.Disposed += new EventHandler(HostControl_Disposed);
        }

        private void HookControls(Control oParent)
        {
            // Paint is hooked on the host and on every control with children, which are the
            // surfaces captions and glows are drawn on.
            oParent.Paint += new PaintEventHandler(Parent_Paint);

            foreach (Control oControl in oParent.Controls)
            {
                oControl.GotFocus += new EventHandler(Control_GotFocus);
                oControl.LostFocus += new EventHandler(Control_LostFocus);
                // Leaf controls get focus handlers only; their captions are drawn by the parent
                // hooked above.
                if (oControl.Controls.Count > 0)
                    HookControls(oControl);
            }
        }

        private void HostControl_Disposed(object sender, EventArgs e)
        {
            m_oGlowTimer.Dispose();
            m_oToolTip.Dispose();
        }

        /// <summary>
        /// The styles that hold oControl's values, in the order they are looked up: its own,
        /// each parent's up to HostControl, the main style, the global defaults.
        /// </summary>
        private List<T> GetStyleChain<T>(Control oControl, Dictionary<Control, T> oStyles, T oMainStyle, T oGlobalStyle)
        {
            List<T> oChain = new List<T>();
            T oStyle;

            // The walk stops after HostControl, so styles set on controls above it are ignored;
            // the control's own style is added first.
            for (Control oOwner = oControl; oOwner != null; oOwner = oOwner == HostControl ? null : oOwner.Parent)
            {
                if (oStyles.TryGetValue(oOwner, out oStyle))
                    oChain.Add(oStyle);
            }
            oChain.Add(oMainStyle);
            oChain.Add(oGlobalStyle);
            return oChain;
        }

        private CaptionStyle GetCaptionStyleInEffect(Control oControl)
        {
            // Inherit fills only values still empty, so the first link to give a value wins: an
            // own BackColor of Green stays even when a parent gives Maroon.
            CaptionStyle oStyle = new CaptionStyle(false);

            foreach (CaptionStyle oLink in GetStyleChain(oControl, m_oCaptionStyles, CaptionMainStyle, s_oGlobalCaptionStyle))
                oStyle.Inherit(oLink);
            return oStyle;
        }

        private FocusGlowStyle GetFocusGlowStyleInEffect(Control oControl)
        {
            FocusGlowStyle oStyle = new FocusGlowStyle(false);

            foreach (FocusGlowStyle oLink in GetStyleChain(oControl, m_oFocusGlowStyles, FocusGlowMainStyle, s_oGlobalFocusGlowStyle))
                oStyle.Inherit(oLink);
            return oStyle;
        }

        private void Parent_Paint(object sender, PaintEventArgs e)
        {
            foreach (KeyValuePair<Control, CaptionInfo> oPair in m_oCaptionInfos)
            {
                // A caption is drawn only by its control's direct parent, so nested containers
                // each draw their own children's captions.
                if (oPair.Key.Parent == sender && !string.IsNullOrEmpty(oPair.Value.Caption))
                    DrawCaption(e.Graphics, oPair.Key, oPair.Value.Caption);
            }

            // The glow is drawn after the captions, over any caption box it overlaps.
            if (m_oFocusedControl != null && m_oFocusedControl.Parent == sender)
                DrawFocusGlow(e.Graphics, m_oFocusedControl);
        }

        private void DrawCaption(Graphics oGraphics, Control oControl, string sCaption)
        {
            CaptionStyle oStyle = GetCaptionStyleInEffect(oControl);
            Font oFont = oControl.Parent.Font;
            int iWidth = oStyle.FixedWidth;

            // Auto width replaces the fixed width, for example a caption measuring 41.3 pixels
            // gets a box ceil(41.3) + 4 = 46 wide.
            if (oStyle.AutoWidth == InheritableBoolean.True)
                iWidth = (int)Math.Ceiling(oGraphics.MeasureString(sCaption, oFont).Width) + CAPTION_PADDING;

            // By default the box ends at the control's left edge and takes the control's top and
            // height; Far moves it to the right edge and ForwardDiagonal also down to the bottom
            // edge.
            Rectangle oBox = new Rectangle(oControl.Left - iWidth, oControl.Top, iWidth, oControl.Height);
            if (oStyle.CaptionAlignment == InheritableCaptionAlignment.Far)
                oBox.X = oControl.Right;
            else if (oStyle.CaptionAlignment == InheritableCaptionAlignment.ForwardDiagonal)
                oBox.Location = new Point(oControl.Right, oControl.Bottom);

            using (GraphicsPath oShape = CreateShape(oBox, oStyle.ShapeStyle))
            using (SolidBrush oBackBrush = new SolidBrush(oStyle.BackColor))
            using (SolidBrush oForeBrush = new SolidBrush(oStyle.ForeColor))
            using (StringFormat oFormat = new StringFormat(StringFormatFlags.NoWrap))
            {
                oFormat.Alignment = StringAlignment.Center;
                // Near, Center and Far stand one after Inherit, in StringAlignment's order.
                oFormat.LineAlignment = (StringAlignment)(oStyle.LineAlignment - InheritableStringAlignment.Near);
                oGraphics.FillPath(oBackBrush, oShape);
                oGraphics.DrawString(sCaption, oFont, oForeBrush, oBox, oFormat);
            }
        }

        private void DrawFocusGlow(Graphics oGraphics, Control oControl)
        {
            Rectangle oBounds = oControl.Bounds;

            oBounds.Inflate(GLOW_WIDTH + m_iGlowPulse, GLOW_WIDTH + m_iGlowPulse);
            // The glow takes its shape from the control's caption style, so a rounded caption gets
            // a rounded glow.
            using (GraphicsPath oShape = CreateShape(oBounds, GetCaptionStyleInEffect(oControl).ShapeStyle))
            using (SolidBrush oBrush = new SolidBrush(GetFocusGlowStyleInEffect(oControl).BackColor))
            {
                // the control covers the inside, so that only a border shows
                oGraphics.FillPath(oBrush, oShape);
            }
        }

        private static GraphicsPath CreateShape(Rectangle oBounds, InheritableShapeStyle eShapeStyle)
        {
            GraphicsPath oShape = new GraphicsPath();
            // The corner diameter is 8 unless the box is smaller; a box 100 by 20 gets 8, a box 5
            // high gets 5.
            int iDiameter = Math.Min(8, Math.Min(oBounds.Width, oBounds.Height));

            // A zero width or height falls back to a plain rectangle.
            if (eShapeStyle == InheritableShapeStyle.RoundedRectangle && iDiameter > 0)
            {
                // The four quarter arcs run clockwise from the top-left corner, and CloseFigure
                // joins the last to the first with the left edge.
                oShape.AddArc(oBounds.Left, oBounds.Top, iDiameter, iDiameter, 180, 90);
                oShape.AddArc(oBounds.Right - iDiameter, oBounds.Top, iDiameter, iDiameter, 270, 90);
                oShape.AddArc(oBounds.Right - iDiameter, oBounds.Bottom - iDiameter, iDiameter, iDiameter, 0, 90);
                oShape.AddArc(oBounds.Left, oBounds.Bottom - iDiameter, iDiameter, iDiameter, 90, 90);
                oShape.CloseFigure();
            }
            else
            {
                oShape.AddRectangle(oBounds);
            }
            return oShape;
        }

        private void Control_GotFocus(object sender, EventArgs e)
        {
            m_oFocusedControl = (Control)sender;
            // The pulse restarts at its smallest width for each newly focused control, and the
            // timer runs only when the resolved style is Animated.
            m_iGlowPulse = 0;
            m_oGlowTimer.Enabled = GetFocusGlowStyleInEffect(m_oFocusedControl).Animated == InheritableBoolean.True;
            InvalidateFocusGlow();
        }

        private void Control_LostFocus(object sender, EventArgs e)
        {
            // The old glow area must be invalidated before the field is cleared, because
            // InvalidateFocusGlow does nothing while it is null.
            InvalidateFocusGlow();
            m_oFocusedControl = null;
            m_oGlowTimer.Enabled = false;
        }

        private void GlowTimer_Tick(object sender, EventArgs e)
        {
            m_iGlowPulse = (m_iGlowPulse + 1) % GLOW_PULSE_STEPS;
            InvalidateFocusGlow();
        }

        private void InvalidateFocusGlow()
        {
            if (m_oFocusedControl == null)
                return;

            Rectangle oBounds = m_oFocusedControl.Bounds;
            // The area is widened by 2 + 3 = 5, more than the widest glow of 2 + 2 = 4, so each
            // pulse size is fully repainted.
            oBounds.Inflate(GLOW_WIDTH + GLOW_PULSE_STEPS, GLOW_WIDTH + GLOW_PULSE_STEPS);
            // The parent is invalidated because the glow is drawn on the parent's surface, outside
            // the control.
            m_oFocusedControl.Parent.Invalidate(oBounds);
        }
    }
}
