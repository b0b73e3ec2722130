/*
 * Walks the sign-in flow against the main API: exchanging a code for tokens, reading the signed-in
 * user, then swapping the access token for a role and later a division. The client reads the
 * access token from the store on each request. Every store update therefore changes the
 * Authorization header of the next call.
 */
using System.Threading.Tasks;
using DorneNo.Model.Api;
using DorneNo.Model.Security;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class SignInTests
    {
        [Fact]
        public async Task SignsInHoldsTheTokensAndSwapsThemOnExchange()
        {
            // The token call is expected with no Authorization header, since the store is still
            // empty at that point.
            var wire = new WireHandler()
                .Expect("GET", "/unsecured/token?code=abc&asAdmin=False",
                    """{"access_token":"access-1","token_type":"bearer","expires_in":3600,"refresh_token":"refresh-1"}""", authorization: null)
                .Expect("GET", "/secured/authentication",
                    """{"firstname":"Anna","lastname":"Peeters","ssin":"80051212345","role":"DOCTOR","possibleRoles":["DOCTOR","PATIENT"],"accessRights":[{"division":"GENT","roles":["TECHNISCHE_GEBRUIKER"]}]}""")
                .Expect("GET", "/secured/authentication",
                    """{"firstname":"Anna","lastname":"Peeters","accessRights":[{"division":"GENT","roles":["TECHNISCHE_GEBRUIKER"]}]}""")
                .Expect("GET", "/secured/authentication/roleExchange/PATIENT", """{"access_token":"access-2"}""")
                .Expect("GET", "/secured/authentication/ssin", """{"ssin":"80051212345"}""", authorization: "Bearer access-2")
                .Expect("GET", "/secured/authentication/divisionExchange/BRUGGE", """{"access_token":"access-3"}""", authorization: "Bearer access-2")
                .Expect("GET", "/secured/authentication/ssin/p%2F2", """{"ssin":"45030598765"}""", authorization: "Bearer access-3");
            var store = new TokenStore();
            var api = wire.Client<IDorneNoApi>(store);
            Assert.Equal("DorneNoModelApiIDorneNoApi", api.GetType().Name);

            var token = await api.GetToken("abc", false);
            Assert.Equal(3600, token.ExpiresIn);
            // The test stores both tokens itself; the client only reads the access token.
            await store.SetAsync(TokenTypes.AccessToken, token.AccessToken);
            await store.SetAsync(TokenTypes.RefreshToken, token.RefreshToken);
            var changes = 0;
            // UserContext.Current is a shared instance, and setting UserConsumer raises
            // CurrentUserChanged once.
            UserContext.Current.CurrentUserChanged += (_, _) => changes++;
            UserContext.Current.UserConsumer = await api.GetAuthentication();
            Assert.Equal(1, changes);
            Assert.Equal("Anna Peeters", UserContext.Current.UserConsumer.FullName);
            Assert.Equal(new[] { "DOCTOR", "PATIENT" }, UserContext.Current.UserConsumer.PossibleRoles);
            var admin = await api.GetAuthenticationAdmin();
            // The admin read of the same endpoint parses the role text into the AdminRoles enum.
            Assert.Equal(AdminRoles.TECHNISCHE_GEBRUIKER, Assert.Single(Assert.Single(admin.AccessRights).Roles));

            var exchanged = await api.GetRoleExchange("PATIENT");
            // The swap succeeds only because the store still holds the first access token, and the
            // next calls must carry access-2.
            Assert.True(await store.UpdateAsync(TokenTypes.AccessToken, exchanged.AccessToken, token.AccessToken));
            Assert.Equal("80051212345", (await api.GetAuthenticationSsin()).Ssin);
            var moved = await api.GetDivisionExchange("BRUGGE");
            // The division swap replaces the role token in the same way, so the last call carries
            // access-3.
            Assert.True(await store.UpdateAsync(TokenTypes.AccessToken, moved.AccessToken, exchanged.AccessToken));
            // The slash in the id is escaped as %2F, which keeps the id one path segment.
            Assert.Equal("45030598765", (await api.GetPatientSsin("p/2")).Ssin);
            Assert.True(wire.Done);
        }
    }
}
