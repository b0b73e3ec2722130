/*
 * Defines async token storage keyed by string, plus the key names it is used with.
 */
using System.Threading.Tasks;

namespace DorneNo.Model.Security
{
    public interface ITokenStore
    {
        Task<string> GetAsync(string key);

        /// <summary>
        /// UpdateAsync also receives the token being replaced, and each write method reports
        /// success as a bool.
        /// </summary>
        Task<bool> UpdateAsync(string key, string token, string oldToken);
        
        Task<bool> SetAsync(string key, string token);

        Task<bool> DeleteAsync(string accessToken);
    }
    
    public static class TokenTypes
    {
        public const string AccessToken = "access_token";
        public const string IdentityToken = "identity_token";
        public const string RefreshToken = "refresh_token";
        /// <summary>
        /// The ExpiresAt key's text is expires_in.
        /// </summary>
        public const string ExpiresAt = "expires_in";
    }
}
