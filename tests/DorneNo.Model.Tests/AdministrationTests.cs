/*
 * Tests the administrative calls of IDorneNoApi against a WireHandler that is scripted with the
 * method, path and optional canned reply for each request. The expectations are listed in the same
 * order as the calls the test makes. The first test covers administrators, access tokens, division
 * consumers, allowed hospitals and organisations, and section and access rights. The second test
 * covers break-the-glass and the audit logs. Both tests check what the client reads from the
 * replies and, through wire.Bodies, what it writes into request bodies, and each ends by asserting
 * wire.Done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using DorneNo.Model.Api;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class AdministrationTests
    {
        [Fact]
        public async Task ManagesAdministratorsTokensConsumersHospitalsOrganisationsAndRights()
        {
            // Entries without a reply body are for calls whose result the test never reads.
            // Entries with one give the reply that the following call is expected to turn into
            // model objects.
            var wire = new WireHandler()
                .Expect("POST", "/secured/administrator/all", """{"results":[{"id":"a1","voornaam":"Wim","naam":"Claes","rollen":["CONSULTATIE_VEILIGHEIDSLOGGING"]}],"hasMore":false}""")
                .Expect("POST", "/secured/administrator")
                .Expect("DELETE", "/secured/administrator/a1")
                .Expect("GET", "/secured/accesstokens/all", """[{"id":"at1","consumer":{"name":"Ziekenhuis EPD","accessChannel":"EPD"},"consumerKey":"k"}]""")
                .Expect("POST", "/secured/divisionConsumer/all", """{"results":[{"id":"dc1","name":"EPD","description":"Koppeling"}],"hasMore":false}""")
                .Expect("POST", "/secured/accesstokens", """{"id":"at2","consumer":{"id":"dc1","name":"EPD"},"consumerKey":"key-2","consumerSecret":"secret-2"}""")
                .Expect("DELETE", "/secured/accesstokens/at2")
                .Expect("POST", "/secured/divisionConsumer")
                .Expect("DELETE", "/secured/divisionConsumer/dc1")
                .Expect("GET", "/secured/toegelatenZiekenhuizen/all", """[{"id":"zh1","naam":"AZ Gent","startDatum":"2024-01-01","eindDatum":"2027-12-31"}]""")
                .Expect("POST", "/secured/toegelatenZiekenhuizen", """{"id":"zh2","naam":"AZ Brugge","startDatum":"2026-01-01"}""")
                .Expect("PUT", "/secured/toegelatenZiekenhuizen/zh2", """{"id":"zh2","naam":"AZ Brugge-Oostende"}""")
                .Expect("GET", "/secured/organisaties/all", """[{"id":"o1","naam":"Zonneweelde","organisationIdType":"KBO"}]""")
                .Expect("POST", "/secured/organisaties", """{"id":"o2","naam":"Gezinszorg"}""")
                .Expect("PUT", "/secured/organisaties/o2", """{"id":"o2","naam":"Gezinszorg Gent"}""")
                .Expect("DELETE", "/secured/organisaties/o2")
                .Expect("GET", "/secured/dossieronderdelen/accessible", """[{"id":"s1","omschrijving":"Medicatie","dossierRechten":[]}]""")
                .Expect("POST", "/secured/dossierRechten", """{"id":"r9","dossieronderdeelId":"s1","rolId":"DOCTOR"}""")
                .Expect("DELETE", "/secured/dossierRechten/r9")
                .Expect("POST", "/secured/toegangsrechten", """{"id":"tr9","insz":"05061512345","rolId":"TRUSTEDPERSON","source":"APPLICATION_LINK","patientId":{"id":"p1"}}""")
                .Expect("DELETE", "/secured/toegangsrechten/tr9");
            var api = wire.SignedIn<IDorneNoApi>();

            // FullName joins voornaam and naam with a space, so "Wim" and "Claes" give "Wim
            // Claes". The role name string in rollen becomes the AdminRoles value of the same
            // name.
            var admin = Assert.Single((await api.GetAdministrators()).Results);
            Assert.Equal("Wim Claes", admin.FullName);
            Assert.Equal(AdminRoles.CONSULTATIE_VEILIGHEIDSLOGGING, Assert.Single(admin.Roles));
            await api.AddAdministrator(new AddAdministratorModel { Insz = "90010112345", Voornaam = "Nieuw", Roles = new() { "TECHNISCHE_GEBRUIKER" } });
            // Roles is set as plain strings on the model but goes out under the wire name
            // "rollen", as the array ["TECHNISCHE_GEBRUIKER"].
            Assert.Equal("""["TECHNISCHE_GEBRUIKER"]""", JsonNode.Parse(wire.Bodies.Last())["rollen"].ToJsonString());
            await api.DeleteAdministrator(admin.Id);

            // AccessChannel is read from inside the nested consumer object of the reply.
            Assert.Equal("EPD", Assert.Single(await api.GetAllAccessTokens()).Consumer.AccessChannel);
            var consumer = Assert.Single((await api.GetAllDivisionConsumer()).Results);
            // The whole consumer from the previous reply is passed in, and the request body
            // carries its id "dc1" (checked below). The key and secret come only from the POST
            // reply.
            var token = await api.AddAccessToken(consumer);
            Assert.Equal(("key-2", "secret-2"), (token.ConsumerKey, token.ConsumerSecret));
            Assert.Equal("dc1", (string)JsonNode.Parse(wire.Bodies.Last())["id"]);
            await api.DeleteAccessToken(token.Id);
            await api.AddDivisionConsumer(new DivisionConsumer { Name = "EMD" });
            await api.DeleteDivisionConsumer(consumer.Id);

            // DatumEinde is filled from the wire field eindDatum: "2027-12-31" becomes midnight on
            // that day.
            Assert.Equal(new DateTime(2027, 12, 31), Assert.Single(await api.GetAllToegelatenZiekenHuizen()).DatumEinde);
            var ziekenhuis = await api.AddToegelatenZiekenHuis(new ToegelatenZiekenhuis { Naam = "AZ Brugge", StartDatum = new DateTime(2026, 1, 1) });
            // StartDatum is written as a date-time with no offset or zone, so 1 January 2026 goes
            // out as "2026-01-01T00:00:00".
            Assert.Equal("2026-01-01T00:00:00", (string)JsonNode.Parse(wire.Bodies.Last())["startDatum"]);
            ziekenhuis.Naam = "AZ Brugge-Oostende";
            Assert.Equal("AZ Brugge-Oostende", (await api.EditToegelatenZiekenHuis(ziekenhuis.Id, ziekenhuis)).Naam);
            Assert.Equal("KBO", Assert.Single(await api.FetchAllToegelatenOrganisaties()).OrganisationIdType);
            var organisatie = await api.AddToegelatenOrganisatie(new ToegelatenOrganisatie { Naam = "Gezinszorg" });
            // The name sent is "Gezinszorg" but the assertion expects "Gezinszorg Gent". This
            // shows that the edit returns what the PUT reply holds, not the object that was passed
            // in.
            Assert.Equal("Gezinszorg Gent", (await api.EditToegelatenOrganisatie(organisatie.Id, organisatie)).Naam);
            await api.DeleteOrganisatie(organisatie.Id);

            var section = Assert.Single(await api.GetAllDossierOnderdelenAdmin());
            // The section id "s1" from the accessible list links the new right to that section.
            // The id "r9" from the reply is then used for the delete.
            var recht = await api.AllowAccessToPage(new DossierRechten { DossieronderdeelId = section.Id, RolId = "DOCTOR" });
            await api.RemoveAccessToPage(recht.Id);
            var toegang = await api.UpdateToegangsRechten(new ToegangsRechten { Insz = "05061512345", RolId = "TRUSTEDPERSON", Source = AccessChannel.APPLICATION_LINK, PatientId = new PatientId { Id = "p1" } });
            // The enum Source goes out as its name, and the body carries the "@type" discriminator
            // "ToegangsrechtenDTO" beside the data fields.
            var sentRecht = JsonNode.Parse(wire.Bodies.Last());
            Assert.Equal("APPLICATION_LINK", (string)sentRecht["source"]);
            Assert.Equal("ToegangsrechtenDTO", (string)sentRecht["@type"]);
            Assert.Equal(AccessChannel.APPLICATION_LINK, toegang.Source);
            await api.DeleteToegangsRechten(toegang.Id);
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task BreaksTheGlassAndReadsTheAuditLogs()
        {
            // One reply is shared by the three audit-log calls. Its tijdstip of 0 is milliseconds
            // since the Unix epoch.
            var entry = """{"results":[{"breakTheGlass":true,"breakTheGlassReason":"Spoed","tabblad":null,"tijdstip":0,"gebruikersRiziv":"10012345001"}],"hasMore":false}""";
            var wire = new WireHandler()
                .Expect("POST", "/secured/btg?ssin=80051212345")
                .Expect("POST", "/secured/btg/usage?from=2026-12-01",
                    """{"results":[{"consumerName":"An De Smet","dossiersOpenedWithBTG":1,"dossiersOpenedWithoutBTG":3,"totalDossiersOpened":4,"percentageBtgUsage":25.0}],"hasMore":false}""")
                .Expect("POST", "/secured/auditLogs?breakTheGlass=true", entry)
                .Expect("POST", "/secured/auditLogs/forPatient/80051212345?tabblad=Medicatie", entry)
                .Expect("POST", "/secured/auditLogs/forDoctor/10012345001", entry);
            var api = wire.SignedIn<IDorneNoApi>();

            await api.BreakTheGlass("80051212345", "Spoed");
            // The reason is sent as the whole raw body, "Spoed" with no JSON quotes or object
            // around it, while the ssin travels in the query string.
            Assert.Equal("Spoed", wire.Bodies[0]);
            // Each dictionary entry becomes a query parameter, so ["from"] = "2026-12-01" produces
            // the ?from=2026-12-01 expected above.
            var usage = Assert.Single((await api.GetBreakTheGlass(new Dictionary<string, string> { ["from"] = "2026-12-01" })).Results);
            // The counts are read as long and the percentage as double: 4 dossiers in total and
            // 25.0 percent.
            Assert.Equal((4L, 25.0), (usage.TotalDossiersOpened, usage.PercentageBtgUsage));
            var log = Assert.Single((await api.GetAuditLogs(new Dictionary<string, string> { ["breakTheGlass"] = "true" })).Results);
            Assert.True(log.BreakTheGlass);
            Assert.Equal("Spoed", log.BreakTheGlassReason);
            // Both sides convert epoch 0 to local time, so the assertion holds in any time zone.
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(0).LocalDateTime, log.Tijdstip);
            Assert.Single((await api.GetAuditLogsPatient(new Dictionary<string, string> { ["tabblad"] = "Medicatie" }, "80051212345")).Results);
            // An empty dictionary adds no query string, and the riziv value is carried as the last
            // path segment.
            Assert.Equal("10012345001", (await api.GetAuditLogsDoctor(new Dictionary<string, string>(), "10012345001")).Results.Single().GebruikersRiziv);
            Assert.True(wire.Done);
        }
    }
}
