/*
 * Checks the embedded settings read through Configuration.Current and the rules each TokenStore
 * operation follows.
 */
using System.Threading.Tasks;
using DorneNo.Model.Security;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class SettingsAndTokenStoreTests
    {
        [Fact]
        public void ReadsTheEmbeddedSettings()
        {
            Assert.Equal("http://127.0.0.1:5080", Configuration.Current.BaseUrl);
            Assert.Equal(Configuration.Current.BaseUrl, Configuration.Current.MijnTvpBaseUrl);
            // Current hands back one shared instance whose two URLs are equal and whose role list
            // is empty.
            Assert.Empty(Configuration.Current.Roles);
            Assert.Same(Configuration.Current, Configuration.Current);
        }

        [Fact]
        public async Task TokenStoreNeverOverwritesAndUpdatesOnlyOverTheExpectedToken()
        {
            // SetAsync writes only a missing token and otherwise returns false, keeping the old
            // value. UpdateAsync swaps only when the expected old value matches. DeleteAsync
            // returns true once and false when nothing is left.
            var store = new TokenStore();
            Assert.Null(await store.GetAsync(TokenTypes.AccessToken));
            Assert.True(await store.SetAsync(TokenTypes.AccessToken, "a"));
            Assert.False(await store.SetAsync(TokenTypes.AccessToken, "b"));
            Assert.False(await store.UpdateAsync(TokenTypes.AccessToken, "c", "b"));
            Assert.Equal("a", await store.GetAsync(TokenTypes.AccessToken));
            Assert.True(await store.UpdateAsync(TokenTypes.AccessToken, "c", "a"));
            Assert.Equal("c", await store.GetAsync(TokenTypes.AccessToken));
            Assert.True(await store.DeleteAsync(TokenTypes.AccessToken));
            Assert.False(await store.DeleteAsync(TokenTypes.AccessToken));
            Assert.Null(await store.GetAsync(TokenTypes.AccessToken));
        }
    }
}
