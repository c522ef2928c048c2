/*
 * Demonstrates binding an employee edit form to either a DataRow or an Employee object through the
 * InterfacePro component. The constructor sets the caption and focus-glow styles in layers: the
 * form-wide main style, then the group-box parents, then per-control exceptions. It then hooks the
 * load and save events and builds two sample records in both shapes. The load buttons pass a row
 * or an object to SetDataObject, depending on the Data Object radio choice. Gender has no DataInfo
 * binding, so the LoadingData and SavingData handlers copy it between the radio buttons and the
 * data object by hand.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZaldaVo.InterfacePro;

namespace Demo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The same two sample employees are kept twice, as Employee objects here and as rows of
        /// m_oTable, so either binding path can be shown.
        /// </summary>
        Employee m_oEmployee1;
        Employee m_oEmployee2;
        DataTable m_oTable;

        public Form1()
        {
            InitializeComponent();

            SetMainInterfaceProSettings();
            SetParentDefinitions();
            SetExceptions();

            // The handlers are attached before any data object is set, so the first load already
            // maps gender.
            interfacePro1.LoadingData += new DataEventHandler(interfacePro1_LoadingData);
            interfacePro1.SavingData += new DataEventHandler(interfacePro1_SavingData);

            // CreateDataTable must run first, because CreateEmployees builds its rows with
            // m_oTable.NewRow and needs the columns to exist.
            CreateDataTable();
            CreateEmployees();
        }

        private void CreateDataTable()
        {
            m_oTable = new DataTable();

            // Column names are the keys that rows are read and written by. Gender is typed object
            // so it can hold a boxed KindOfGender value.
            m_oTable.Columns.Add("EmployeeNumber", typeof(long));
            m_oTable.Columns.Add("FirstName", typeof(string));
            m_oTable.Columns.Add("SurName", typeof(string));
            m_oTable.Columns.Add("HireDate", typeof(DateTime));
            m_oTable.Columns.Add("DateofBirth", typeof(DateTime));
            m_oTable.Columns.Add("Address", typeof(string));
            m_oTable.Columns.Add("Gender", typeof(object));
            m_oTable.Columns.Add("SSN", typeof(string));
            m_oTable.Columns.Add("Email", typeof(string));
            m_oTable.Columns.Add("Active", typeof(bool));
        }

        /// <summary>
        /// Copies the radio-button gender into the object being saved. The as-casts decide its
        /// shape: an Employee gets its Gender property set, a DataRow gets its Gender column set,
        /// and any other object is left untouched.
        /// </summary>
        void interfacePro1_SavingData(object sender, DataEventArgs e)
        {
            Employee oEmployee = e.DataObject as Employee;

            if (oEmployee == null)
            {
                DataRow oRow;

                oRow = e.DataObject as DataRow;
                if (oRow != null)
                {
                    if (rdoMale.Checked)
                    {
                        oRow["Gender"] = Employee.KindOfGender.Male;
                    }
                    else
                    {
                        oRow["Gender"] = Employee.KindOfGender.Female;
                    }
                }
            }
            else
            {
                if (rdoMale.Checked)
                {
                    oEmployee.Gender = Employee.KindOfGender.Male;
                }
                else
                {
                    oEmployee.Gender = Employee.KindOfGender.Female;
                }
            }
        }

        /// <summary>
        /// Mirrors the save handler by checking the radio button that matches the object's gender.
        /// Both buttons share grpGender, so checking one unchecks the other.
        /// </summary>
        void interfacePro1_LoadingData(object sender, DataEventArgs e)
        {
            Employee oEmployee = e.DataObject as Employee;
            DataRow oRow;

            if (oEmployee == null)
            {
                oRow = e.DataObject as DataRow;
                if (oRow != null)
                {
                    // The unboxing cast needs the column to hold a KindOfGender value. A value
                    // that matches neither case leaves the radio buttons as they were.
                    switch ((Employee.KindOfGender)oRow["Gender"])
                    {
                        case Employee.KindOfGender.Female:
                            rdoFemale.Checked = true;
                            break;

                        case Employee.KindOfGender.Male:
                            rdoMale.Checked = true;
                            break;
                    }
                }
            }
            else
            {
                switch(oEmployee.Gender)
                {
                    case Employee.KindOfGender.Female:
                        rdoFemale.Checked = true;
                        break;

                    case Employee.KindOfGender.Male:
                        rdoMale.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills both Employee objects and two table rows with the same values in the same order,
        /// so Rows[0] matches employee 1 and Rows[1] matches employee 2. Hire dates are the moment
        /// the form was constructed.
        /// </summary>
        private void CreateEmployees()
        {
            m_oEmployee1 = new Employee();

            m_oEmployee1.EmployeeNumber = 1000;

            m_oEmployee1.FirstName = "Anna";
            m_oEmployee1.SurName = "Sample";

            m_oEmployee1.HireDate = DateTime.Now;
            m_oEmployee1.DateOfBirth = DateTime.Now.AddYears(-25);

            m_oEmployee1.Address = "12 Example St.";

            m_oEmployee1.Gender = Employee.KindOfGender.Female;

            m_oEmployee1.SSN = "111111111111";
            m_oEmployee1.Email = "anna.sample@mail.example";

            m_oEmployee2 = new Employee();

            m_oEmployee2.EmployeeNumber = 1001;

            m_oEmployee2.FirstName = "Tom";
            m_oEmployee2.SurName = "Tester";

            m_oEmployee2.HireDate = DateTime.Now;
            m_oEmployee2.DateOfBirth = DateTime.Now.AddYears(-37);

            m_oEmployee2.Address = "34 Sample Avenue";

            m_oEmployee2.Gender = Employee.KindOfGender.Male;

            m_oEmployee2.SSN = "111111111111";
            m_oEmployee2.Email = "tom.tester@mail.example";

            DataRow oRow = m_oTable.NewRow();

            oRow["EmployeeNumber"] = 1000;
            oRow["FirstName"] = "Anna";
            oRow["SurName"] = "Sample";
            oRow["HireDate"] = DateTime.Now;
            oRow["DateofBirth"] = DateTime.Now.AddYears(-25);
            oRow["Address"] = "12 Example St.";
            oRow["Gender"] = Employee.KindOfGender.Female;
            oRow["SSN"] = "111111111111";
            oRow["Email"] = "anna.sample@mail.example";
            oRow["Active"] = true;

            m_oTable.Rows.Add(oRow);

            oRow = m_oTable.NewRow();

            oRow["EmployeeNumber"] = 1001;
            oRow["FirstName"] = "Tom";
            oRow["SurName"] = "Tester";
            oRow["HireDate"] = DateTime.Now;
            oRow["DateofBirth"] = DateTime.Now.AddYears(-37);
            oRow["Address"] = "34 Sample Avenue";
            oRow["Gender"] = Employee.KindOfGender.Male;
            oRow["SSN"] = "111111111111";
            oRow["Email"] = "tom.tester@mail.example";
            oRow["Active"] = true;

            m_oTable.Rows.Add(oRow);

        }

        /// <summary>
        /// Main styles are the form-wide defaults that the group-box and per-control styles below
        /// are layered over.
        /// </summary>
        private void SetMainInterfaceProSettings()
        {
            this.interfacePro1.CaptionMainStyle.AutoWidth = ZaldaVo.Core.InheritableBoolean.False;
            this.interfacePro1.FocusGlowMainStyle.Animated = ZaldaVo.Core.InheritableBoolean.True;
        }

        /// <summary>
        /// Per-control overrides of the caption and focus-glow styles, applied after the group-box
        /// definitions.
        /// </summary>
        private void SetExceptions()
        {

            this.interfacePro1.GetFocusGlowStyle(this.txtEmployee).BackColor = Color.BlueViolet;

            this.interfacePro1.GetCaptionStyle(this.txtName).CaptionAlignment = InheritableCaptionAlignment.Far;

            this.interfacePro1.GetCaptionStyle(this.txtName).LineAlignment = ZaldaVo.Core.Graphics.InheritableStringAlignment.Near;

            this.interfacePro1.GetCaptionStyle(this.txtSurName).CaptionAlignment = InheritableCaptionAlignment.Far;
            this.interfacePro1.GetCaptionStyle(this.txtSurName).LineAlignment = ZaldaVo.Core.Graphics.InheritableStringAlignment.Near;

            this.interfacePro1.GetCaptionStyle(this.txtAddress).ShapeStyle = ZaldaVo.Core.Graphics.InheritableShapeStyle.Rectangle;
        }

        /// <summary>
        /// Styles on the group boxes themselves, which sit between the main style and the
        /// per-control exceptions.
        /// </summary>
        private void SetParentDefinitions()
        {
            this.interfacePro1.GetCaptionStyle(grpPersonalInfo).AutoWidth = ZaldaVo.Core.InheritableBoolean.True;

            this.interfacePro1.GetCaptionStyle(grpPersonalInfo).BackColor = Color.Green;
            this.interfacePro1.GetCaptionStyle(grpPersonalInfo).ForeColor = Color.White;

            this.interfacePro1.GetCaptionStyle(grpAddress).BackColor = Color.Maroon;

            this.interfacePro1.GetCaptionStyle(grpGender).FixedWidth = 50;
            this.interfacePro1.GetCaptionStyle(grpGender).ShapeStyle = ZaldaVo.Core.Graphics.InheritableShapeStyle.RoundedRectangle;
            this.interfacePro1.GetCaptionStyle(grpGender).AutoWidth = ZaldaVo.Core.InheritableBoolean.False;
        }

        /// <summary>
        /// rdoDataRow is checked by default, so loads use the table row unless Use Business Object
        /// is picked.
        /// </summary>
        private void btnLoadEmployee1_Click(object sender, EventArgs e)
        {
            if (this.rdoDataRow.Checked)
                this.interfacePro1.SetDataObject(m_oTable.Rows[0]);
            else
                this.interfacePro1.SetDataObject(m_oEmployee1);
        }

        private void btnLoadEmployee2_Click(object sender, EventArgs e)
        {
            if (this.rdoDataRow.Checked)
                this.interfacePro1.SetDataObject(this.m_oTable.Rows[1]);
            else
                this.interfacePro1.SetDataObject(m_oEmployee2);
        }

        /// <summary>
        /// Saves to the current data object. Gender reaches that object only through
        /// interfacePro1_SavingData.
        /// </summary>
        private void btnSaveCurrentEmployee_Click(object sender, EventArgs e)
        {
            this.interfacePro1.SaveData();
        }
    }
}
