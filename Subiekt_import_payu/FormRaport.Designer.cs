namespace Subiekt_import_payu
{
    partial class FormRaport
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDplatnosci = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDtransakcji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.eksportujDoExcelaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLp,
            this.ColumnNazwa,
            this.ColumnStatus,
            this.Opis,
            this.IDplatnosci,
            this.IDtransakcji});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(0, 24);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.dataGridView1.Size = new System.Drawing.Size(732, 521);
            this.dataGridView1.TabIndex = 0;
            // 
            // ColumnLp
            // 
            this.ColumnLp.FillWeight = 15F;
            this.ColumnLp.HeaderText = "Lp.";
            this.ColumnLp.Name = "ColumnLp";
            this.ColumnLp.ReadOnly = true;
            this.ColumnLp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnNazwa
            // 
            this.ColumnNazwa.FillWeight = 150F;
            this.ColumnNazwa.HeaderText = "Nazwa";
            this.ColumnNazwa.Name = "ColumnNazwa";
            this.ColumnNazwa.ReadOnly = true;
            this.ColumnNazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnStatus
            // 
            this.ColumnStatus.FillWeight = 40F;
            this.ColumnStatus.HeaderText = "Status";
            this.ColumnStatus.Name = "ColumnStatus";
            this.ColumnStatus.ReadOnly = true;
            // 
            // Opis
            // 
            this.Opis.HeaderText = "Opis";
            this.Opis.Name = "Opis";
            this.Opis.ReadOnly = true;
            // 
            // IDplatnosci
            // 
            this.IDplatnosci.HeaderText = "ID płatności";
            this.IDplatnosci.Name = "IDplatnosci";
            this.IDplatnosci.ReadOnly = true;
            this.IDplatnosci.Visible = false;
            // 
            // IDtransakcji
            // 
            this.IDtransakcji.HeaderText = "ID transakcji";
            this.IDtransakcji.Name = "IDtransakcji";
            this.IDtransakcji.ReadOnly = true;
            this.IDtransakcji.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eksportujDoExcelaToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(732, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // eksportujDoExcelaToolStripMenuItem
            // 
            this.eksportujDoExcelaToolStripMenuItem.ForeColor = System.Drawing.Color.DarkRed;
            this.eksportujDoExcelaToolStripMenuItem.Name = "eksportujDoExcelaToolStripMenuItem";
            this.eksportujDoExcelaToolStripMenuItem.Size = new System.Drawing.Size(120, 20);
            this.eksportujDoExcelaToolStripMenuItem.Text = "Eksportuj do Excela";
            this.eksportujDoExcelaToolStripMenuItem.Click += new System.EventHandler(this.eksportujDoExcelaToolStripMenuItem_Click);
            // 
            // FormRaport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 545);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormRaport";
            this.ShowIcon = false;
            this.Text = "Okno raportu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRaport_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem eksportujDoExcelaToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDplatnosci;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDtransakcji;
    }
}
