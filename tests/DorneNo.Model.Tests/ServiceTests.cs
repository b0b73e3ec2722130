/*
 * Checks the division list and each division's alive check on the main client, the calls of the
 * second back end through IMijnTvpApi, and how a refused request surfaces. A refused call throws
 * Refit's ApiException. Its body reads as ApiExceptionDto, so the message can be compared with the
 * ErrorMessages constants.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DorneNo.Model.Api;
using DorneNo.Model.Common;
using Refit;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class ServiceTests
    {
        [Fact]
        public async Task ChecksTheDivisionsAreAlive()
        {
            // checkAlive sits under /unsecured yet still carries the bearer header, because every
            // expectation here defaults to it.
            var wire = new WireHandler()
                .Expect("GET", "/secured/divisions", """[{"name":"GENT","fullName":"Thuisverpleging Gent"}]""")
                .Expect("GET", "/unsecured/checkAlive/GENT", """{"executionTime":12,"serverTime":"2026-12-13T10:00:00","dbName":"tvp_gent"}""");
            var api = wire.SignedIn<IDorneNoApi>();

            var division = Assert.Single(await api.GetDivisions());
            Assert.Equal("Thuisverpleging Gent", division.FullName);
            // The path takes the division's short name, not its full name.
            var alive = await api.GetCheckAlive(division.Name);
            Assert.Equal((12, "tvp_gent"), (alive.ExecutionTime, alive.DbName));
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task UsesTheSecondBackEnd()
        {
            const string patient = """[{"ssin":"80051212345","firstName":"Jan","lastName":"Janssens","dateOfBirth":{"date":"19800512","mask":"yyyyMMdd"},"partnerApplications":[{"name":"Apotheek","apiUrl":"https://apotheek.example/api"}]}]""";
            // Client builds every interface on the same configured base URL, so one handler
            // answers the second back end too.
            var wire = new WireHandler()
                .Expect("GET", "/secured/user/roles", """["DOCTOR","CARE_TEAM"]""")
                .Expect("GET", "/secured/user/token?role=CARE_TEAM", """{"access_token":"access-2"}""")
                .Expect("GET", "/secured/patient/all", patient)
                .Expect("GET", "/secured/patient", "[]")
                .Expect("GET", "/secured/patient/search?searchTerm=jans", patient)
                .Expect("GET", "/unsecured/logout");
            var api = wire.SignedIn<IMijnTvpApi>();
            // The client is Refit's generated implementation, named after the interface's
            // namespace and name.
            Assert.Equal("DorneNoModelApiIMijnTvpApi", api.GetType().Name);

            Assert.Equal(new[] { "DOCTOR", "CARE_TEAM" }, await api.GetUserRoles());
            Assert.Equal("access-2", (await api.GetRoleSpecificToken("CARE_TEAM")).AccessToken);
            var all = Assert.Single(await api.GetAllPatients());
            // The date object, with its yyyyMMdd mask, is read into Geboortedatum as a DateTime.
            Assert.Equal(new DateTime(1980, 5, 12), all.DateOfBirth.Geboortedatum);
            Assert.Equal("https://apotheek.example/api", Assert.Single(all.PartnerApplications).ApiUrl);
            // An empty array reads as an empty list.
            Assert.Empty(await api.GetPatient());
            Assert.Equal("Janssens", Assert.Single(await api.SearchPatients("jans")).LastName);
            // Logout is answered with an empty body.
            await api.Logout();
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task ARefusalReadsAsApiExceptionDto()
        {
            // Each refusal gets a JSON body with a non-success status, which makes the client
            // throw instead of returning.
            var wire = new WireHandler()
                .Expect("POST", "/secured/administrator", """{"httpStatus":400,"errorCode":400,"message":"Administrator.insz is geen geldig insz","trackingNumber":"t1"}""", status: HttpStatusCode.BadRequest)
                .Expect("POST", "/secured/administrator", $$"""{"httpStatus":400,"message":"{{ErrorMessages.INSZAlInGebruik}} 9F2A bestaat al"}""", status: HttpStatusCode.BadRequest)
                .Expect("GET", "/secured/patienten/ssin/1", """{"httpStatus":404,"message":"NotFound"}""", status: HttpStatusCode.NotFound);
            var api = wire.SignedIn<IDorneNoApi>();

            var invalid = await Assert.ThrowsAsync<ApiException>(() => api.AddAdministrator(new AddAdministratorModel { Insz = "123" }));
            Assert.Equal(HttpStatusCode.BadRequest, invalid.StatusCode);
            var error = await invalid.GetContentAsAsync<ApiExceptionDto>();
            // The server's full message must equal the GeenGeldigINSZ constant.
            Assert.Equal(ErrorMessages.GeenGeldigINSZ, error.Message);
            Assert.Equal("t1", error.TrackingNumber);
            var taken = await Assert.ThrowsAsync<ApiException>(() => api.AddAdministrator(new AddAdministratorModel { Insz = "75020212345" }));
            // This message starts with the INSZAlInGebruik constant and then carries extra text,
            // so only the prefix is compared.
            Assert.StartsWith(ErrorMessages.INSZAlInGebruik, (await taken.GetContentAsAsync<ApiExceptionDto>()).Message);
            var missing = await Assert.ThrowsAsync<ApiException>(() => api.GetAlgemeneInfo("1"));
            Assert.Equal(ErrorMessages.NotFound, (await missing.GetContentAsAsync<ApiExceptionDto>()).Message);
            Assert.True(wire.Done);
        }
    }
}
