/*
 * Builds a lock context from an identifier, a type, a manufacturer and key strings.
 */
namespace torretra.Lock
{
    public interface ILockFactory
    {
        ILockContext MakeLock(
            string Identifier, string Type, string Manufacturer, string Key, string Ekey, string OneTimePws);
    }
}
