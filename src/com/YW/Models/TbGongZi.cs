using com.YW.BLL;

namespace com.YW.Models
{
    /// <summary>
    /// 人员月工资查询
    /// </summary>
    public class TbGongZi
    {
        /// <summary>
        /// 该人员该月是否已有工资条
        /// </summary>
        /// <param name="memberId">人员编码</param>
        /// <param name="month">月份yyyyMM</param>
        public static bool RecordIsExist(string memberId, string month)
        {
            return TGongZiBLL.GetMemberMonthGongzi(memberId, month) != null;
        }

        /// <summary>
        /// 取得该人员该月的工资条,没有时为null
        /// </summary>
        /// <param name="month">月份yyyyMM</param>
        /// <param name="memberId">人员编码</param>
        public static TGongZi LoadSingle(string month, string memberId)
        {
            return TGongZiBLL.GetMemberMonthGongzi(memberId, month);
        }
    }
}
