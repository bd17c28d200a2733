/*
 * Holds a payment form's ID, name and term as settable properties filled by a single constructor.
 */
namespace SGTHelper
{
    public class FormaPlatnosci
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public int Termin { get; set; }

        public FormaPlatnosci(int id, string nazwa, int termin)
        {
            ID = id;
            Nazwa = nazwa;
            Termin = termin;
        }
    }
}
