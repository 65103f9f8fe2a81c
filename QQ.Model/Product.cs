/*
 * Holds a static in-memory catalog of crops and flowers, answers lookups on it, and lets Product
 * records be sorted by required level. The catalog starts empty, and GetAllProduct fills it on
 * first use. ListProduct and both lookups go through that method, so the catalog is ready whenever
 * any of them is called. GetProduct finds a record by id, and GetProductByLevelId picks one by
 * exact level, falling back to fixed positions. CompareTo orders records by needLevel alone, which
 * is what List<Product>.Sort uses through IComparable.
 */
using System;
using System.Collections.Generic;

namespace QQ.Model
{
    /// <summary>
    /// 产品模型
    /// </summary>
    public class Product : IComparable
    {
        /// <summary>
        /// Shared by all callers; it is empty until GetAllProduct adds the entries, then returned
        /// as the same list instance every time.
        /// </summary>
        private static List<Product> listProduct = new List<Product>();
        /// <summary>
        /// Sentinel with all-zero numbers that GetProduct returns for id 0; it is never in the
        /// catalog.
        /// </summary>
        private static Product productNothing = new Product("什么都没有", 0, 0, 0, 0, 0, 0,0,0);
         
        /// <summary>
        /// Every read runs GetAllProduct, which fills the list only once, and hands back the shared
        /// list itself, so a caller's changes to it reach the catalog.
        /// </summary>
        public static List<Product> ListProduct
        {
            get
            {
                return GetAllProduct();
            }
        }
        /// <summary>
        /// 获取果实
        /// </summary>
        /// <param name="feedId"></param>
        /// <returns></returns>
        public static Product GetProduct(int feedId)
        {
            // Id 0 returns the sentinel without scanning.
            if (feedId == 0)
                return productNothing;

            // Linear scan in list order that returns the first record with the id; 爱心果 is listed
            // twice under id 46, so GetProduct(46) returns the earlier one, with needLevel 15.
            foreach (Product p in ListProduct)
            {
                if (p.productId == feedId)
                    return p;
            }
            // Ids not in the catalog get a fresh placeholder on every call; it is not stored, so
            // repeated calls return different objects.
            return new Product("未知果实", feedId, 360000, 100, 200, 50, 250, 25, 0);
        }
        /// <summary>
        /// 通过等级获取果实
        /// </summary>
        /// <param name="levelId"></param>
        /// <returns></returns>
        public static Product GetProductByLevelId(int levelId)
        {
            // Levels below 3 return whatever sits at index 1, which is 胡萝卜 (needLevel 0), so
            // reordering the first entries changes this result.
            if (levelId < 3)
                return ListProduct[1];
            // Unlike the animal lookup, this needs needLevel to equal levelId exactly and
            // buyInShop to be 1. It scans forward, so the first match in list order wins: level 10
            // matches both 苹果 and 草莓 and returns 苹果, and level 3 returns 玉米.
            foreach (Product p in ListProduct)
            {
                if (p.needLevel == levelId&&p.BuyInShop==1)
                    return p;
            }
            // With no exact match, for example at level 43, the last entry in the list, 夏蜡梅, is
            // returned.
            return ListProduct[ListProduct.Count - 1];
        }
        /// <summary>
        /// 获取所有农产品
        /// </summary>
        /// <returns></returns>
        public static List<Product> GetAllProduct()
        {
            // The empty check means the entries are added only once per process.
            if (listProduct.Count == 0)
            {
                // Arguments follow the constructor order: name, id, maturing time, required level,
                // buy price, sale price, most harvested, experience and buyInShop. Entries with
                // buyInShop 0, such as the flowers below, are never returned by
                // GetProductByLevelId.
                listProduct.Add(new Product("白萝卜", 2, 36000, 0, 125, 17, 272, 15, 1));
                listProduct.Add(new Product("胡萝卜", 3, 46800, 0, 163, 21, 357, 18, 1));
                listProduct.Add(new Product("玉米", 4, 50400, 3, 175, 23, 391, 19, 1));
                listProduct.Add(new Product("土豆", 5, 54000, 4, 188, 24, 432, 20, 1));
                listProduct.Add(new Product("茄子", 6, 57600, 5, 237, 25, 500, 21, 1));
                listProduct.Add(new Product("番茄", 7, 61200, 6, 251, 26, 546, 22, 1));
                listProduct.Add(new Product("豌豆", 8, 64800, 7, 266, 27, 594, 23, 1));
                listProduct.Add(new Product("辣椒", 9, 72000, 8, 296, 28, 672, 25, 1));
                listProduct.Add(new Product("南瓜", 10, 79200, 9, 325, 30, 750, 27, 1));
                listProduct.Add(new Product("苹果", 11, 75600, 10, 578, 24, 1104, 36, 1));
                listProduct.Add(new Product("草莓", 1, 86400, 10, 605, 27, 1296, 40, 1));
                listProduct.Add(new Product("西瓜", 14, 100800, 11, 708, 29, 1566, 46, 1));
                listProduct.Add(new Product("香蕉", 15, 111600, 12, 900, 32, 1856, 50, 1));
                listProduct.Add(new Product("桃子", 18, 151200, 13, 1200, 40, 2560, 66, 1));
                listProduct.Add(new Product("橙子", 19, 133200, 14, 1587, 41, 3198, 75, 1));
                listProduct.Add(new Product("葡萄", 13, 165600, 15, 1978, 47, 4089, 90, 1));
                listProduct.Add(new Product("石榴", 23, 187200, 16, 2425, 54, 4860, 102, 1));
                listProduct.Add(new Product("柚子", 26, 219600, 17, 2855, 58, 5742, 117, 1));
                listProduct.Add(new Product("菠萝", 27, 230400, 18, 3480, 62, 6510, 120, 1));
                listProduct.Add(new Product("椰子", 29, 198000, 19, 3720, 65, 7020, 128, 1));
                listProduct.Add(new Product("葫芦", 31, 219600, 20, 4742, 71, 8520, 144, 1));
                listProduct.Add(new Product("火龙果", 33, 252000, 21, 5356, 77, 9856, 164, 1));
                listProduct.Add(new Product("樱桃", 34, 259200, 22, 5527, 78, 10296, 168, 1));
                listProduct.Add(new Product("荔枝", 35, 277200, 23, 6588, 86, 11696, 176, 1));
                listProduct.Add(new Product("牧草", 40, 28800, 0, 120, 6, 80, 10, 1));
                listProduct.Add(new Product("木瓜", 38, 165600, 24, 6975, 80, 11200, 130, 1));
                listProduct.Add(new Product("红玫瑰", 41, 64800, 7, 266, 27, 594, 23, 1));

                //FlowerList
                listProduct.Add(new Product("薰衣草", 101, 219600, 17, 2855, 58, 6960, 117, 0));
                listProduct.Add(new Product("马蹄莲", 102, 230400, 18, 3480, 62, 7998, 120, 0));
                listProduct.Add(new Product("天香百合", 103, 72000, 8, 296, 28, 672, 25, 0));
                listProduct.Add(new Product("非洲菊", 104, 75600, 10, 578, 24, 1104, 36, 0));
                listProduct.Add(new Product("小雏菊", 105, 61200, 6, 325, 30, 750, 27, 0));

                listProduct.Add(new Product("杨桃", 39, 165600, 25, 7576, 82, 11890, 135, 1));
                listProduct.Add(new Product("杨梅", 48, 111600, 26, 7600, 83, 10920, 18, 1));
                listProduct.Add(new Product("柠檬", 42, 111600, 27, 7700, 84, 11890, 18, 1));
                listProduct.Add(new Product("猕猴桃", 45, 165600, 20, 7700, 42, 11890, 18, 1));
                listProduct.Add(new Product("甘蔗", 47, 111600, 13, 7700, 75, 11890, 18, 1));
                listProduct.Add(new Product("爱心果", 46, 111600, 15, 0, 100, 7200, 81, 1));

                // Entries with needLevel 0, 1 or 2, like this one and the next three, are never
                // returned by GetProductByLevelId, because levels below 3 return index 1 before
                // the scan.
                listProduct.Add(new Product("小麦", 61, 50400, 2, 378, 21, 7200, 19, 1));
                listProduct.Add(new Product("大白菜", 59, 50400, 1, 374, 22, 7200, 19, 1));
                listProduct.Add(new Product("水稻", 60, 50400, 2, 168, 21, 7200, 19, 1));
                listProduct.Add(new Product("蘑菇", 50, 108000, 1, 374, 22, 7200, 19, 1));

                listProduct.Add(new Product("丝瓜", 44, 111600, 1, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("红薯", 21, 93600, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("黄瓜", 24, 198000, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("香梨", 32, 234000, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("奇异果", 36, 291600, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("花生", 49, 50400, 5, 2130, 50, 7200, 19, 1));

                listProduct.Add(new Product("红枣", 51, 57600, 100, 2130, 25, 7200, 19, 1));
                listProduct.Add(new Product("桂圆", 53, 133200, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("梨", 54, 111600, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("枇杷", 55, 151200, 21, 2130, 77, 7200, 19, 1));
                listProduct.Add(new Product("哈密瓜", 56, 111600, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("芒果", 57, 111600, 100, 2130, 50, 7200, 19, 1));
                listProduct.Add(new Product("榴莲", 58, 111600, 100, 2130, 50, 7200, 19, 1));

                listProduct.Add(new Product("榛子", 72, 165600, 15, 2130, 25, 7200, 47, 1));

                listProduct.Add(new Product("番石榴", 79, 111600, 28, 2873, 42, 7200, 43, 1));
                listProduct.Add(new Product("蓝莓", 77, 111600, 29, 2976, 43, 7200, 43, 1));
                listProduct.Add(new Product("山竹", 76, 111600, 30, 2976, 44, 6160, 43, 1));

                // Entries with needLevel 30000 are never matched by GetProductByLevelId for any
                // level below 30000, and they sort after all others when CompareTo is used.
                listProduct.Add(new Product("蝴蝶兰", 109, 230400, 30000, 2976, 62, 6160, 43, 0));
                listProduct.Add(new Product("铃兰", 108, 115200, 30000, 2976, 43, 6160, 43, 0));
                listProduct.Add(new Product("仙人掌", 107, 115200, 30000, 2976, 35, 6160, 43, 0));
                listProduct.Add(new Product("郁金香", 106, 187200, 30000, 2976, 54, 6160, 43, 0));

                listProduct.Add(new Product("四叶草", 62, 82800, 30000, 2976, 24, 6160, 43, 0));
                listProduct.Add(new Product("圣诞树", 81, 46800, 30000, 2976, 20, 6160, 43, 0));
                // Second 爱心果 with id 46; GetProduct returns the earlier entry, so this record is
                // reached only by walking the list.
                listProduct.Add(new Product("爱心果", 46, 111600, 30000, 2976, 62, 6160, 43, 1));
                listProduct.Add(new Product("摇钱树", 82, 133200, 30000, 2976, 41, 6160, 43, 1));

                listProduct.Add(new Product("苦瓜", 63, 111600, 31, 2976, 45, 6160, 43, 1));
                listProduct.Add(new Product("冬瓜", 68, 111600, 32, 2976, 46, 6160, 43, 1));
                listProduct.Add(new Product("杏子", 78, 111600, 33, 2976, 45, 6160, 43, 1));
                listProduct.Add(new Product("金桔", 74, 111600, 34, 2976, 46, 6160, 43, 1));
                listProduct.Add(new Product("红毛丹", 83, 118800, 35, 3520, 47, 6160, 43, 1));
                listProduct.Add(new Product("芭蕉", 84, 104400, 36, 3520, 48, 3630, 43, 1));
                listProduct.Add(new Product("番荔枝", 85, 111600, 37, 3520, 49, 3840, 43, 1));
                listProduct.Add(new Product("橄榄", 86, 108000, 38, 3970, 50, 3840, 43, 1));
                listProduct.Add(new Product("百香果", 87, 151200, 39, 2976, 50, 6160, 50, 1));
                listProduct.Add(new Product("芦荟", 89, 104400, 41, 4280, 53, 6160, 50, 1));
                listProduct.Add(new Product("薄荷", 90, 108000, 42, 3520, 54, 3520, 54, 1));

                listProduct.Add(new Product("天山雪莲", 201, 133200, 40, 2976, 82, 6160, 50, 0));
                listProduct.Add(new Product("灯笼果", 88, 104400, 40, 2976, 52, 6160, 50, 1));
                listProduct.Add(new Product("金边灵芝", 202, 108000, 41, 2976, 83, 6160, 50, 0));
                listProduct.Add(new Product("猪笼草", 220, 108000, 29, 11360, 71, 6160, 43, 1));
                listProduct.Add(new Product("瓶子树", 218, 90000, 28, 3000, 70, 6160, 43, 1));
                listProduct.Add(new Product("人参果", 228, 158400, 38, 51040, 116, 3768, 43, 1));
                listProduct.Add(new Product("粉玫瑰", 111, 100800, 30000, 2976, 29, 6160, 43, 1));
                listProduct.Add(new Product("蓝玫瑰", 114, 151200, 30000, 2976, 38, 6160, 43, 1));

                listProduct.Add(new Product("曼珠沙华", 126, 126000, 30, 3200, 82, 40672, 82, 1));
                listProduct.Add(new Product("天堂鸟", 221, 108000, 31, 3330, 83, 40672, 83, 1));
                listProduct.Add(new Product("豹皮花", 222, 133200, 32, 3330, 84, 3500, 84, 1));
                // As the last entry, this record is the fallback GetProductByLevelId returns when
                // no level matches exactly, so appending entries after it changes that fallback.
                listProduct.Add(new Product("夏蜡梅", 223, 151200, 33, 3520, 85, 3520, 85, 1));
            }

            return listProduct;
        }


        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="productName">产品名称</param>
        /// <param name="productId">产品Id</param>
        /// <param name="time">成熟时间</param>
        /// <param name="needLevel">需要等级</param>
        /// <param name="buyPrice">购买价格</param>
        /// <param name="salePrice">卖出价格</param>
        /// <param name="mostGet">最多收获</param>
        public Product(string productName, int productId, int time, int needLevel, int buyPrice, int salePrice, int mostGet,int GetExp,int buyInShop)
        {
            this.productName = productName;
            this.productId = productId;
            this.time = time;
            this.needLevel = needLevel;
            this.buyPrice = buyPrice;
            this.salePrice = salePrice;
            this.mostGet = mostGet;
            this.getExp=GetExp;
            this.buyInShop = buyInShop;
        }

        private int productId;
        /// <summary>
        /// 产品编号
        /// </summary>
        public int ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }
        private string productName;
        /// <summary>
        /// 种子名称
        /// </summary>
        public string ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }
        /// <summary>
        /// Display text built on each read: 玉米, with needLevel 3, gives 玉米(3级). JsonIgnore keeps it
        /// out of Newtonsoft serialisation, and it has no setter.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ProductNameAndLevel
        {
            get
            {
                return productName + "(" + needLevel + "级)";
            }
          
        }

        private int time;
        /// <summary>
        /// 成熟时间
        /// </summary>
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
        /// <summary>
        /// The level lookup uses this as an exact match, and CompareTo uses it as its only sort
        /// key.
        /// </summary>
        private int needLevel;
        /// <summary>
        /// 需要等级
        /// </summary>
        public int NeedLevel
        {
            get
           { 
                return needLevel;


            }
            set
            {
                needLevel = value;
            }
        }
        private int buyPrice;
        /// <summary>
        /// 买价
        /// </summary>
        public int BuyPrice
        {
            get
            {
                return buyPrice;
            }
            set
            {
                buyPrice = value;
            }
        }
        private int salePrice;
        /// <summary>
        /// 售价
        /// </summary>
        public int SalePrice
        {
            get
            {
                return salePrice;
            }
            set
            {
                salePrice = value;
            }
        }
        private int mostGet;
        /// <summary>
        /// 收获次数
        /// </summary>
        public int MostGet
        {
            get
            {
                return mostGet;
            }
            set
            {
                mostGet = value;
            }
        }

        private int getExp;
        /// <summary>
        /// 经验
        /// </summary>
        public int GetExp
        {
            get
            {
                return getExp;
            }
            set
            {
                getExp = value;
            }
        }

        /// <summary>
        /// 1 marks entries that GetProductByLevelId may return; 0 excludes them.
        /// </summary>
        private int buyInShop;
        /// <summary>
        /// 是否可在商店购买
        /// </summary>
        public int BuyInShop
        {
            get
            {
                return buyInShop;
            }
            set
            {
                buyInShop = value;
            }
        }
        #region IComparable 成员

        /// <summary>
        /// Orders by needLevel only, returning 1, -1 or 0, so records with equal levels compare as
        /// equal and their relative order after List.Sort is not guaranteed. A non-Product argument
        /// makes the cast throw InvalidCastException. A null argument passes the cast but throws
        /// NullReferenceException when its needLevel is read.
        /// </summary>
        public int CompareTo(object obj)
        {
            Product p = (Product)obj;
            if (needLevel > p.needLevel)
                return 1;
            else if (needLevel < p.needLevel)
                return -1;
            else
                return 0;

        }

        #endregion
    }
}
