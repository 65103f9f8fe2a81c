/*
 * Keeps a static in-memory catalog of farm and wild animal records and answers lookups on it. The
 * catalog list starts empty, and GetAllAnimal fills it on first use. The ListAnimal property and
 * every lookup route through that method, so no caller has to set anything up first. GetAnimal
 * finds a record by id, GetAnimalByLevelId picks one by player level and type, and
 * GetTypeAllAnimal filters by type. Each record carries its production times, required level, buy
 * and sale prices and a type of 1 or 2.
 */
using System;
using System.Collections.Generic; 
 
 

namespace QQ.Model
{
    public class Animal
    {
        /// <summary>
        /// Shared by the whole process; it stays empty until GetAllAnimal runs, after which every
        /// lookup reads this same list instance.
        /// </summary>
        static List<Animal> listAnimal = new List<Animal>();
        /// <summary>
        /// Sentinel with all-zero numbers that GetAnimal returns for id 0; it is never placed in
        /// the catalog list.
        /// </summary>
        static Animal AnimalNothing = new Animal("什么都没有", 0, 0,0,0,0, 0, 0,0);
        /// <summary>
        /// Each read fills the catalog if needed and returns the shared list itself, so any change
        /// a caller makes to that list changes the catalog.
        /// </summary>
        public static List<Animal> ListAnimal
        {
            get
            {
                return GetAllAnimal();
            }
        }
        /// <summary>
        /// 获取动物
        /// </summary>
        /// <param name="animalId"></param>
        /// <returns></returns>
        public static Animal GetAnimal(int animalId)
        {
            // Id 0 returns the shared sentinel before any scan.
            if (animalId == 0)
                return AnimalNothing;

            // Linear scan in list order where the first record with the id wins, so for an id
            // listed twice only the earlier entry is ever returned.
            foreach (Animal p in ListAnimal)
            {
                if (p.AnimalId == animalId)
                    return p;
            }
            // An id not in the catalog gets a new placeholder record on every call; it is not
            // added to the list, so two calls give two distinct objects.
            return new Animal("未知动物", animalId, 36000, 288000,180, 100, 6060, 50,0);
        }
        /// <summary>
        /// 通过等级获取动物
        /// </summary>
        /// <param name="level"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Animal GetAnimalByLevelId(int level,int type)
        {
            // Levels of zero or below return the first catalog entry whatever the type.
            if (level < 1)
                return ListAnimal[0];

            // Scans from the end, so the last entry in list order that passes both tests wins, not
            // the one with the highest needLevel. For level 10 and type 1, every type-1 entry
            // after 乌龟 needs level 12 or more, so 乌龟 (needLevel 10) is returned.
            for (int i = ListAnimal.Count - 1; i > -1; i--)
            {
                // Indexes the field directly, which works because reading ListAnimal in the loop
                // header has already filled it.
                if (listAnimal[i].needLevel <= level && listAnimal[i].type==type)
                    return listAnimal[i];

            }
            // When nothing matches, type 1 falls back to the first entry (鸡) and type 2 to the
            // third (羊), the lowest-level entries of those types; any other type gives null.
            if (type == 1)
                return ListAnimal[0];
            else if (type == 2)
                return ListAnimal[2];
            else
                return null;
        }
        /// <summary>
        /// 根据类型获取动物列表
        /// </summary>
        /// <param name="type">1：农场动物；2：野生动物。</param>
        /// <returns></returns>
        public static List<Animal> GetTypeAllAnimal(int type)
        {
            // Called only to fill the catalog, since the loop below reads the field rather than
            // the property.
            GetAllAnimal();
            // A new list is returned, so callers can change it without touching the catalog;
            // catalog order is kept, and an unknown type yields an empty list.
            List<Animal> newList = new List<Animal>();
            foreach (Animal a in listAnimal)
            {
                if (a.Type == type)
                    newList.Add(a);

            }
            return newList;
        }
        /// <summary>
        /// 获取所有动物
        /// </summary>
        /// <returns></returns>
        public static List<Animal> GetAllAnimal()
        {
            // Only an empty list triggers the adds, so later calls return the existing entries
            // without duplicating them.
            if (listAnimal.Count == 0)
            {
                //农场动物
                listAnimal.Add(new Animal("鸡", 1001, 14400,129600,180,0, 860, 17, 1));
                // Arguments follow the constructor order: name, id, time to first product, time to
                // later products, time to get a product, required level, buy price, sale price and
                // type.
                listAnimal.Add(new Animal("兔子", 1002, 18000, 129600,180,1, 1460, 39, 1));
                listAnimal.Add(new Animal("羊", 1501, 27000, 172800,180,2, 2860, 29, 2));
                listAnimal.Add(new Animal("鹅", 1003, 16200, 151200,18,3, 1060, 19, 1));
                listAnimal.Add(new Animal("牛", 1502, 32400, 216000,180,4, 4260, 55, 2));
                listAnimal.Add(new Animal("猫", 1004, 34200, 216000,180,5, 4060, 56, 1));
                listAnimal.Add(new Animal("猴子", 1503, 36000, 216000,180,6, 5260, 58, 2));
                listAnimal.Add(new Animal("孔雀", 1005, 37800, 237600,180,7, 6060, 35, 1));
                listAnimal.Add(new Animal("袋鼠", 1504, 39600, 237600,180,8, 9860, 64, 2));
                listAnimal.Add(new Animal("企鹅", 1006, 41400, 259200,180,9, 11860, 68, 1));
                listAnimal.Add(new Animal("乌龟", 1007, 27000, 216000,180,10, 12000, 69, 1));
                listAnimal.Add(new Animal("梅花鹿", 1505, 32400, 216000,180,11, 13330, 70, 2));
                listAnimal.Add(new Animal("松鼠", 1008, 36000, 288000,180,12, 14570, 71, 1));
                listAnimal.Add(new Animal("波斯猫", 1009, 37800, 302400,180,13, 13000, 72, 1));
                listAnimal.Add(new Animal("乌骨鸡", 1015, 37800, 37800,180,14, 16430, 72, 1));
                listAnimal.Add(new Animal("鸭子", 1012, 37800, 37800,180,14, 18120, 73, 1));
                listAnimal.Add(new Animal("羚羊", 1507, 39600, 331200,180,15, 13470, 77, 2));
                listAnimal.Add(new Animal("长颈鹿", 1510, 39600, 345600,180,16, 15110, 77,2));
                listAnimal.Add(new Animal("仓鼠", 1010, 82800, 403200,180,17, 16940, 78,2));
                listAnimal.Add(new Animal("鼹鼠", 1013, 82800, 403200,180,18, 16940, 78,2));
                listAnimal.Add(new Animal("驼鸟", 1508, 86400, 432000,180,19, 17610, 79,2));
                listAnimal.Add(new Animal("牦牛", 1518, 86400, 432000,180,20, 17610, 73,2));
                listAnimal.Add(new Animal("刺猬", 1011, 36000, 345600,180,21, 18000, 72,1));
                listAnimal.Add(new Animal("挪威森林猫", 1014, 37800, 37800,180,22, 16430, 73,1));
                listAnimal.Add(new Animal("浣熊", 1509, 36000, 345600,180,23, 18120, 73,2));
                listAnimal.Add(new Animal("美国短毛猫", 1016, 34200, 345600, 180, 24, 15110, 74, 1));
                listAnimal.Add(new Animal("丹顶鹤", 1511, 37800, 37800,180,25, 16450, 75,2));
                listAnimal.Add(new Animal("双峰驼", 1513, 37800, 37800,180,26, 16450, 76, 2));
                listAnimal.Add(new Animal("犀牛", 1514, 37800, 37800,180,27, 30000,77,2));
                listAnimal.Add(new Animal("穿山甲", 1018, 37800, 37800,180,28, 30000, 78, 1));
                listAnimal.Add(new Animal("猩猩", 1515, 30600, 30600,180,29, 30000, 79, 2));
                listAnimal.Add(new Animal("河马", 1516, 30600, 30600,180,30, 30000, 80,2));
                listAnimal.Add(new Animal("火烈鸟", 1517, 37800,37800, 180, 31, 30000, 81, 2));
                listAnimal.Add(new Animal("紫貂", 1019, 37800, 37800,180,32, 30000, 82, 1));
                listAnimal.Add(new Animal("雪貂", 1020, 37800,37800,180,33, 30000, 83, 1));
                listAnimal.Add(new Animal("考拉", 1021, 37800, 37800,180,34, 30000,84,1));
                listAnimal.Add(new Animal("喜马拉雅麝", 1519, 37800, 37800,180,35,30000, 85, 1));
                listAnimal.Add(new Animal("绿尾虹雉", 1520, 32400, 37800,180,36, 30000,86,2));
                listAnimal.Add(new Animal("汗血宝马", 1512, 37800, 37800,180,37, 30000, 88,1));
                // This entry reuses id 1512 from the line above, so GetAnimal(1512) returns 汗血宝马
                // and never this one.
                listAnimal.Add(new Animal("貔貅", 1512, 37800, 37800,180,25, 30000, 100,2));
                // With needLevel 10000, GetAnimalByLevelId passes over this entry for any level
                // below 10000.
                listAnimal.Add(new Animal("炫舞龟崽", 1017, 37800, 37800,180,10000, 30000, 70,2));
            }
            return listAnimal;
        }

        /// <summary>
        /// Parameter order differs from property order; the fifth argument, timeGetProduct, is
        /// stored in the time field behind TimeGetProduct.
        /// </summary>
        public Animal(string AnimalName, int AnimalId, int timeFirstProduct, int timeMoreProduct, int timeGetProduct, int needLevel, int buyPrice, int salePrice,int type)
        {
            this.AnimalName = AnimalName;
            this.AnimalId = AnimalId;
            this.time = timeGetProduct;
            this.timeFirstProdut = timeFirstProduct;
            this.timeMoreProduct = timeMoreProduct;
            this.needLevel = needLevel;
            this.buyPrice = buyPrice;
            this.salePrice = salePrice;
            this.type = type;
        }
        /// <summary>
        /// 动物Id
        /// </summary>
        private int animalId;
        /// <summary>
        /// 动物Id
        /// </summary>
        public int AnimalId
        {
            get { return animalId; }
            set { animalId = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        private int type;
        /// <summary>
        /// 类型 1：农场动物；2：野生动物。
        /// </summary>
        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 动物名称
        /// </summary>
        private string animalName;
        /// <summary>
        /// 动物名称
        /// </summary>
        public string AnimalName
        {
            get { return animalName; }
            set { animalName = value; }
        }

        /// <summary>
        /// 多久时间得到一个产品
        /// </summary>
        private int time;
        /// <summary>
        /// 多久时间后成产品。
        /// </summary>
        public int TimeGetProduct
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// 需要等级
        /// </summary>
        int needLevel;
        /// <summary>
        /// 需要等级
        /// </summary>
        public int NeedLevel
        {
            get { return needLevel; }
            set { needLevel = value; }
        }

        /// <summary>
        /// 农场与动物结盟所需花费
        /// </summary>
        int buyPrice;

        /// <summary>
        /// 农场与动物结盟所需花费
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

        /// <summary>
        /// 售价
        /// </summary>
        int salePrice;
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

        /// <summary>
        /// 首次获得产品的时间
        /// </summary>
        private int timeFirstProdut;
        /// <summary>
        /// 首次获得产品的时间
        /// </summary>
        public int TimeFirstProdut
        {
            get { return timeFirstProdut; }
            set { timeFirstProdut = value; }
        }


        /// <summary>
        /// 之后产品的时间
        /// </summary>
        private int timeMoreProduct;
        /// <summary>
        /// 之后产品的时间 
        /// </summary>
        public int TimeMoreProduct
        {
            get { return timeMoreProduct; }
            set { timeMoreProduct = value; }
        }
    }
}
