/*
 * Token endpoint response in the snake_case field names of OAuth 2.0: access and refresh tokens,
 * token type, lifetime, scope, a jti id, and an optional id token.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class TokenResponse
    {
        [JsonPropertyName("access_token")]
        public string AccessToken { get; set; }

        [JsonPropertyName("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Per OAuth 2.0, this is the access token's lifetime in seconds, and a missing key leaves
        /// 0.
        /// </summary>
        [JsonPropertyName("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonPropertyName("scope")]
        public string Scope { get; set; }

        [JsonPropertyName("jti")]
        public string Jti { get; set; }

        [JsonPropertyName("refresh_token")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// The only member marked nullable, since responses may leave out the id token.
        /// </summary>
        [JsonPropertyName("id_token")]
        public string? IdToken { get; set; }
    }
}
