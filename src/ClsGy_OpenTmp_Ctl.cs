/*
 * Writes Gy_OpenTmp rows from the public oModel. A caller fills oModel's fields, then calls AddNew
 * or ModifyByID; both pass the same four named parameters built by ModelParams to ClsCN.RunProc.
 * DeleteByID passes only the id. Every call opens and closes its own connection inside RunProc.
 */
using Npgsql;
using Pub_Class;
using SQLHelper;

namespace BLL
{
    /// <summary>
    /// 打印模板维护：stores, changes and deletes Gy_OpenTmp rows; each call returns false with
    /// the reason in ClsPub.sExeReturnInfo.
    /// </summary>
    public class ClsGy_OpenTmp_Ctl
    {
        /// <summary>
        /// Public and kept between calls, so after one AddNew its values stay in place for the next
        /// call unless the caller sets them again.
        /// </summary>
        public ClsGy_OpenTmp_Model oModel = new ClsGy_OpenTmp_Model();
        ClsCN oCn = new ClsCN();

        public bool AddNew()
        {
            return oCn.RunProc("Insert into Gy_OpenTmp (HNumber,HName,HModel) values (@HNumber,@HName,@HModel)",
                ref ClsPub.sExeReturnInfo, ModelParams(0));
        }

        public bool ModifyByID(long sItemID)
        {
            return oCn.RunProc("Update Gy_OpenTmp set HNumber=@HNumber,HName=@HName,HModel=@HModel where HItemID=@HItemID",
                ref ClsPub.sExeReturnInfo, ModelParams(sItemID));
        }

        public bool DeleteByID(long sItemID)
        {
            return oCn.RunProc("Delete from Gy_OpenTmp where HItemID=@HItemID",
                ref ClsPub.sExeReturnInfo, new NpgsqlParameter("HItemID", sItemID));
        }

        /// <summary>oModel's fields as parameters; only the update reads HItemID.</summary>
        private NpgsqlParameter[] ModelParams(long sItemID)
        {
            return new[] {
                new NpgsqlParameter("HNumber", oModel.HNumber),
                new NpgsqlParameter("HName", oModel.HName),
                new NpgsqlParameter("HModel", oModel.HModel),
                new NpgsqlParameter("HItemID", sItemID) };
        }
    }
}
