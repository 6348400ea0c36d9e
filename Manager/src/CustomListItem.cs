/*
 * A ListView row that also carries the DataRow it was built from, so a selected item leads back to
 * its data; both constructors leave that row null until BindedRow is set.
 */
using System.Windows.Forms;
using System.Data;

namespace Manager
{
    public class CustomListItem : ListViewItem
    {
        private DataRow bindedRow;

        public CustomListItem()
        {
            bindedRow = null;
        }

        public CustomListItem(string[] subItems, int imageIndex)
            :base(subItems,imageIndex)
        {
            bindedRow = null;
        }


        internal DataRow BindedRow
        {
            get { return bindedRow; }
            set { bindedRow = value; }
        }
    }
}
