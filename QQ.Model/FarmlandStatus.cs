namespace QQ.Model
{
    /// <summary>
    /// 土地信息
    /// </summary>
    public class FarmlandStatus
    {
    }
}
