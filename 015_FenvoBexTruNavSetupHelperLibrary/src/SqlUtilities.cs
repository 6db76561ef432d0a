/*
 * Discovers SQL Server instances visible on the network with SqlDataSourceEnumerator and writes
 * each row to Trace as one name = value line per column, followed by a separator line.
 */
namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    using System.Data;
    using System.Data.Sql;
    using System.Diagnostics;

    public class SqlUtilities
    {
        private DataTable m_InstanceTable;

        public void GetInstanceList(string strServer)
        {
            // Discovery runs only while the cached table is null, so later calls on the same
            // object do nothing.
            if (m_InstanceTable == null)
            {
                PopulateInstanceTable();
            }
        }

        private void PopulateInstanceTable()
        {
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            m_InstanceTable = instance.GetDataSources();
            foreach (DataRow row in m_InstanceTable.Rows)
            {
                foreach (DataColumn column in m_InstanceTable.Columns)
                {
                    Trace.WriteLine(string.Format("{0} = {1}", column.ColumnName, row[column]));
                }
                Trace.WriteLine("============================");
            }
        }
    }
}
