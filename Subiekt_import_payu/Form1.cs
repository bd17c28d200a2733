/*
 * Collects a NIP and a licence key and asks UstawieniaGlobalne whether they form a valid licence;
 * on success it closes with OK and leaves demo and nip for the caller to read. The demo button
 * also closes with OK, with demo set and nip "demo".
 */
using System;
using System.Windows.Forms;

namespace Subiekt_import_payu
{
    /// <summary>
    /// Start dialog: checks the licence for the entered NIP and key, or starts the demo version.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// These keep demo true and nip null if the dialog closes any other way.
        /// </summary>
        public bool demo = true;
        public string nip = null;

        public Form1()
        {
            InitializeComponent();
            var daneDodatku = UstawieniaGlobalne.Pobierz_DaneDodatku();
            this.Text = daneDodatku.Nazwa + " " + daneDodatku.Wersja;
        }

        private void buttonSprawdz_Click(object sender, EventArgs e)
        {
            UstawieniaGlobalne.PodanyKlucz = textBoxKlucz.Text.Trim();
            if (UstawieniaGlobalne.CzyWaznaLicencja(textBoxNip.Text.Trim()))
            {
                demo = false;
                nip = textBoxNip.Text.Trim();
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Licencja dla podanego NIP i klucza jest nieważna.", "Licencja", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void buttonDemo_Click(object sender, EventArgs e)
        {
            demo = true;
            nip = "demo";
            DialogResult = DialogResult.OK;
        }
    }
}
