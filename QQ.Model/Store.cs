/*
 * Maps one warehouse entry received as JSON to item id, amount, level, extra text, type marker,
 * price and name, through the Newtonsoft attribute on each property. The name getter may send the
 * stored text through StringHelper.UnicodeToString, and Total derives the entry's value from
 * amount and price.
 */
using System.Text.RegularExpressions;
using QQ.Common;

namespace QQ.Model
{
    /// <summary>
    /// 仓库信息
    /// </summary>
    public class Store
    {
        /// <summary>
        /// 种子ID或果实ID
        /// 如果是农场产品就是果实ID
        /// </summary>
        private int cId;
        /// <summary>
        /// 种子ID或果实ID
        /// 如果是农场产品就是果实ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cId")]
        public int CId
        {
            get { return cId; }
            set { cId = value; }
        }

        /// <summary>
        /// 产品数量
        /// </summary>
        private int amount;
        /// <summary>
        /// 产品数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty("amount")]
        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 需要等级
        /// </summary>
        private int level;
        /// <summary>
        /// 需要等级
        /// </summary>
        [Newtonsoft.Json.JsonProperty("level")]
        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        private string ext;
        /// <summary>
        /// 描述
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ext")]
        public string Ext
        {
            get { return ext; }
            set { ext = value; }
        }
        /// <summary>
        /// 果实类型
        /// 果实类型，1：高级果实或宠物；0：普通果实；种子类型为种子等级
        /// </summary>
        private int level1;
        /// <summary>
        /// 果实类型
        /// 果实类型，1：高级果实或宠物；0：普通果实；种子类型为种子等级
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lv")]
        public int Level1
        {
            get { return level1; }
            set { level1 = value; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        private int price;
        /// <summary>
        /// 价格
        /// </summary>
        [Newtonsoft.Json.JsonProperty("price")]
        public int Price
        {
            get { return price; }
            set { price = value; }
        }
        /// <summary>
        /// 种子名称或果实名称
        /// 果实名称可能出现Unicode编码
        /// </summary>
        private string cName;
        /// <summary>
        /// 种子名称或果实名称
        /// 果实名称可能出现Unicode编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cName")]
        public string CName
        {
            get {
                    // A name made only of ASCII letters and digits is taken as an escaped form and
                    // passed to StringHelper.UnicodeToString with a literal backslash-u appended.
                    // Null or text with any other character is returned unchanged. An ordinary
                    // ASCII name such as abc12 also matches and goes through the conversion, and a
                    // new Regex is built on every read.
                    Regex reg = new Regex("^[a-zA-Z0-9]+$");
                    if (cName != null && reg.IsMatch(cName))
                    {
                        return StringHelper.UnicodeToString((cName + "\\u"));
                    }
                    else
                    {
                        return cName;
                    }
            }
            set { cName = value; }
        }

    
     
        /// <summary>
        ///计算每个物品的总和
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Total{

            // Computed on each read and left out of serialisation; amount 12 and price 25 give
            // 300. The int product wraps on overflow in the default unchecked context.
            get { return amount*price;}




        }
    }
}
