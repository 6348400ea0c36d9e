/*
 * Turns one database table into a tree node whose children are its rows, one text line per row
 * with the values joined by commas.
 */
using System.Data;

namespace Manager
{
    // Узел дерева для таблицы БД: его дочерние узлы - строки таблицы
    class TableTreeNode : ManagerTreeNode
    {
        internal TableTreeNode(string tableName)
        {
            Text = tableName;
        }

        internal override void GetChilds()
        {
            DataTable source = SelectData("SELECT * FROM " + Text);
            if (source == null)
                return;

            // A null result returns before this, so the old children stay; otherwise clearing
            // stops the rows from repeating when this runs again.
            Nodes.Clear();
            foreach (DataRow row in source.Rows)
                Nodes.Add(string.Join(", ", row.ItemArray));
        }
    }
}
