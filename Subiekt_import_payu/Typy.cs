namespace Subiekt_import_payu
{
    /// <summary>
    /// Kind of a line in FormRozliczacz's log; it sets the line's colours.
    /// </summary>
    public enum EtypInfo
    {
        Blad,
        Normal,
        Ostrzezenie,
        Sukces,
        Wyroznij
    }

    public enum ETypyOperacji
    {
        Wplata,
        Wyplata
    }

    /// <summary>
    /// Kind of a message the import worker sends: each goes to its own FormRaport method, except
    /// Komunikat, which goes to the main window's status line.
    /// </summary>
    public enum ErodzajInfo
    {
        Klient,
        TwKh,
        Dokument,
        Komunikat
    }

    public enum EGTrozpoznajKhPo
    {
        gtrozpoznajKHpoSymbolu
    }
}
