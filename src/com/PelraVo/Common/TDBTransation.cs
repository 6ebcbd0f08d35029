namespace com.PelraVo.Common
{
    /// <summary>
    /// 数据库事务: 与TDBManager的事务相同
    /// </summary>
    public class TDBTransation
    {
        /// <summary>
        /// 开始事务
        /// </summary>
        public static void BeginTransation()
        {
            TDBManager.BeginTransation();
        }

        /// <summary>
        /// 提交事务
        /// </summary>
        public static void CommitTransation()
        {
            TDBManager.CommitTransation();
        }
    }
}
