namespace QQ.Model
{
    /// <summary>
    /// 用户
    /// </summary>
    public class User
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        private long userId;
        /// <summary>
        /// 用户ID
        /// </summary>
        public long UserId
        {
            // These properties carry no JsonProperty attributes, so Newtonsoft matches them by
            // property name alone.
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        private string password;
        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
