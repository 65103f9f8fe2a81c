namespace QQ.Model
{
    /// <summary>
    /// 服务器时间
    /// </summary>
    public class ServerTime
    {
        /// <summary>
        /// 时间
        /// </summary>
        int time;
        /// <summary>
        /// 时间
        /// </summary>
          [Newtonsoft.Json.JsonProperty("time")]
        public int Time
        {
            get
            {
                return time;
            }
            set
            {
                time = value;
            }
        }
    }
}
