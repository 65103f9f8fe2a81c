using System;
using System.Collections.Generic;

namespace QQ.Model
{
    /// <summary>
    /// 农场信息
    /// </summary>
    public class FarmBase
    {
          /// <summary>
        /// 土地信息列表
        /// </summary>
        private List<FarmlandStatus> listFarmlandStatus;
          /// <summary>
        /// 土地信息列表
        /// </summary>
            [Newtonsoft.Json.JsonProperty("farmlandStatus")]
        public List<FarmlandStatus> ListFarmlandStatus
        {
            // Stays null when the reply has no "farmlandStatus" key.
            get { return listFarmlandStatus; }
            set { listFarmlandStatus = value; }
        }

        /// <summary>
        /// 农场经验
        /// </summary>
        private int experice;
        /// <summary>
        /// 农场经验
        /// </summary>
        [Newtonsoft.Json.JsonProperty("exp")]
        public int Experice
        {
            get { return experice; }
            set { experice = value; }
        }

        /// <summary>
        /// 农场等级
        /// </summary>
        private int level;
        /// <summary>
        /// 农场等级
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public int Level
        {
            get {
                  // Reaching level L takes 100·L·(L+1) exp in total. For example 5000 exp gives
                  // 5000/25+1 = 201, √201 ≈ 14.18, (14.18−1)/2 ≈ 6.59, so level 6.
                  level = (int)Math.Floor((Math.Sqrt((experice / 25) + 1) - 1) / 2);
                  return level; }
        }

        /// <summary>
        ///距离升级还需要多少经验
        /// </summary>
       [Newtonsoft.Json.JsonIgnore]
        public int needExperice
        { 
            get {
            int current=0;
            for (int a = 0; a <= Level - 1; a++ )
            { 
            // Adds the exp of each finished level: 200, 400, 600 and so on, 4200 in all at level
            // 6.
            current+=200+a*200;
            }
            // At 5000 exp and level 6, maxExp is 1400 and 4200 exp is already used, so 1400 −
            // (5000 − 4200) = 600.
            return LevelExperince-(experice-current);
            } 
        }

       /// <summary>
        /// 升级经验
        /// </summary>
       /// <returns></returns>
       [Newtonsoft.Json.JsonIgnore]
       public int LevelExperince
       {
           get
           {
               // Level 6 needs 200 + 6·200 = 1400.
               maxExp = 200 + Level * 200;
               return maxExp;
           }
       }

        /// <summary>
        /// 最大经验
        /// </summary>
       int maxExp;
    }
}
