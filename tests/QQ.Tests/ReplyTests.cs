/*
 * Checks how game reply JSON maps onto the model classes with Json.NET: camel-case keys bind to
 * properties, escaped text is turned back into characters, derived values such as Store.Total and
 * the FarmBase level figures come from the parsed fields, and plain or missing text passes
 * through.
 */
using QQ.Model;
using Xunit;

namespace QQ.Tests
{
    public class ReplyTests
    {
        [Fact]
        public void ReadsTheGameReplies()
        {
            WeedResultBase weed = Newtonsoft.Json.JsonConvert.DeserializeObject<WeedResultBase>(@"{""farmlandIndex"":3,""code"":1,""money"":12,""exp"":2,""levelUp"":true,""harvest"":5,""weed"":7,""direction"":""\\u6536\\u83b7""}");
            Assert.Equal(3, weed.FarmlandIndex);
            Assert.Equal(1, weed.Code);
            Assert.Equal(12, weed.Money);
            Assert.True(weed.LevelUp);
            Assert.Equal(7, weed.Weed);
            Assert.Equal("收获", weed.Direction);

            // cName has lost its backslashes, so bare uXXXX must decode too; Total is amount times
            // price, 12 × 30 = 360.
            Store store = Newtonsoft.Json.JsonConvert.DeserializeObject<Store>(@"{""cId"":2,""cName"":""u767du841du535c"",""amount"":12,""price"":30}");
            Assert.Equal("白萝卜", store.CName);
            Assert.Equal(360, store.Total);

            // The bag reply uses tId and tName yet fills CId and CName, while its depict value is
            // not kept.
            Bag bag = Newtonsoft.Json.JsonConvert.DeserializeObject<Bag>(@"{""tId"":3,""tName"":""胡萝卜"",""amount"":4,""depict"":""种子""}");
            Assert.Equal(3, bag.CId);
            Assert.Equal("胡萝卜", bag.CName);
            Assert.Null(bag.Depict);

            Assert.Equal(1, Newtonsoft.Json.JsonConvert.DeserializeObject<DogFriend>(@"{""dogId"":5,""isHungry"":1}").IsHungry);
            Assert.Equal(1700000000, Newtonsoft.Json.JsonConvert.DeserializeObject<ServerTime>(@"{""time"":1700000000}").Time);
            // 123456789012 is beyond int range, so UserId must hold a long.
            Assert.Equal(123456789012, Newtonsoft.Json.JsonConvert.DeserializeObject<User>(@"{""UserId"":123456789012}").UserId);
            Assert.Equal(3, Newtonsoft.Json.JsonConvert.DeserializeObject<FarmBase>(@"{""farmlandStatus"":[{},{},{}]}").ListFarmlandStatus.Count);
        }

        [Fact]
        public void EscapedText_ChineseOrMissingPassesUnchanged()
        {
            Assert.Equal("收获成功", Newtonsoft.Json.JsonConvert.DeserializeObject<ResultBase>(@"{""direction"":""收获成功""}").Direction);
            // A reply without direction gives an empty Direction, whereas a Store without cName
            // leaves CName null.
            Assert.Equal("", Newtonsoft.Json.JsonConvert.DeserializeObject<ResultBase>("{}").Direction);
            Assert.Equal("白萝卜", Newtonsoft.Json.JsonConvert.DeserializeObject<Store>(@"{""cName"":""白萝卜""}").CName);
            Assert.Null(Newtonsoft.Json.JsonConvert.DeserializeObject<Store>("{}").CName);
        }

        /// <summary>
        /// At 5000 experience the level-6 span is 1400 and 800 is already gained, leaving 600; 4200
        /// is the very start of level 6, so all 1400 is needed; 0 is level 0 with a 200 span.
        /// </summary>
        [Theory]
        [InlineData(5000, 6, 1400, 600)]
        [InlineData(4200, 6, 1400, 1400)]
        [InlineData(0, 0, 200, 200)]
        public void FarmBase_LevelAndExperience(int exp, int level, int levelExperince, int needExperice)
        {
            // Each figure is first read alone on a fresh object, so none may depend on another
            // being read before it.
            Assert.Equal(needExperice, Newtonsoft.Json.JsonConvert.DeserializeObject<FarmBase>("{\"exp\":" + exp + "}").needExperice);
            Assert.Equal(levelExperince, Newtonsoft.Json.JsonConvert.DeserializeObject<FarmBase>("{\"exp\":" + exp + "}").LevelExperince);
            FarmBase farm = Newtonsoft.Json.JsonConvert.DeserializeObject<FarmBase>("{\"exp\":" + exp + "}");
            Assert.Equal(level, farm.Level);
            Assert.Equal(levelExperince, farm.LevelExperince);
            Assert.Equal(needExperice, farm.needExperice);
        }
    }
}
