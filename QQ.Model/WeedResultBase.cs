namespace QQ.Model
{
    public class WeedResultBase:ResultBase
    {

        /// <summary>
        /// 偷菜返回参数：所偷得的杂草类型对应的 id 值 
        /// </summary>
        private int weed;
        /// <summary>
        /// 偷菜返回参数：所偷得的杂草类型对应的 id 值 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("weed")]
        public int Weed
        {
            // Adds only the weed id; every other field comes from ResultBase.
            get { return weed; }
            set { weed = value; }
        }

    }
}
