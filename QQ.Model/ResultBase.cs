using QQ.Common;

namespace QQ.Model
{
    /// <summary>
    /// Shared shape of the replies to farm actions; a key missing from the reply leaves its field
    /// at 0, false or null.
    /// </summary>
    public class ResultBase
    {
        /// <summary>
        /// 土地块ID（0开始）
        /// </summary>
        private int farmlandIndex;
        /// <summary>
        /// 土地块ID（0开始）
        /// </summary>
        [Newtonsoft.Json.JsonProperty("farmlandIndex")]
        public int FarmlandIndex
        {
            get { return farmlandIndex; }
            set { farmlandIndex = value; }
        }
        /// <summary>
        /// 操作类型代号，必选参数，-1 ~ 16 的其中之一。
        /// </summary>
        private int code;
        /// <summary>
        /// 操作类型代号，必选参数，-1 ~ 16 的其中之一。
        /// </summary>
        [Newtonsoft.Json.JsonProperty("code")]
        public int Code
        {
            get { return code; }
            set { code = value; }
        }
        /// <summary>
        /// 农产品类型
        /// </summary>
        private int poptype;
        /// <summary>
        /// 农产品类型
        /// </summary>
        [Newtonsoft.Json.JsonProperty("poptype")]
        public int Poptype
        {
            get { return poptype; }
            set { poptype = value; }
        }
        /// <summary>
        /// 返回结果描述
        /// </summary>
        private string direction;
        /// <summary>
        /// 返回结果描述
        /// </summary>
        [Newtonsoft.Json.JsonProperty("direction")]
        public string Direction
        {
            get { return StringHelper.UnicodeToString(direction + "\\u"); }
            set { direction = value; }
        }

        /// <summary>
        /// 偷菜获得金币数/拿到金币数  
        /// </summary>
        private int money;
        /// <summary>
        /// 偷菜获得金币数/拿到金币数  
        /// </summary>
        [Newtonsoft.Json.JsonProperty("money")]
        public int Money
        {
            get { return money; }
            set { money = value; }
        }

        /// <summary>
        /// 偷菜获得经验数/拿到经验数
        /// </summary>
        private int exp;
        /// <summary>
        /// 偷菜获得经验数/拿到经验数
        /// </summary>
        [Newtonsoft.Json.JsonProperty("exp")]
        public int Exp
        {
            get { return exp; }
            set { exp = value; }
        }

        /// <summary>
        /// 升级返回true，对收获罐子的结果字集 K 添加Queue值。  
        /// </summary>
        private bool levelUp;
        /// <summary>
        /// 升级返回true，对收获罐子的结果字集 K 添加Queue值。  
        /// </summary>
        [Newtonsoft.Json.JsonProperty("levelUp")]
        public bool LevelUp
        {
            // Defaults to false when the reply has no "levelUp" key.
            get { return levelUp; }
            set { levelUp = value; }
        }

        /// <summary>
        /// 收获罐子，偷菜所得物品数量
        /// </summary>
        private int harvest;
        /// <summary>
        /// 收获罐子，偷菜所得物品数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty("harvest")]
        public int Harvest
        {
            get { return harvest; }
            set { harvest = value; }
        }
    }
}
