/*
 * Shows Form1 as a modal dialog and, only on OK, takes its demo flag and nip, then builds the
 * Wizard with them and runs it unless the wizard sets bladSubiekta. Any other dialog result
 * returns from Main before a wizard is made. An exception from the dialog is swallowed, so the
 * wizard is then built with demo false and a null nip.
 */
using System;
using System.Windows.Forms;

namespace Subiekt_import_payu
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool demo = false;
            string nip = null;
            using (var form1 = new Form1())
            {
                try
                {
                    if (form1.ShowDialog() == DialogResult.OK)
                    {
                        demo = form1.demo;
                        nip = form1.nip;
                    }
                    else
                    {
                        nip = "demo";
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }

            Wizard wizard = new Wizard(demo, nip);

            if (!wizard.bladSubiekta)            
                Application.Run(wizard);            
        }
    }
}
