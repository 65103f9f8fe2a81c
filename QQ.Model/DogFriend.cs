namespace QQ.Model
{
    /// <summary>
    /// 狗友信息
    /// </summary>
    public class DogFriend
    {
        /// <summary>
        /// 宠物ID
        /// </summary>
        private int dogId;
        /// <summary>
        /// 宠物ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dogId")]
        public int DogId
        {
            // Maps the "dogId" key of a friend's dog entry from the game's JSON reply.
            get { return dogId; }
            set { dogId = value; }
        }

        /// <summary>
        /// 是否饥饿
        /// </summary>
        private int isHungry;
        /// <summary>
        /// 是否饥饿
        /// </summary>
         [Newtonsoft.Json.JsonProperty("isHungry")]
        public int IsHungry
        {
            // Kept as the raw integer from the reply rather than a bool, so any value the server
            // sends passes through unchanged.
            get { return isHungry; }
            set { isHungry = value; }
        }
    }
}
