/*
 * GetInfoByID looks up the Gy_OpenTmp row with the given HItemID through ClsCN and copies its four
 * columns into oModel. Nulls become "" and an unparsable id becomes 0. A failed query leaves its
 * reason in ClsPub.sExeReturnInfo.
 */
using System.Data;
using Npgsql;
using Pub_Class;
using SQLHelper;

namespace BLL
{
    /// <summary>
    /// 打印模板查询：loads one Gy_OpenTmp row into oModel.
    /// </summary>
    public class ClsGy_OpenTmp_View
    {
        public ClsGy_OpenTmp_Model oModel = new ClsGy_OpenTmp_Model();
        ClsCN oCn = new ClsCN();

        /// <summary>False when there is no such record or the query fails.</summary>
        public bool GetInfoByID(long sItemID)
        {
            DataSet oDs = oCn.RunProcReturn("Select * from Gy_OpenTmp where HItemID=@HItemID", "Gy_OpenTmp",
                ref ClsPub.sExeReturnInfo, new NpgsqlParameter("HItemID", sItemID));
            // A null DataSet means the query failed. On a false return, oModel keeps whatever an
            // earlier call loaded.
            if (oDs == null || oDs.Tables[0].Rows.Count == 0) return false;
            DataRow oRow = oDs.Tables[0].Rows[0];
            oModel.HItemID = ClsPub.isLong(oRow["HItemID"]);
            oModel.HNumber = ClsPub.isStrNull(oRow["HNumber"]);
            oModel.HName = ClsPub.isStrNull(oRow["HName"]);
            oModel.HModel = ClsPub.isStrNull(oRow["HModel"]);
            return true;
        }
    }
}
