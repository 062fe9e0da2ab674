/*
 * Runs a select against the SQLite database from the "conn" connection string, returning the rows
 * in a new DataSet.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace SengGuipin
{
    public class clsService
    {
        // 查询数据, 表名为 tableName
        public static DataSet GetTable(string tableName, string from, string columns)
        {
            DataSet ds = new DataSet();
            string connString = ConfigurationManager.ConnectionStrings["conn"].ConnectionString;
            // from and columns go into the SQL text as given; rows land in a table named
            // tableName.
            new SqliteDataAdapter("select " + columns + " from " + from, connString).Fill(ds, tableName);
            return ds;
        }
    }
}
