namespace com.YW.Models
{
    /// <summary>
    /// 登录用户(表T_User)
    /// </summary>
    public class TUser
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string password { get; set; }
    }
}
