using System.Threading.Tasks;
using DorneNo.Model.Api;
using DorneNo.Model.Security;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class SignInTests
    {
        [Fact]
        public async Task SignsInStoresTokensAndSwapsThemOnRoleExchange()
        {
            var wire = new WireHandler()
                .Expect("GET", "/unsecured/token?code=abc&asAdmin=False",
                    """{"access_token":"access-1","token_type":"bearer","expires_in":3600,"refresh_token":"refresh-1"}""", authorization: null)
                .Expect("GET", "/secured/authentication",
                    """{"firstname":"Anna","lastname":"Peeters","ssin":"80051212345","role":"DOCTOR","possibleRoles":["DOCTOR","PATIENT"]}""")
                .Expect("GET", "/secured/authentication/roleExchange/PATIENT", """{"access_token":"access-2"}""")
                .Expect("GET", "/secured/authentication/ssin", """{"ssin":"80051212345"}""", authorization: "Bearer access-2");
            var store = new TokenStore();
            var api = wire.Client<IDorneNoApi>(store);
            Assert.Equal("DorneNoModelApiIDorneNoApi", api.GetType().Name);

            var token = await api.GetToken("abc", false);
            Assert.True(await store.SetAsync(TokenTypes.AccessToken, token.AccessToken));
            Assert.True(await store.SetAsync(TokenTypes.RefreshToken, token.RefreshToken));
            UserContext.Current.UserConsumer = await api.GetAuthentication();
            Assert.Equal("Anna Peeters", UserContext.Current.UserConsumer.FullName);
            Assert.Equal(new[] { "DOCTOR", "PATIENT" }, UserContext.Current.UserConsumer.PossibleRoles);

            var exchanged = await api.GetRoleExchange("PATIENT");
            Assert.True(await store.UpdateAsync(TokenTypes.AccessToken, exchanged.AccessToken, token.AccessToken));
            Assert.Equal("80051212345", (await api.GetAuthenticationSsin()).Ssin);
            Assert.True(wire.Done);
        }
    }
}
