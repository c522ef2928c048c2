/*
 * Drives Form1 through its controls found by name, clicking its buttons to load, edit, save and
 * reload employees with either data object kind. A last test uses an InterfacePro with no host to
 * check how database nulls load and save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Demo;
using Xunit;

namespace InterfacePro.Tests
{
    /// <summary>
    /// Form1's Load Employee 1, Load Employee 2 and Save Current Employee, clicked as a user would.
    /// </summary>
    public class EmployeeFormDataTests
    {
        internal static T Find<T>(Form oForm, string sName) where T : Control
        {
            // The search covers all nested controls and takes the first match; a name that matches
            // nothing throws IndexOutOfRangeException.
            return (T)oForm.Controls.Find(sName, true)[0];
        }

        private static void Click(Form oForm, string sName)
        {
            Find<Button>(oForm, sName).PerformClick();
        }

        /// <summary>
        /// The same steps run once with DataRow objects and once with business objects.
        /// </summary>
        [Theory]
        [InlineData("rdoDataRow")]
        [InlineData("rdoBusinessObject")]
        public void LoadShowsEmployeeAndSaveKeepsChanges(string sDataObjectButton)
        {
            using (Form1 oForm = new Form1())
            {
                oForm.Show();
                Find<RadioButton>(oForm, sDataObjectButton).Checked = true;

                Click(oForm, "btnLoadEmployee1");
                Assert.Equal("1000", Find<TextBox>(oForm, "txtEmployee").Text);
                Assert.Equal("Anna", Find<TextBox>(oForm, "txtName").Text);
                Assert.Equal("Sample", Find<TextBox>(oForm, "txtSurName").Text);
                Assert.Equal("12 Example St.", Find<TextBox>(oForm, "txtAddress").Text);
                Assert.True(Find<RadioButton>(oForm, "rdoFemale").Checked);

                Find<TextBox>(oForm, "txtName").Text = "Annabel";
                Find<RadioButton>(oForm, "rdoMale").Checked = true;
                Click(oForm, "btnSaveCurrentEmployee");
                // Loading the other employee and then the first again shows that the save reached
                // the stored employee, not just the controls.
                Click(oForm, "btnLoadEmployee2");
                Assert.Equal("Tom", Find<TextBox>(oForm, "txtName").Text);
                Click(oForm, "btnLoadEmployee1");

                Assert.Equal("Annabel", Find<TextBox>(oForm, "txtName").Text);
                Assert.True(Find<RadioButton>(oForm, "rdoMale").Checked);
            }
        }

        [Fact]
        public void SaveBeforeAnyLoadChangesNothing()
        {
            using (Form1 oForm = new Form1())
            {
                oForm.Show();
                // With no employee loaded there is no data object, so this save must leave the
                // stored employee unchanged.
                Find<TextBox>(oForm, "txtName").Text = "Nobody";
                Click(oForm, "btnSaveCurrentEmployee");

                Click(oForm, "btnLoadEmployee1");
                Assert.Equal("Anna", Find<TextBox>(oForm, "txtName").Text);
            }
        }

        [Fact]
        public void NullColumnsLoadAsEmptyAndSaveBackAsNull()
        {
            DataTable oTable = new DataTable();
            CheckBox oActive = new CheckBox();
            TextBox oNumber = new TextBox();
            bool bLoaded = false;

            oTable.Columns.Add("Active", typeof(bool));
            oTable.Columns.Add("EmployeeNumber", typeof(long));
            oTable.Rows.Add(DBNull.Value, DBNull.Value);
            // Starting checked makes the reset from a null column visible as a change to
            // unchecked.
            oActive.Checked = true;

            // No HostControl or EndInit is needed here, since loading and saving use only the data
            // infos.
            using (ZaldaVo.InterfacePro.InterfacePro oInterfacePro = new ZaldaVo.InterfacePro.InterfacePro())
            {
                oInterfacePro.SetDataInfo(oActive, new ZaldaVo.InterfacePro.DataInfo("Active", "Checked"));
                // A null property name means the TextBox's default binding property, its Text.
                oInterfacePro.SetDataInfo(oNumber, new ZaldaVo.InterfacePro.DataInfo("EmployeeNumber", null));
                oInterfacePro.LoadingData += delegate { bLoaded = true; };
                oInterfacePro.SetDataObject(oTable.Rows[0]);

                Assert.False(oActive.Checked);
                Assert.True(bLoaded);

                // The number TextBox was reset to empty text, which goes back into the long column
                // as a database null.
                oInterfacePro.SaveData();
            }

            Assert.Equal(DBNull.Value, oTable.Rows[0]["EmployeeNumber"]);
        }
    }
}
