namespace weldavan.common.utils
{
    /// <summary>
    /// 缓存.
    /// </summary>
    public interface ICache
    {
    }

    /// <summary>
    /// 简单缓存.
    /// </summary>
    public class SimpleCache : ICache
    {
    }
}
