namespace Demo
{
    partial class frmGlobal2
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
            this.interfacePro1 = new ZaldaVo.InterfacePro.InterfacePro();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.interfacePro1)).BeginInit();
            this.SuspendLayout();
            // 
            // interfacePro1
            // 
            this.interfacePro1.CaptionMainStyle.BackColor = System.Drawing.Color.Empty;
            this.interfacePro1.HostControl = this;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.interfacePro1.SetCaptionInfo(this.label1, new ZaldaVo.InterfacePro.CaptionInfo("", null));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(49, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 70);
            this.label1.TabIndex = 3;
            this.label1.Text = "Set to default or Clear the property on interfacepro main styles to get global co" +
                "lors. Right click on interfacepro component to adjust global settings.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.interfacePro1.SetCaptionInfo(this.textBox1, new ZaldaVo.InterfacePro.CaptionInfo("Global BackColor", null));
            this.textBox1.Location = new System.Drawing.Point(144, 76);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // frmGlobal2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.DoubleBuffered = true;
            this.Name = "frmGlobal2";
            this.Text = "frmGlobal2";
            ((System.ComponentModel.ISupportInitialize)(this.interfacePro1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZaldaVo.InterfacePro.InterfacePro interfacePro1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
