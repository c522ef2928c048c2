/*
 * Shows Form1 and frmGlobal2, lets them paint, then copies single pixel rows off the screen to
 * check caption colours, caption placement and the focus glow. Every check looks for one exact
 * colour in a row, so the forms must be visible and uncovered while the tests run.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Demo;
using Xunit;

// The forms are read off the one screen, so no two tests may show theirs at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterfacePro.Tests
{
    /// <summary>
    /// What InterfacePro draws on Form1 and frmGlobal2, read off the screen.
    /// </summary>
    public class DrawingTests
    {
        /// <summary>
        /// Matches the global default FixedWidth of 70, the width of a caption box that is not auto
        /// sized.
        /// </summary>
        private const int CAPTION_ROOM = 70;

        /// <summary>
        /// Read from a fresh global-defaults style, so the tests follow any change to the default
        /// colour.
        /// </summary>
        private static readonly Color s_oGlobalBackColor = new ZaldaVo.InterfacePro.CaptionStyle(true).BackColor;

        private static void ShowAndPaint(Form oForm)
        {
            oForm.Show();
            Pump();
        }

        private static void Pump()
        {
            // Twenty rounds of 25 milliseconds give the queued paints about half a second to reach
            // the screen.
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
        }

        /// <summary>
        /// Whether the row of oControl's parent at y, from x over iLength pixels (leftwards
        /// when negative), shows oColor on the screen.
        /// </summary>
        private static bool RowHolds(Control oControl, int x, int y, int iLength, Color oColor)
        {
            // Math.Min picks the left end, so x = 100 with iLength = -70 copies pixels 30 to 99 of
            // the parent.
            Point oStart = oControl.Parent.PointToScreen(new Point(Math.Min(x, x + iLength), y));

            using (Bitmap oRow = new Bitmap(Math.Abs(iLength), 1))
            using (Graphics oGraphics = Graphics.FromImage(oRow))
            {
                oGraphics.CopyFromScreen(oStart, Point.Empty, oRow.Size);
                for (int i = 0; i < oRow.Width; i++)
                {
                    // Colours must match exactly, so blended edge pixels do not count, while one
                    // matching pixel is enough.
                    if (oRow.GetPixel(i, 0).ToArgb() == oColor.ToArgb())
                        return true;
                }
            }
            return false;
        }

        private static bool CaptionLeftHolds(Control oControl, Color oColor)
        {
            // Top + 2 lies inside a caption box, which spans the control's height, and just below
            // any rounded top corner.
            return RowHolds(oControl, oControl.Left, oControl.Top + 2, -CAPTION_ROOM, oColor);
        }

        [Fact]
        public void CaptionColourIsOwnThenParentThenMainThenGlobal()
        {
            using (Form1 oForm = new Form1())
            {
                ShowAndPaint(oForm);

                Assert.True(CaptionLeftHolds(EmployeeFormDataTests.Find<TextBox>(oForm, "txtSSN"), Color.Green));
                // The control's own colour must hide the global one, not merely stand beside it.
                Assert.False(CaptionLeftHolds(EmployeeFormDataTests.Find<TextBox>(oForm, "txtSSN"), s_oGlobalBackColor));
                Assert.True(CaptionLeftHolds(EmployeeFormDataTests.Find<GroupBox>(oForm, "grpAddress"), Color.Maroon));
                Assert.True(CaptionLeftHolds(EmployeeFormDataTests.Find<TextBox>(oForm, "txtEmployee"), s_oGlobalBackColor));
            }

            using (frmGlobal2 oForm = new frmGlobal2())
            {
                ShowAndPaint(oForm);

                Assert.True(CaptionLeftHolds(EmployeeFormDataTests.Find<TextBox>(oForm, "textBox1"), s_oGlobalBackColor));
            }
        }

        [Fact]
        public void FarAndForwardDiagonalPutTheCaptionRightAndBelowRight()
        {
            using (Form1 oForm = new Form1())
            {
                ShowAndPaint(oForm);
                TextBox txtName = EmployeeFormDataTests.Find<TextBox>(oForm, "txtName");
                RadioButton rdoDataRow = EmployeeFormDataTests.Find<RadioButton>(oForm, "rdoDataRow");

                // A Far caption leaves nothing left of the control but fills the row to its right.
                Assert.False(CaptionLeftHolds(txtName, s_oGlobalBackColor));
                Assert.True(RowHolds(txtName, txtName.Right, txtName.Top + 2, CAPTION_ROOM, s_oGlobalBackColor));
                // A ForwardDiagonal caption starts at the control's bottom edge, so the row level
                // with its top stays clear while the row below the bottom holds the caption.
                Assert.False(RowHolds(rdoDataRow, rdoDataRow.Right, rdoDataRow.Top + 2, CAPTION_ROOM, s_oGlobalBackColor));
                Assert.True(RowHolds(rdoDataRow, rdoDataRow.Right, rdoDataRow.Bottom + 2, CAPTION_ROOM, s_oGlobalBackColor));
            }
        }

        [Fact]
        public void FocusedControlGlowsUntilTheFocusLeaves()
        {
            using (Form1 oForm = new Form1())
            {
                ShowAndPaint(oForm);
                TextBox txtEmployee = EmployeeFormDataTests.Find<TextBox>(oForm, "txtEmployee");

                txtEmployee.Focus();
                Pump();
                // Top - 1 lies just above the control, inside the glow band that stands at least 2
                // pixels outside it.
                Assert.True(RowHolds(txtEmployee, txtEmployee.Left, txtEmployee.Top - 1, txtEmployee.Width, Color.BlueViolet));

                EmployeeFormDataTests.Find<TextBox>(oForm, "txtName").Focus();
                Pump();
                // Moving the focus must repaint that band without the glow.
                Assert.False(RowHolds(txtEmployee, txtEmployee.Left, txtEmployee.Top - 1, txtEmployee.Width, Color.BlueViolet));
            }
        }
    }
}
