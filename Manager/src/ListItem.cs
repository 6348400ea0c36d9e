/*
 * Pairs display text with an optional DataRow; the row can be given only to the constructor and is
 * read-only after that, while Text starts empty and can be changed.
 */
using System.Data;

namespace Manager
{
    class ListItem
    {
        // Var
        private string text;
        private DataRow itemRow = null;

        // Constructors
        internal ListItem()
        {
            text = "";
        }

        internal ListItem(DataRow row)
        {
            text = "";
            itemRow = row;
        }

        // Property
        internal string Text
        {
            set { text = value; }
            get { return text; }
        }

        internal DataRow ItemRow
        {
            get { return itemRow; }
        }
    }
}
