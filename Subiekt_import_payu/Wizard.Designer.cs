namespace Subiekt_import_payu
{
    partial class Wizard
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
            this.labelTytul = new System.Windows.Forms.Label();
            this.labelWyciag = new System.Windows.Forms.Label();
            this.buttonWybierzPlik = new System.Windows.Forms.Button();
            this.labelPlik = new System.Windows.Forms.Label();
            this.labelTypOperacji = new System.Windows.Forms.Label();
            this.comboBoxTypOperacji = new System.Windows.Forms.ComboBox();
            this.labelRachunek = new System.Windows.Forms.Label();
            this.comboBoxRachunek = new System.Windows.Forms.ComboBox();
            this.buttonImportuj = new System.Windows.Forms.Button();
            this.buttonRaport = new System.Windows.Forms.Button();
            this.buttonRozliczacz = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelTytul
            // 
            this.labelTytul.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTytul.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelTytul.ForeColor = System.Drawing.Color.Maroon;
            this.labelTytul.Name = "labelTytul";
            this.labelTytul.Size = new System.Drawing.Size(560, 58);
            this.labelTytul.Text = "IMPORT WPŁAT Z PAYU";
            this.labelTytul.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWyciag
            // 
            this.labelWyciag.AutoSize = true;
            this.labelWyciag.Location = new System.Drawing.Point(12, 75);
            this.labelWyciag.Name = "labelWyciag";
            this.labelWyciag.Text = "Wyciąg PayU (CSV):";
            // 
            // buttonWybierzPlik
            // 
            this.buttonWybierzPlik.Location = new System.Drawing.Point(140, 68);
            this.buttonWybierzPlik.Name = "buttonWybierzPlik";
            this.buttonWybierzPlik.Size = new System.Drawing.Size(110, 27);
            this.buttonWybierzPlik.TabIndex = 0;
            this.buttonWybierzPlik.Text = "Wybierz plik...";
            this.buttonWybierzPlik.Click += new System.EventHandler(this.buttonWybierzPlik_Click);
            // 
            // labelPlik
            // 
            this.labelPlik.AutoEllipsis = true;
            this.labelPlik.Location = new System.Drawing.Point(256, 75);
            this.labelPlik.Name = "labelPlik";
            this.labelPlik.Size = new System.Drawing.Size(292, 16);
            this.labelPlik.Text = "(nie wybrano)";
            // 
            // labelTypOperacji
            // 
            this.labelTypOperacji.AutoSize = true;
            this.labelTypOperacji.Location = new System.Drawing.Point(12, 110);
            this.labelTypOperacji.Name = "labelTypOperacji";
            this.labelTypOperacji.Text = "Rodzaj operacji:";
            // 
            // comboBoxTypOperacji
            // 
            this.comboBoxTypOperacji.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypOperacji.Location = new System.Drawing.Point(140, 107);
            this.comboBoxTypOperacji.Name = "comboBoxTypOperacji";
            this.comboBoxTypOperacji.Size = new System.Drawing.Size(408, 21);
            this.comboBoxTypOperacji.TabIndex = 1;
            // 
            // labelRachunek
            // 
            this.labelRachunek.AutoSize = true;
            this.labelRachunek.Location = new System.Drawing.Point(12, 142);
            this.labelRachunek.Name = "labelRachunek";
            this.labelRachunek.Text = "Rachunek bankowy:";
            // 
            // comboBoxRachunek
            // 
            this.comboBoxRachunek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRachunek.Location = new System.Drawing.Point(140, 139);
            this.comboBoxRachunek.Name = "comboBoxRachunek";
            this.comboBoxRachunek.Size = new System.Drawing.Size(408, 21);
            this.comboBoxRachunek.TabIndex = 2;
            // 
            // buttonImportuj
            // 
            this.buttonImportuj.BackColor = System.Drawing.Color.DarkGreen;
            this.buttonImportuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonImportuj.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonImportuj.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonImportuj.Location = new System.Drawing.Point(12, 180);
            this.buttonImportuj.Name = "buttonImportuj";
            this.buttonImportuj.Size = new System.Drawing.Size(170, 45);
            this.buttonImportuj.TabIndex = 3;
            this.buttonImportuj.Text = "IMPORTUJ";
            this.buttonImportuj.UseVisualStyleBackColor = false;
            this.buttonImportuj.Click += new System.EventHandler(this.buttonImportuj_Click);
            // 
            // buttonRaport
            // 
            this.buttonRaport.Location = new System.Drawing.Point(195, 180);
            this.buttonRaport.Name = "buttonRaport";
            this.buttonRaport.Size = new System.Drawing.Size(170, 45);
            this.buttonRaport.TabIndex = 4;
            this.buttonRaport.Text = "Pokaż raport";
            this.buttonRaport.Click += new System.EventHandler(this.buttonRaport_Click);
            // 
            // buttonRozliczacz
            // 
            this.buttonRozliczacz.Location = new System.Drawing.Point(378, 180);
            this.buttonRozliczacz.Name = "buttonRozliczacz";
            this.buttonRozliczacz.Size = new System.Drawing.Size(170, 45);
            this.buttonRozliczacz.TabIndex = 5;
            this.buttonRozliczacz.Text = "Rozliczacz PayU";
            this.buttonRozliczacz.Click += new System.EventHandler(this.buttonRozliczacz_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoEllipsis = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 238);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(536, 16);
            // 
            // importWorker
            // 
            this.importWorker.WorkerReportsProgress = true;
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.importWorker_ProgressChanged);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // Wizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 266);
            this.Controls.Add(this.labelTytul);
            this.Controls.Add(this.labelWyciag);
            this.Controls.Add(this.buttonWybierzPlik);
            this.Controls.Add(this.labelPlik);
            this.Controls.Add(this.labelTypOperacji);
            this.Controls.Add(this.comboBoxTypOperacji);
            this.Controls.Add(this.labelRachunek);
            this.Controls.Add(this.comboBoxRachunek);
            this.Controls.Add(this.buttonImportuj);
            this.Controls.Add(this.buttonRaport);
            this.Controls.Add(this.buttonRozliczacz);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Wizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelTytul;
        private System.Windows.Forms.Label labelWyciag;
        private System.Windows.Forms.Button buttonWybierzPlik;
        private System.Windows.Forms.Label labelPlik;
        private System.Windows.Forms.Label labelTypOperacji;
        private System.Windows.Forms.ComboBox comboBoxTypOperacji;
        private System.Windows.Forms.Label labelRachunek;
        private System.Windows.Forms.ComboBox comboBoxRachunek;
        private System.Windows.Forms.Button buttonImportuj;
        private System.Windows.Forms.Button buttonRaport;
        private System.Windows.Forms.Button buttonRozliczacz;
        private System.Windows.Forms.Label labelStatus;
        private System.ComponentModel.BackgroundWorker importWorker;
    }
}
