using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace SQLHelper
{
    /// <summary>
    /// 数据库连接：runs SQL on the program's PostgreSQL database. The connection string is the
    /// "ERP" entry of the calling program's config file.
    /// </summary>
    public class ClsCN
    {
        private static string sConnection = ConfigurationManager.ConnectionStrings["ERP"]?.ConnectionString;

        /// <summary>
        /// Runs a query; returns a DataSet holding a table named sTableName, or null with the
        /// reason in sReturn.
        /// </summary>
        public DataSet RunProcReturn(string sSQL, string sTableName, ref string sReturn, params NpgsqlParameter[] oParams)
        {
            try
            {
                using (NpgsqlConnection oConn = new NpgsqlConnection(sConnection))
                using (NpgsqlCommand oCmd = new NpgsqlCommand(sSQL, oConn))
                {
                    oCmd.Parameters.AddRange(oParams);
                    DataSet oDataSet = new DataSet();
                    new NpgsqlDataAdapter(oCmd).Fill(oDataSet, sTableName);
                    sReturn = "";
                    return oDataSet;
                }
            }
            catch (Exception e)
            {
                sReturn = e.Message;
                return null;
            }
        }

        /// <summary>Runs an insert, update or delete; false with the reason in sReturn.</summary>
        public bool RunProc(string sSQL, ref string sReturn, params NpgsqlParameter[] oParams)
        {
            try
            {
                using (NpgsqlConnection oConn = new NpgsqlConnection(sConnection))
                using (NpgsqlCommand oCmd = new NpgsqlCommand(sSQL, oConn))
                {
                    oCmd.Parameters.AddRange(oParams);
                    oConn.Open();
                    oCmd.ExecuteNonQuery();
                    sReturn = "";
                    return true;
                }
            }
            catch (Exception e)
            {
                sReturn = e.Message;
                return false;
            }
        }
    }
}
