using System;
using QQ.Common;
 
namespace QQ.Model
{
    /// <summary>
    /// 背包种子根据种子摸收
    /// </summary>
    public class Bag
    {
        /// <summary>
        /// 物品类型
        /// 0：种子；1：果实；3：宠物
        /// </summary>
        private int type;
        /// <summary>
        /// 物品类型
        /// 0：种子；1：果实；3：宠物
        /// </summary>
        [Newtonsoft.Json.JsonProperty("type")]
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 宠物ID或种子ID或果实ID
        /// </summary>
        private int cId;

        /// <summary>
        /// 种子ID或果实ID
        /// 如果是农场产品就是果实ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cId")]
        public int CId
        {
            // CId and TId share the cId field, so a reply carrying "cId" or "tId" fills the same
            // id; if both keys are present, the one read last wins.
            get { return cId; }
            set { cId = value; }
        }

        /// <summary>
        /// 送出[选择狗友礼物时]
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tId")]
        public int TId
        {
            // Serializing writes this same value under both "cId" and "tId".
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
        /// 生命周期
        /// </summary>
        private int lifecycle;
        /// <summary>
        /// 生命周期
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lifecycle")]
        public int Lifecycle
        {
            get { return lifecycle; }
            set { lifecycle = value; }
        }
        //生命周期代表果实可以采摘总次数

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
        /// 种子名称或果实名称
        /// </summary>
        private string cName;
        /// <summary>
        /// 种子名称或果实名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty("cName")]
        public string CName
        {
            get { return cName; }
            set { cName = value; }
        }


        /// <summary>
        /// 种子名称或果实名称(送狗食时)
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tName")]
        public string TName
        {
            // Shares cName with CName, so "tName" and "cName" are one value; when both appear in a
            // reply, the one read last wins.
            get { return cName; }
            set { cName = value; }
        }
      
        /// <summary>
        /// 描述
        /// </summary>
        private string depict;
        /// <summary>
        /// 描述
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Newtonsoft.Json.JsonProperty("depict")]
        public string Depict
        {
            get { return depict; }
            set { depict = value; }
        }

    }
}
