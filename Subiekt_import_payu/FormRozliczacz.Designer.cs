namespace Subiekt_import_payu
{
    partial class FormRozliczacz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRozliczacz));
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOpisPrac = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonRozlicz = new System.Windows.Forms.Button();
            this.rozliczaczWorker = new System.ComponentModel.BackgroundWorker();
            this.listViewLogi = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(624, 58);
            this.label5.TabIndex = 3;
            this.label5.Text = "ROZLICZACZ WPŁAT BANKOWYCH OD PAYU";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(600, 96);
            this.label1.TabIndex = 4;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // labelOpisPrac
            // 
            this.labelOpisPrac.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelOpisPrac.AutoSize = true;
            this.labelOpisPrac.Location = new System.Drawing.Point(12, 315);
            this.labelOpisPrac.Name = "labelOpisPrac";
            this.labelOpisPrac.Size = new System.Drawing.Size(61, 13);
            this.labelOpisPrac.TabIndex = 5;
            this.labelOpisPrac.Text = "Opis prac...";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 331);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(600, 21);
            this.progressBar1.TabIndex = 6;
            // 
            // buttonRozlicz
            // 
            this.buttonRozlicz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRozlicz.BackColor = System.Drawing.Color.DarkGreen;
            this.buttonRozlicz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRozlicz.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonRozlicz.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.buttonRozlicz.Location = new System.Drawing.Point(12, 358);
            this.buttonRozlicz.Name = "buttonRozlicz";
            this.buttonRozlicz.Size = new System.Drawing.Size(237, 45);
            this.buttonRozlicz.TabIndex = 7;
            this.buttonRozlicz.Text = "URUCHOM ROZLICZANIE";
            this.buttonRozlicz.UseVisualStyleBackColor = false;
            this.buttonRozlicz.Click += new System.EventHandler(this.buttonRozlicz_Click);
            // 
            // rozliczaczWorker
            // 
            this.rozliczaczWorker.WorkerReportsProgress = true;
            this.rozliczaczWorker.WorkerSupportsCancellation = true;
            this.rozliczaczWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.rozliczaczWorker_DoWork);
            this.rozliczaczWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.rozliczaczWorker_ProgressChanged);
            this.rozliczaczWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.rozliczaczWorker_RunWorkerCompleted);
            // 
            // listViewLogi
            // 
            this.listViewLogi.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listViewLogi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewLogi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listViewLogi.FullRowSelect = true;
            this.listViewLogi.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewLogi.Location = new System.Drawing.Point(15, 161);
            this.listViewLogi.Name = "listViewLogi";
            this.listViewLogi.ShowGroups = false;
            this.listViewLogi.Size = new System.Drawing.Size(597, 143);
            this.listViewLogi.TabIndex = 18;
            this.listViewLogi.UseCompatibleStateImageBehavior = false;
            this.listViewLogi.View = System.Windows.Forms.View.Details;
            this.listViewLogi.Resize += new System.EventHandler(this.listViewLogi_Resize);
            // 
            // FormRozliczacz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 411);
            this.Controls.Add(this.listViewLogi);
            this.Controls.Add(this.buttonRozlicz);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.labelOpisPrac);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(640, 450);
            this.Name = "FormRozliczacz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rozliczacz PayU";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelOpisPrac;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonRozlicz;
        private System.ComponentModel.BackgroundWorker rozliczaczWorker;
        private System.Windows.Forms.ListView listViewLogi;
    }
}
