/*
 * Pairs a storage symbol with a numeric id; private setters leave both fixed after construction.
 */
namespace SGTHelper
{
    public class Magazyn
    {
        public string Symbol { get; private set; }
        public int Id { get; private set; }

        public Magazyn(string symbol, int id)
        {
            this.Symbol = symbol;
            this.Id = id;
        }
    }
}
