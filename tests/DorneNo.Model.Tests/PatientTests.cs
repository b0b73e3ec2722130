/*
 * Checks that the main API client's patient calls send the expected method, path, query and body,
 * and that they turn the wire JSON into model values. Each test queues the exact exchanges on a
 * WireHandler in call order. It then signs in a client against that handler and makes the calls in
 * the same order. At the end it asserts that every queued exchange was used.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using DorneNo.Model.Api;
using DorneNo.Model.Requests;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class PatientTests
    {
        /// <summary>
        /// One patient in wire form, reused as a list item, a search hit and a single result. Its
        /// birth date is an integer in yyyyMMdd form, its palliative date is null, and its address
        /// carries a nested patient id and a box number.
        /// </summary>
        private const string Jan = """
            {"id":"p1","voornaam":"Jan","naam":"Janssens","insz":"80051212345","geboortedatum":19800512,"uitZorg":false,
             "headNurse":{"name":"Els Vermeulen","nihii":"41234567001"},"palliatiefSinds":null,
             "adresPatientDTO":{"straat":"Kerkstraat","huisnummer":"12","busnummer":"B","postcode":"9000","gemeente":"Gent","patientId":{"id":"p1"}}}
            """;

        [Fact]
        public async Task ListsAPageSearchesAndReadsOnePatient()
        {
            // These three expectations must stay in the order the calls are made below, because
            // the handler checks each request only against the next queued one.
            var wire = new WireHandler()
                .Expect("POST", "/secured/currentuser/patienten?outCare=False", $$"""{"results":[{{Jan}}],"hasMore":true}""")
                .Expect("GET", "/secured/patienten/lucene?searchTerm=jan%20j", $"[{Jan}]")
                .Expect("GET", "/secured/patienten/ssin/80051212345", Jan);
            var api = wire.SignedIn<IDorneNoApi>();

            // The PaginatedRequest is sent as the POST body while outCare goes into the query.
            // Bodies[0] holds that body because this is the first request with content, and its
            // maxResults and skipIds come from the constructor argument and IdsToSkip.
            var page = await api.PatientsList(false, new PaginatedRequest(1) { IdsToSkip = "p9" });
            var body = JsonNode.Parse(wire.Bodies[0]);
            Assert.Equal(1, (int)body["maxResults"]);
            Assert.Equal("p9", (string)body["skipIds"]);
            Assert.True(page.HasMore);
            var patient = Assert.Single(page.Results);
            // FullName joins the given name and the family name with one space.
            Assert.Equal("Jan Janssens", patient.FullName);
            // The yyyyMMdd integer becomes a DateTime at midnight, with no time of day.
            Assert.Equal(new DateTime(1980, 5, 12), patient.Geboortedatum);
            // A null palliative date reads as default(DateTime), not as an error.
            Assert.Equal(default, patient.PalliatiefSinds);
            // FullAddress puts the street and house number together, then " / " and the box
            // number.
            Assert.Equal("Kerkstraat 12 / B", patient.Adres.FullAddress);
            Assert.Equal("p1", patient.Adres.PatientId.Id);
            Assert.Equal("Els Vermeulen", patient.HeadNurse.Name);

            // The space in the search term reaches the server escaped as %20.
            Assert.Equal("80051212345", Assert.Single(await api.SearchPatients("jan j")).Insz);
            Assert.Equal("41234567001", (await api.GetAlgemeneInfo("80051212345")).HeadNurse.Nihii);
            // Done is true only when every queued exchange was consumed, so a call left out makes
            // the test fail here.
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task OpensAPatientsRecord()
        {
            const string ssin = "80051212345";
            // The tab access call is answered with an empty body, which the client must accept.
            var wire = new WireHandler()
                .Expect("GET", $"/secured/patienten/{ssin}/tabblad?tabblad=Contacten")
                .Expect("POST", $"/secured/patienten/{ssin}/dossier",
                    """{"dossierForMainDivision":{"id":"d1","observaties":[{"datum":20261201,"omschrijving":"Wonde droog"}]},"dossiersForOtherDivisions":[]}""")
                .Expect("POST", $"/secured/patienten/{ssin}/adrespatienten", """[{"straat":"Zeedijk","telefoon":"059123456"}]""")
                .Expect("POST", $"/secured/patienten/{ssin}/contactpersonen",
                    """{"contactsForMainDivision":{"division":"GENT","contacts":[{"voornaam":"Sofie","naam":"Janssens","relatieType":{"omschrijving":"Dochter"},"toegangsrecht":{"rolId":"TRUSTEDPERSON","source":"EMD"}}]}}""")
                .Expect("POST", $"/secured/patienten/{ssin}/departementcontacten",
                    """{"departmentForMainDivision":{"division":"GENT","departmentContacts":[{"functie":"Hoofdverpleegkundige","departement":{"naam":"Team Centrum"}}]}}""")
                .Expect("POST", $"/secured/patienten/{ssin}/externehulpverleners",
                    """{"externalRescuersForMainDivision":{"division":"GENT","externalRescuers":[{"naam":"Dr. Pieters","dienstverleningsType":{"omschrijving":"Huisarts","creatieDatum":0},"dokter":{"voornaam":"Koen","naam":"Pieters"}}]}}""")
                .Expect("GET", $"/secured/patienten/{ssin}/dossieronderdelen?role=CARE_TEAM",
                    """[{"id":"do1","omschrijving":"Medicatie","dataAvailable":true,"dossierRechten":[{"id":"r1","dossieronderdeelId":"do1","rolId":"DOCTOR"}]}]""");
            var api = wire.SignedIn<IDorneNoApi>();

            await api.LogTabbladAccess(ssin, "Contacten");
            var dossier = await api.GetDossier(ssin);
            // The observation date is a yyyyMMdd integer like the birth date and also becomes a
            // DateTime with no time part.
            Assert.Equal(new DateTime(2026, 12, 1), Assert.Single(dossier.DossierForMainDivision.Observaties).Datum);
            Assert.Empty(dossier.DossiersForOtherDivisions);
            // The wire field telefoon is read into VasteLijn.
            Assert.Equal("059123456", Assert.Single(await api.GetAdresPatient(ssin)).VasteLijn);
            // The wire list named contacts is read into Contacten.
            var contact = Assert.Single((await api.GetContactpersonen(ssin)).ContactsForMainDivision.Contacten);
            Assert.Equal("Sofie Janssens", contact.FullName);
            Assert.Equal("Dochter", contact.RelatieType.Omschrijving);
            // The source text of the access right is parsed into the AccessChannel enum.
            Assert.Equal(AccessChannel.EMD, contact.Toegangsrecht.Source);
            Assert.Equal("Team Centrum", (await api.GetDepartementContact(ssin)).DepartmentForMainDivision.DepartementContacts.Single().Departement.Naam);
            var rescuer = (await api.GetExterneHulpverlener(ssin)).ExternalRescuersForMainDivision.ExternalRescuers.Single();
            Assert.Equal("Koen Pieters", rescuer.Dokter.FullName);
            // Unlike the yyyyMMdd integers above, creatieDatum is read as Unix milliseconds, so 0
            // becomes the epoch in local time.
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(0).LocalDateTime, rescuer.DienstverleningsType.CreatieDatum);
            // The role is passed into the query string exactly as given.
            var onderdeel = Assert.Single(await api.GetDossieronderdelen(ssin, "CARE_TEAM"));
            Assert.Equal("DOCTOR", Assert.Single(onderdeel.DossierRechten).RolId);
            Assert.True(wire.Done);
        }
    }
}
