namespace BLL
{
    /// <summary>
    /// 打印模板：one row of Gy_OpenTmp.
    /// </summary>
    public class ClsGy_OpenTmp_Model
    {
        public long HItemID;
        public string HNumber = "";  //单据名称
        public string HName = "";    //单据模型
        public string HModel = "";   //模板名称
    }
}
