/*
 * Base for tree nodes that fill themselves from SQL Server: each subclass must implement
 * GetChilds, and SelectData returns a DataTable for any query text it is given.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace Manager
{
    abstract class ManagerTreeNode : TreeNode
    {
        internal abstract void GetChilds();

        // Метод возвращающий таблицу с БД при запросе 
        internal DataTable SelectData(string query)
        {
            // The connection string is read from the appSettings key "ConnectionString" on every
            // call, and each query opens and closes its own connection.
            string connS = ConfigurationManager.AppSettings["ConnectionString"];
            SqlConnection conn = new SqlConnection(connS);

            try
            {
                conn.Open();
                SqlCommand mainCmd = new SqlCommand();
                mainCmd.CommandText = query;
                mainCmd.Connection = conn;

                SqlDataAdapter mainDA = new SqlDataAdapter(mainCmd);
                DataTable source = new DataTable();

                mainDA.Fill(source);
                conn.Close();

                return source;
            }
            catch (Exception err)
            {
                // Any failure, from opening the connection to filling the table, is shown to the
                // user and turned into a null result, so callers must check for null.
                MessageBox.Show(err.Message);
                return null;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
