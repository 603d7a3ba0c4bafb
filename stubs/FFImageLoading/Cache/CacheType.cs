/*
 * Stand-in for FFImageLoading's CacheType: where a loaded image may be cached.
 */
namespace FFImageLoading.Cache
{
    public enum CacheType
    {
        Memory,
        Disk,
        None
    }
}
