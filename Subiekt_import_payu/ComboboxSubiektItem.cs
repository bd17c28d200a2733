/*
 * Pairs a display text with an arbitrary object value, and ToString returns only the text.
 */
using System.Windows.Forms;

namespace Subiekt_import_payu
{
    public class ComboboxSubiektItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
