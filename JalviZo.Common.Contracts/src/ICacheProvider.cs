/*
 * Defines a keyed cache contract for storing, reading, removing and checking cached objects.
 */
namespace JalviZo.Common.Contracts
{
    public interface ICacheProvider
    {
        void Set(string key, object value, int expire);

        T Get<T>(string key);

        void Remove(string key);

        bool IsExists(string key);
    }
}
