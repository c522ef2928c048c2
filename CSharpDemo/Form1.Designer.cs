using ZaldaVo.InterfacePro;

namespace Demo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ZaldaVo.InterfacePro.FocusGlowStyle FocusGlowStyle1 = new ZaldaVo.InterfacePro.FocusGlowStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle1 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle2 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle3 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle4 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle5 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle6 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle7 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle8 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            ZaldaVo.InterfacePro.CaptionStyle CaptionStyle9 = new ZaldaVo.InterfacePro.CaptionStyle(false);
            this.interfacePro1 = new ZaldaVo.InterfacePro.InterfacePro();
            this.txtEmployee = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtSurName = new System.Windows.Forms.TextBox();
            this.dteHireDate = new System.Windows.Forms.DateTimePicker();
            this.grpPersonalInfo = new System.Windows.Forms.GroupBox();
            this.txtSSN = new System.Windows.Forms.TextBox();
            this.grpAddress = new System.Windows.Forms.GroupBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.dteDateofBirth = new System.Windows.Forms.DateTimePicker();
            this.grpGender = new System.Windows.Forms.GroupBox();
            this.rdoFemale = new System.Windows.Forms.RadioButton();
            this.rdoMale = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoBusinessObject = new System.Windows.Forms.RadioButton();
            this.rdoDataRow = new System.Windows.Forms.RadioButton();
            this.btnSaveCurrentEmployee = new System.Windows.Forms.Button();
            this.btnLoadEmployee1 = new System.Windows.Forms.Button();
            this.btnLoadEmployee2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.interfacePro1)).BeginInit();
            this.grpPersonalInfo.SuspendLayout();
            this.grpAddress.SuspendLayout();
            this.grpGender.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // interfacePro1
            // 
            this.interfacePro1.CaptionMainStyle.AutoWidth = ZaldaVo.Core.InheritableBoolean.False;
            this.interfacePro1.FocusGlowMainStyle.Animated = ZaldaVo.Core.InheritableBoolean.True;
            this.interfacePro1.HostControl = this;
            this.interfacePro1.SetCaptionInfo(this.txtEmployee, new ZaldaVo.InterfacePro.CaptionInfo("Employee:", "Employee Number"));
            this.interfacePro1.SetDataInfo(this.txtEmployee, new ZaldaVo.InterfacePro.DataInfo("EmployeeNumber", null));
            FocusGlowStyle1.BackColor = System.Drawing.Color.BlueViolet;
            this.interfacePro1.SetFocusGlowStyle(this.txtEmployee, FocusGlowStyle1);
            this.txtEmployee.Location = new System.Drawing.Point(111, 12);
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.Size = new System.Drawing.Size(100, 20);
            this.txtEmployee.TabIndex = 0;
            // 
            // txtName
            // 
            this.interfacePro1.SetCaptionInfo(this.txtName, new ZaldaVo.InterfacePro.CaptionInfo("First Name", "First Name of Employee"));
            CaptionStyle1.CaptionAlignment = ZaldaVo.InterfacePro.InheritableCaptionAlignment.Far;
            CaptionStyle1.LineAlignment = ZaldaVo.Core.Graphics.InheritableStringAlignment.Near;
            this.interfacePro1.SetCaptionStyle(this.txtName, CaptionStyle1);
            this.interfacePro1.SetDataInfo(this.txtName, new ZaldaVo.InterfacePro.DataInfo("FirstName", null));
            this.txtName.Location = new System.Drawing.Point(72, 112);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(199, 20);
            this.txtName.TabIndex = 4;
            // 
            // txtSurName
            // 
            this.interfacePro1.SetCaptionInfo(this.txtSurName, new ZaldaVo.InterfacePro.CaptionInfo("SurName:", "Last Name of Employee"));
            CaptionStyle2.CaptionAlignment = ZaldaVo.InterfacePro.InheritableCaptionAlignment.Far;
            CaptionStyle2.LineAlignment = ZaldaVo.Core.Graphics.InheritableStringAlignment.Near;
            this.interfacePro1.SetCaptionStyle(this.txtSurName, CaptionStyle2);
            this.interfacePro1.SetDataInfo(this.txtSurName, new ZaldaVo.InterfacePro.DataInfo("SurName", null));
            this.txtSurName.Location = new System.Drawing.Point(331, 112);
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new System.Drawing.Size(199, 20);
            this.txtSurName.TabIndex = 5;
            // 
            // dteHireDate
            // 
            this.interfacePro1.SetCaptionInfo(this.dteHireDate, new ZaldaVo.InterfacePro.CaptionInfo("Hire Date:", "Date the Employee was or is being hired."));
            this.interfacePro1.SetDataInfo(this.dteHireDate, new ZaldaVo.InterfacePro.DataInfo("HireDate", null));
            this.dteHireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteHireDate.Location = new System.Drawing.Point(111, 47);
            this.dteHireDate.Name = "dteHireDate";
            this.dteHireDate.Size = new System.Drawing.Size(100, 20);
            this.dteHireDate.TabIndex = 1;
            // 
            // grpPersonalInfo
            // 
            CaptionStyle3.AutoWidth = ZaldaVo.Core.InheritableBoolean.True;
            CaptionStyle3.BackColor = System.Drawing.Color.Green;
            CaptionStyle3.ForeColor = System.Drawing.Color.White;
            this.interfacePro1.SetCaptionStyle(this.grpPersonalInfo, CaptionStyle3);
            this.grpPersonalInfo.Controls.Add(this.txtSSN);
            this.grpPersonalInfo.Controls.Add(this.grpAddress);
            this.grpPersonalInfo.Controls.Add(this.txtEmail);
            this.grpPersonalInfo.Controls.Add(this.dteDateofBirth);
            this.grpPersonalInfo.Location = new System.Drawing.Point(12, 143);
            this.grpPersonalInfo.Name = "grpPersonalInfo";
            this.grpPersonalInfo.Size = new System.Drawing.Size(579, 154);
            this.grpPersonalInfo.TabIndex = 6;
            this.grpPersonalInfo.TabStop = false;
            this.grpPersonalInfo.Text = "Personal Info.";
            // 
            // txtSSN
            // 
            this.interfacePro1.SetCaptionInfo(this.txtSSN, new ZaldaVo.InterfacePro.CaptionInfo("SSN:", "Social Security Number:"));
            this.interfacePro1.SetDataInfo(this.txtSSN, new ZaldaVo.InterfacePro.DataInfo("SSN", null));
            this.txtSSN.Location = new System.Drawing.Point(99, 71);
            this.txtSSN.Name = "txtSSN";
            this.txtSSN.Size = new System.Drawing.Size(160, 20);
            this.txtSSN.TabIndex = 1;
            // 
            // grpAddress
            // 
            this.grpAddress.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.grpAddress, new ZaldaVo.InterfacePro.CaptionInfo(" ", null));
            CaptionStyle4.BackColor = System.Drawing.Color.Maroon;
            this.interfacePro1.SetCaptionStyle(this.grpAddress, CaptionStyle4);
            this.grpAddress.Controls.Add(this.txtAddress);
            this.grpAddress.Location = new System.Drawing.Point(307, 19);
            this.grpAddress.Name = "grpAddress";
            this.grpAddress.Size = new System.Drawing.Size(246, 115);
            this.grpAddress.TabIndex = 3;
            this.grpAddress.TabStop = false;
            this.grpAddress.Text = "Address:";
            // 
            // txtAddress
            // 
            CaptionStyle5.ShapeStyle = ZaldaVo.Core.Graphics.InheritableShapeStyle.Rectangle;
            this.interfacePro1.SetCaptionStyle(this.txtAddress, CaptionStyle5);
            this.interfacePro1.SetDataInfo(this.txtAddress, new ZaldaVo.InterfacePro.DataInfo("Address", null));
            this.txtAddress.Location = new System.Drawing.Point(12, 19);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(228, 90);
            this.txtAddress.TabIndex = 0;
            // 
            // txtEmail
            // 
            this.interfacePro1.SetCaptionInfo(this.txtEmail, new ZaldaVo.InterfacePro.CaptionInfo("Email:", "Email of Employee"));
            this.interfacePro1.SetDataInfo(this.txtEmail, new ZaldaVo.InterfacePro.DataInfo("Email", null));
            this.txtEmail.Location = new System.Drawing.Point(99, 114);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(160, 20);
            this.txtEmail.TabIndex = 2;
            // 
            // dteDateofBirth
            // 
            this.interfacePro1.SetCaptionInfo(this.dteDateofBirth, new ZaldaVo.InterfacePro.CaptionInfo("Date of Birth", "Date of Birth of Employee"));
            this.interfacePro1.SetDataInfo(this.dteDateofBirth, new ZaldaVo.InterfacePro.DataInfo("DateOfBirth", null));
            this.dteDateofBirth.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDateofBirth.Location = new System.Drawing.Point(99, 28);
            this.dteDateofBirth.Name = "dteDateofBirth";
            this.dteDateofBirth.Size = new System.Drawing.Size(160, 20);
            this.dteDateofBirth.TabIndex = 0;
            // 
            // grpGender
            // 
            CaptionStyle6.AutoWidth = ZaldaVo.Core.InheritableBoolean.False;
            CaptionStyle6.FixedWidth = 50;
            CaptionStyle6.ShapeStyle = ZaldaVo.Core.Graphics.InheritableShapeStyle.RoundedRectangle;
            this.interfacePro1.SetCaptionStyle(this.grpGender, CaptionStyle6);
            this.grpGender.Controls.Add(this.rdoFemale);
            this.grpGender.Controls.Add(this.rdoMale);
            this.grpGender.Location = new System.Drawing.Point(458, -1);
            this.grpGender.Name = "grpGender";
            this.grpGender.Size = new System.Drawing.Size(107, 72);
            this.grpGender.TabIndex = 3;
            this.grpGender.TabStop = false;
            this.grpGender.Text = "Gender";
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.rdoFemale, new ZaldaVo.InterfacePro.CaptionInfo("Female", null));
            this.rdoFemale.Location = new System.Drawing.Point(70, 47);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(14, 13);
            this.rdoFemale.TabIndex = 1;
            this.rdoFemale.TabStop = true;
            this.rdoFemale.UseVisualStyleBackColor = false;
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.rdoMale, new ZaldaVo.InterfacePro.CaptionInfo("Male", null));
            this.rdoMale.Location = new System.Drawing.Point(70, 19);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(14, 13);
            this.rdoMale.TabIndex = 0;
            this.rdoMale.TabStop = true;
            this.rdoMale.UseVisualStyleBackColor = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.checkBox1, new ZaldaVo.InterfacePro.CaptionInfo("Active", null));
            this.interfacePro1.SetDataInfo(this.checkBox1, new ZaldaVo.InterfacePro.DataInfo("Active", "Checked"));
            this.checkBox1.Location = new System.Drawing.Point(419, 15);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            CaptionStyle7.AutoWidth = ZaldaVo.Core.InheritableBoolean.True;
            this.interfacePro1.SetCaptionStyle(this.groupBox1, CaptionStyle7);
            this.groupBox1.Controls.Add(this.rdoBusinessObject);
            this.groupBox1.Controls.Add(this.rdoDataRow);
            this.groupBox1.Location = new System.Drawing.Point(12, 330);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(316, 51);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Object";
            // 
            // rdoBusinessObject
            // 
            this.rdoBusinessObject.AutoSize = true;
            this.rdoBusinessObject.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.rdoBusinessObject, new ZaldaVo.InterfacePro.CaptionInfo("Use Business Object", null));
            CaptionStyle8.CaptionAlignment = ZaldaVo.InterfacePro.InheritableCaptionAlignment.ForwardDiagonal;
            this.interfacePro1.SetCaptionStyle(this.rdoBusinessObject, CaptionStyle8);
            this.rdoBusinessObject.Location = new System.Drawing.Point(163, 22);
            this.rdoBusinessObject.Name = "rdoBusinessObject";
            this.rdoBusinessObject.Size = new System.Drawing.Size(14, 13);
            this.rdoBusinessObject.TabIndex = 1;
            this.rdoBusinessObject.UseVisualStyleBackColor = false;
            // 
            // rdoDataRow
            // 
            this.rdoDataRow.AutoSize = true;
            this.rdoDataRow.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.rdoDataRow, new ZaldaVo.InterfacePro.CaptionInfo("Use DataRow", null));
            CaptionStyle9.CaptionAlignment = ZaldaVo.InterfacePro.InheritableCaptionAlignment.ForwardDiagonal;
            this.interfacePro1.SetCaptionStyle(this.rdoDataRow, CaptionStyle9);
            this.rdoDataRow.Checked = true;
            this.rdoDataRow.Location = new System.Drawing.Point(24, 22);
            this.rdoDataRow.Name = "rdoDataRow";
            this.rdoDataRow.Size = new System.Drawing.Size(14, 13);
            this.rdoDataRow.TabIndex = 0;
            this.rdoDataRow.TabStop = true;
            this.rdoDataRow.UseVisualStyleBackColor = false;
            // 
            // btnSaveCurrentEmployee
            // 
            this.btnSaveCurrentEmployee.Location = new System.Drawing.Point(450, 304);
            this.btnSaveCurrentEmployee.Name = "btnSaveCurrentEmployee";
            this.btnSaveCurrentEmployee.Size = new System.Drawing.Size(141, 20);
            this.btnSaveCurrentEmployee.TabIndex = 9;
            this.btnSaveCurrentEmployee.Text = "Save Current Employee";
            this.btnSaveCurrentEmployee.UseVisualStyleBackColor = true;
            this.btnSaveCurrentEmployee.Click += new System.EventHandler(this.btnSaveCurrentEmployee_Click);
            // 
            // btnLoadEmployee1
            // 
            this.btnLoadEmployee1.Location = new System.Drawing.Point(12, 304);
            this.btnLoadEmployee1.Name = "btnLoadEmployee1";
            this.btnLoadEmployee1.Size = new System.Drawing.Size(166, 20);
            this.btnLoadEmployee1.TabIndex = 7;
            this.btnLoadEmployee1.Text = "Load Employee 1";
            this.btnLoadEmployee1.UseVisualStyleBackColor = true;
            this.btnLoadEmployee1.Click += new System.EventHandler(this.btnLoadEmployee1_Click);
            // 
            // btnLoadEmployee2
            // 
            this.btnLoadEmployee2.Location = new System.Drawing.Point(229, 304);
            this.btnLoadEmployee2.Name = "btnLoadEmployee2";
            this.btnLoadEmployee2.Size = new System.Drawing.Size(166, 20);
            this.btnLoadEmployee2.TabIndex = 8;
            this.btnLoadEmployee2.Text = "Load Employee 2";
            this.btnLoadEmployee2.UseVisualStyleBackColor = true;
            this.btnLoadEmployee2.Click += new System.EventHandler(this.btnLoadEmployee2_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 383);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnLoadEmployee2);
            this.Controls.Add(this.btnLoadEmployee1);
            this.Controls.Add(this.btnSaveCurrentEmployee);
            this.Controls.Add(this.grpGender);
            this.Controls.Add(this.txtSurName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.grpPersonalInfo);
            this.Controls.Add(this.dteHireDate);
            this.Controls.Add(this.txtEmployee);
            this.DoubleBuffered = true;
            this.Name = "Form1";
            this.Text = "Employee";
            ((System.ComponentModel.ISupportInitialize)(this.interfacePro1)).EndInit();
            this.grpPersonalInfo.ResumeLayout(false);
            this.grpPersonalInfo.PerformLayout();
            this.grpAddress.ResumeLayout(false);
            this.grpAddress.PerformLayout();
            this.grpGender.ResumeLayout(false);
            this.grpGender.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZaldaVo.InterfacePro.InterfacePro interfacePro1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtEmployee;
        private System.Windows.Forms.TextBox txtSurName;
        private System.Windows.Forms.DateTimePicker dteHireDate;
        private System.Windows.Forms.GroupBox grpPersonalInfo;
        private System.Windows.Forms.GroupBox grpAddress;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.DateTimePicker dteDateofBirth;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.GroupBox grpGender;
        private System.Windows.Forms.RadioButton rdoFemale;
        private System.Windows.Forms.RadioButton rdoMale;
        private System.Windows.Forms.TextBox txtSSN;
        private System.Windows.Forms.Button btnSaveCurrentEmployee;
        private System.Windows.Forms.Button btnLoadEmployee2;
        private System.Windows.Forms.Button btnLoadEmployee1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoBusinessObject;
        private System.Windows.Forms.RadioButton rdoDataRow;
    }
}
