/*
 * Carries one message of a given kind with its text, status, error text, payment and transaction
 * IDs and a flag. The constructor sets all but the two IDs, which stay null until assigned. czysc
 * clears the text, status, error text and flag but keeps rodzajInfo and both IDs, so an instance
 * can be reused for another message of the same kind.
 */
using System;

namespace Subiekt_import_payu
{
    public class WiadomoscDoBG
    {
        public ErodzajInfo rodzajInfo { get; set; }
        public string trescGlowna { get; set; }
        public string status { get; set; }
        public string trescBledu { get; set; }
        public string idPlatnosci { get; set; }
        public string idTransakcji { get; set; }
        public Boolean boolowskie { get; set; }

        public WiadomoscDoBG(ErodzajInfo rodzajInfoS, string trescGlownaS, Boolean boolowskieS = false, string statusS = null, string trescBleduS = null)
        {
            rodzajInfo = rodzajInfoS;
            trescGlowna = trescGlownaS;
            boolowskie = boolowskieS;
            status = statusS;
            trescBledu = trescBleduS;
        }

        public void czysc()
        {
            trescGlowna = null;
            status = null;
            trescBledu = null;
            boolowskie = false;
        }
    }
}
