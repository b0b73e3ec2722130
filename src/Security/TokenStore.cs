/*
 * Token storage kept in memory and keyed by string, on a concurrent dictionary so that callers on
 * different threads can share one instance. The async methods contain no awaits and finish
 * synchronously.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace DorneNo.Model.Security
{
    public class TokenStore : ITokenStore
    {
        private readonly ConcurrentDictionary<string, string> _items = new ConcurrentDictionary<string, string>();

        public async Task<bool> SetAsync(string key, string token)
        {
            // Returns false and keeps the existing token when the key is already present, so it
            // never overwrites anything.
            return _items.TryAdd(key, token);
        }

        public async Task<bool> DeleteAsync(string key)
        {
            // False for an unknown key. The ContainsKey check is followed by TryRemove, which
            // settles any race on its own.
            return _items.ContainsKey(key) && _items.TryRemove(key, out _);
        }

        public Task<bool> UpdateAsync(string key, string token, string oldToken)
        {
            // Compare-and-swap: replaces the token only when the stored value still equals
            // oldToken. Otherwise it returns false and changes nothing.
            return Task.FromResult(_items.TryUpdate(key, token, oldToken));
        }

        public async Task<string?> GetAsync(string key)
        {
            // Returns null for a missing key instead of throwing.
            return _items.TryGetValue(key, out var token) ? token : null;
        }
    }
}
