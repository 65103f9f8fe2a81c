using System;

namespace QQ.Model
{
    /// <summary>
    /// 用户配置
    /// </summary>
    public class Config
    {
        /// <summary>
        /// 用户QQ号
        /// </summary>
        private int userId;
        /// <summary>
        /// 用户QQ号
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        private string userName;
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// 不偷菜的好友列表
        /// </summary>
        private string notSteelFriendList;
        /// <summary>
        /// 不偷菜的好友列表
        /// </summary>
        public string NotSteelFriendList
        {
            get { return notSteelFriendList; }
            set { notSteelFriendList = value; }
        }

        /// <summary>
        /// 配置保存的日期
        /// </summary>
        private DateTime dtToday;
        /// <summary>
        /// 配置保存的日期
        /// </summary>
        public DateTime DtToday
        {
            get { return dtToday; }
            set { dtToday = value; }
        }
    }
}
