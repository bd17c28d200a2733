/*
 * Keeps a running report of import events as coloured grid rows and can export them to an Excel
 * worksheet. Each public dodajInfo method appends one row with a running number, a name, a status
 * text, a description and two hidden id columns. It then colours that row by outcome: dark green
 * for success, dark orange for a document not marked "Zapisano", and dark red for failures. The
 * rowIndex counter numbers the rows and also locates the row just added, so rows should only be
 * added through these methods. Closing the window only hides it, so the same instance keeps its
 * rows between showings.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Subiekt_import_payu
{
    public partial class FormRaport : Form
    {
        /// <summary>
        /// Starts at 1 and is shown in the Lp. column. After each add it is one past the row count,
        /// so rowIndex - 1 is the index of the new row. For example, the first call adds row 0
        /// shown as "1", and rowIndex becomes 2.
        /// </summary>
        int rowIndex = 1;

        public FormRaport()
        {
            InitializeComponent();
        }

        public void dodajInfoDokument(string dokument, string status, string trescBledu, string idPlatnosci, string idTransakcji)
        {
            dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), dokument, status, trescBledu, idPlatnosci, idTransakcji });

            // Only the exact string "Zapisano" gets green. Any other status, including null or
            // different casing, is coloured orange.
            if (status == "Zapisano")
            {
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkGreen;
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.ForeColor = Color.White;
                // The bold font is built from the inherited font of the status cell, so it keeps
                // the grid's font family and size.
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.Font = new Font(dataGridView1.Rows[rowIndex - 1].Cells[2].InheritedStyle.Font, FontStyle.Bold);
                dataGridView1.Refresh();
            }
            else
            {
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkOrange;
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.ForeColor = Color.White;
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.Font = new Font(dataGridView1.Rows[rowIndex - 1].Cells[2].InheritedStyle.Font, FontStyle.Bold);
                dataGridView1.Refresh();
            }
            rowIndex++;
        }

        /// <summary>
        /// wczytano picks both the status text and the colour (green or dark red). The white bold
        /// styling after the branch is shared by both outcomes.
        /// </summary>
        public void dodajInfoPozycji(string nazwaTw, bool wczytano, string trescBledu, string idPlatnosci, string idTransakcji)
        {
            if (wczytano)
            {
                dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaTw, "Wczytano poprawnie", trescBledu, idPlatnosci, idTransakcji });
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkGreen;
            }
            else
            {
                dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaTw, "Nie wczytano", trescBledu, idPlatnosci, idTransakcji });
                dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkRed;
            }

            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.ForeColor = Color.White;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.Font = new Font(dataGridView1.Rows[rowIndex - 1].Cells[2].InheritedStyle.Font, FontStyle.Bold);
            dataGridView1.Refresh();
            rowIndex++;
        }

        /// <summary>
        /// Both outcomes are successes, so they are coloured green. dodano only changes the status
        /// text, and the description column is left empty.
        /// </summary>
        public void dodajInfoTowaru(string nazwaTw, bool dodano, string idPlatnosci, string idTransakcji)
        {
            if (dodano)
            {
                dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaTw, "Dodano towar", "", idPlatnosci, idTransakcji });
            }
            else
            {
                dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaTw, "Wczytano", "", idPlatnosci, idTransakcji });
            }

            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkGreen;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.ForeColor = Color.White;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.Font = new Font(dataGridView1.Rows[rowIndex - 1].Cells[2].InheritedStyle.Font, FontStyle.Bold);
            dataGridView1.Refresh();
            rowIndex++;
        }

        /// <summary>
        /// Same pattern as the product rows: always green, with dodano choosing between the added
        /// and loaded status texts.
        /// </summary>
        public void dodajInfoKlienta(string nazwaKh, bool dodano, string idPlatnosci, string idTransakcji)
        {
            if (dodano)
            {
                dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaKh, "Dodano Kontrahenta", "", idPlatnosci, idTransakcji });
            }
            else
            {
                dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaKh, "Wczytano Kontrahenta", "", idPlatnosci, idTransakcji });
            }

            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkGreen;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.ForeColor = Color.White;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.Font = new Font(dataGridView1.Rows[rowIndex - 1].Cells[2].InheritedStyle.Font, FontStyle.Bold);
            dataGridView1.Refresh();
            rowIndex++;
        }

        /// <summary>
        /// Always records a failure, with the fixed status "Błąd", the given error text and a dark
        /// red row.
        /// </summary>
        public void dodajInfoTwKh(string nazwaTwKh, string trescBledu, string idPlatnosci, string idTransakcji)
        {
            dataGridView1.Rows.Add(new string[] { rowIndex.ToString(), nazwaTwKh, "Błąd", trescBledu, idPlatnosci, idTransakcji });

            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.BackColor = Color.DarkRed;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.ForeColor = Color.White;
            dataGridView1.Rows[rowIndex - 1].DefaultCellStyle.Font = new Font(dataGridView1.Rows[rowIndex - 1].Cells[2].InheritedStyle.Font, FontStyle.Bold);
            dataGridView1.Refresh();
            rowIndex++;
        }

        private void FormRaport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps the form and its grid rows alive, so
            // later reports append to the same list.
            e.Cancel = true;
            Hide();
        }

        private void eksportujDoExcelaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExcelPackage xls = null;
            SaveFileDialog sfd = null;
            try
            {
                xls = new ExcelPackage();
                xls.Workbook.Worksheets.Add("Raport");

                ExcelWorksheet ws = xls.Workbook.Worksheets[1];
                // Row 1 holds headers in the same order as the grid's six columns.
                ws.Cells[1, 1].Value = "Lp.";
                ws.Cells[1, 2].Value = "Nazwa";
                ws.Cells[1, 3].Value = "Status";
                ws.Cells[1, 4].Value = "Opis";
                ws.Cells[1, 5].Value = "ID płatności";
                ws.Cells[1, 6].Value = "ID transakcji";

                // Grid row i goes to sheet row i + 2 because sheet rows start at 1 and row 1 is
                // the header. For example, grid row 0 lands on sheet row 2. Lp. is recomputed as i
                // + 1 instead of being read from the grid.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    ws.Cells[i + 2, 1].Value = (i + 1).ToString();
                    ws.Cells[i + 2, 2].Value = dataGridView1[1, i].Value;
                    ws.Cells[i + 2, 3].Value = dataGridView1[2, i].Value;
                    ws.Cells[i + 2, 4].Value = dataGridView1[3, i].Value;
                    ws.Cells[i + 2, 5].Value = dataGridView1[4, i].Value;
                    ws.Cells[i + 2, 6].Value = dataGridView1[5, i].Value;

                    // Each sheet row takes the colours set on its grid row's DefaultCellStyle. The
                    // fill pattern is set to Solid so the background colour applies.
                    ws.Row(i + 2).Style.Font.Color.SetColor(dataGridView1.Rows[i].DefaultCellStyle.ForeColor);
                    ws.Row(i + 2).Style.Fill.PatternType = ExcelFillStyle.Solid;
                    ws.Row(i + 2).Style.Fill.BackgroundColor.SetColor(dataGridView1.Rows[i].DefaultCellStyle.BackColor);
                }

                sfd = new SaveFileDialog();
                sfd.Filter = "Excel|*.xls";
                sfd.Title = "Zapisz raport Importu";
                sfd.FileName = "Raport Importu";

                // The file is written only when the user confirms the dialog. Cancelling writes
                // nothing and shows no message.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    xls.SaveAs(new System.IO.FileInfo(sfd.FileName));
                    MessageBox.Show("Zapisano", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the sheet or saving the file is reported in a
                // message box instead of propagating.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The workbook and the dialog are released whether the export was saved, cancelled
                // or failed.
                if (xls != null)
                    xls.Dispose();
                if (sfd != null)
                    sfd.Dispose();
            }
        }
    }
}
