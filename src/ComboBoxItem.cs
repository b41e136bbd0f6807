/*
 * Pairs shown text with a value for combo box lists; ToString returns the text.
 */
namespace LorneRex.Database
{
    public class ComboBoxItem
    {
        public string DisplayItem { get; set; }
        public object Value { get; set; }
        public override string ToString()
        {
            return DisplayItem;
        }
    }
}
