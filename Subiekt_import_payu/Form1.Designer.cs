namespace Subiekt_import_payu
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

        private void InitializeComponent()
        {
            this.labelNip = new System.Windows.Forms.Label();
            this.textBoxNip = new System.Windows.Forms.TextBox();
            this.labelKlucz = new System.Windows.Forms.Label();
            this.textBoxKlucz = new System.Windows.Forms.TextBox();
            this.buttonSprawdz = new System.Windows.Forms.Button();
            this.buttonDemo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNip
            // 
            this.labelNip.AutoSize = true;
            this.labelNip.Location = new System.Drawing.Point(12, 15);
            this.labelNip.Name = "labelNip";
            this.labelNip.Text = "NIP:";
            // 
            // textBoxNip
            // 
            this.textBoxNip.Location = new System.Drawing.Point(110, 12);
            this.textBoxNip.Name = "textBoxNip";
            this.textBoxNip.Size = new System.Drawing.Size(260, 20);
            this.textBoxNip.TabIndex = 0;
            // 
            // labelKlucz
            // 
            this.labelKlucz.AutoSize = true;
            this.labelKlucz.Location = new System.Drawing.Point(12, 41);
            this.labelKlucz.Name = "labelKlucz";
            this.labelKlucz.Text = "Klucz licencji:";
            // 
            // textBoxKlucz
            // 
            this.textBoxKlucz.Location = new System.Drawing.Point(110, 38);
            this.textBoxKlucz.Name = "textBoxKlucz";
            this.textBoxKlucz.Size = new System.Drawing.Size(260, 20);
            this.textBoxKlucz.TabIndex = 1;
            // 
            // buttonSprawdz
            // 
            this.buttonSprawdz.Location = new System.Drawing.Point(110, 70);
            this.buttonSprawdz.Name = "buttonSprawdz";
            this.buttonSprawdz.Size = new System.Drawing.Size(125, 30);
            this.buttonSprawdz.TabIndex = 2;
            this.buttonSprawdz.Text = "Sprawdź licencję";
            this.buttonSprawdz.Click += new System.EventHandler(this.buttonSprawdz_Click);
            // 
            // buttonDemo
            // 
            this.buttonDemo.Location = new System.Drawing.Point(245, 70);
            this.buttonDemo.Name = "buttonDemo";
            this.buttonDemo.Size = new System.Drawing.Size(125, 30);
            this.buttonDemo.TabIndex = 3;
            this.buttonDemo.Text = "Wersja demo";
            this.buttonDemo.Click += new System.EventHandler(this.buttonDemo_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.buttonSprawdz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 112);
            this.Controls.Add(this.labelNip);
            this.Controls.Add(this.textBoxNip);
            this.Controls.Add(this.labelKlucz);
            this.Controls.Add(this.textBoxKlucz);
            this.Controls.Add(this.buttonSprawdz);
            this.Controls.Add(this.buttonDemo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelNip;
        private System.Windows.Forms.TextBox textBoxNip;
        private System.Windows.Forms.Label labelKlucz;
        private System.Windows.Forms.TextBox textBoxKlucz;
        private System.Windows.Forms.Button buttonSprawdz;
        private System.Windows.Forms.Button buttonDemo;
    }
}
