/*
 * Replays whole exchanges with a scripted WireHandler for one patient. The first test reads a
 * wound-care dossier list, the full dossier and each of its parts. The second sends feedback and
 * external parameters, reads them back as messages, and then handles the feedback mail and the
 * roles allowed to give feedback. Each reply is chosen to exercise a conversion: epoch and ISO
 * dates, decimal commas, Base64 bytes, HTML escaping in message text, and the JSON of request
 * bodies read back from wire.Bodies.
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
    public class DossierAndMessageTests
    {
        private const string Ssin = "80051212345";
        /// <summary>
        /// The path prefix shared by most requests below: /secured/patienten/80051212345.
        /// </summary>
        private const string Patient = "/secured/patienten/" + Ssin;

        [Fact]
        public async Task ReadsCareDossiersAndTheirParts()
        {
            // The dossier type WONDZORG is a path segment, and the dossier id zd1 follows the name
            // of each part.
            var wire = new WireHandler()
                .Expect("GET", $"{Patient}/WONDZORG/dossiers", """[{"id":"zd1","titel":"Wonde linkerbeen","type":"WONDZORG","status":"PASSIEF"}]""")
                .Expect("POST", $"{Patient}/WONDZORG/zd1",
                    """{"id":"zd1","type":"WONDZORG","status":"ACTIEF","startDatum":"2026-10-01T00:00:00","titel":"Wonde linkerbeen","voetcontroles":[]}""")
                .Expect("GET", $"{Patient}/WONDZORG/timeparameters/zd1",
                    """[{"registrationDate":0,"tissueLengte":{"waarde":"4","parameterType":{"omschrijving":"Lengte","eenheid":"cm"}},"tissueRood":{"waarde":"70","parameterType":{"omschrijving":"Rood","eenheid":"%"}}}]""")
                .Expect("GET", $"{Patient}/WONDZORG/parameter/zd1", """[{"parameterType":"3","hasRemarks":false,"parameters":[{"waarde":"71.5"}]}]""")
                .Expect("GET", $"{Patient}/WONDZORG/fotos/zd1", """[{"bestandsnaam":"wonde1.jpg","datum":0,"patientId":{"id":"p1"}}]""")
                .Expect("GET", $"{Patient}/WONDZORG/behandeling/zd1", """{"zorginstructies":[{"titel":"Verband","feedbackEnabled":true}],"observaties":[]}""")
                .Expect("GET", $"{Patient}/WONDZORG/documenten/zd1", """[{"onderwerp":"Wondverslag","datum":0,"bestand":"AQI=","headNurse":{"name":"Els"}}]""");
            var api = wire.SignedIn<IDorneNoApi>();

            // The short list entry already gives Type and Status as enums. The full dossier
            // fetched next reports a different status, ACTIEF.
            var small = Assert.Single(await api.GetZorgDossiers(Ssin, "WONDZORG"));
            Assert.Equal(TypeZorgDossier.WONDZORG, small.Type);
            Assert.Equal(ZorgdossierStatus.PASSIEF, small.Status);
            var dossier = await api.GetZorgdossierWithDossierId(Ssin, "WONDZORG", "zd1");
            // An ISO startDatum becomes a DateTime, and an empty voetcontroles array becomes an
            // empty list.
            Assert.Equal(new DateTime(2026, 10, 1), dossier.StartDatum);
            Assert.Empty(dossier.Voetcontroles);
            var time = Assert.Single(await api.GetZorgdossierTimeParameters(Ssin, "WONDZORG", "zd1"));
            // With only Lengte present, the size text is "L: 4cm " with a trailing space.
            Assert.Equal("L: 4cm ", time.TissueFormaatCalculated);
            Assert.Equal("Rood: 70%", time.TissueRoodCalculated);
            // A registrationDate of 0 ms is the Unix epoch in local time.
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(0).LocalDateTime, time.RegistrationDate);
            // The value "71.5" arrives with a point and is read as "71,5".
            Assert.Equal("71,5", (await api.GetZorgdossierParameters(Ssin, "WONDZORG", "zd1")).Single().Parameters.Single().Waarde);
            Assert.Equal("p1", Assert.Single(await api.GetZorgdossierFotos(Ssin, "WONDZORG", "zd1")).PatientId.Id);
            // feedbackEnabled on the wire is read into IsFeedbackEnabled.
            Assert.True((await api.GetZorgdossierBehandeling(Ssin, "WONDZORG", "zd1")).Zorginstructies.Single().IsFeedbackEnabled);
            var document = Assert.Single(await api.GetZorgdossierDocumenten(Ssin, "WONDZORG", "zd1"));
            // The Base64 text in bestand becomes the byte array that the assertion lists.
            Assert.Equal(new byte[] { 1, 2 }, document.Bestand);
            // The document date is kept as dd/MM/yyyy text of the local date.
            Assert.Equal(DateTimeOffset.FromUnixTimeMilliseconds(0).LocalDateTime.ToString("dd/MM/yyyy"), document.Datum);
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task SendsFeedbackAndParametersThenReadsThemAsMessages()
        {
            // The first message has no omschrijving and the third has <, > and & in its value and
            // remark, to check labelling and escaping.
            var messages = new JsonArray(
                new JsonObject { ["soort"] = "ExterneParameter", ["messageInhoud"] = """[{"waarde":"120","parameterType":{"id":"1","eenheid":"mmHg"}},{"waarde":"80"}]""" },
                new JsonObject { ["soort"] = "Feedback", ["messageInhoud"] = """{"feedbackInhoud":"Goed bezig","tab":"Medicatie"}""" },
                new JsonObject { ["soort"] = "ExterneParameter", ["messageInhoud"] = """[{"waarde":"<35","opmerking":"Pols < 60 & zwak","parameterType":{"id":"2","omschrijving":"Temperatuur","eenheid":""}}]""" });
            var wire = new WireHandler()
                .Expect("POST", $"{Patient}/feedback/createFeedback")
                .Expect("POST", $"{Patient}/parameter/createExterneParameter")
                .Expect("POST", $"{Patient}/feedback", new JsonObject { ["results"] = messages, ["hasMore"] = false }.ToJsonString())
                .Expect("POST", "/secured/mail")
                .Expect("GET", $"/secured/patienten/feedbackToegelatenRollen/{Ssin}", """{"id":"fr1","insz":"80051212345","feedbackToegelatenRollen":["DOCTOR","CARE_TEAM"]}""")
                .Expect("POST", $"/secured/patienten/feedbackToegelatenRollen/{Ssin}");
            var api = wire.SignedIn<IDorneNoApi>();

            await api.SendFeedback(Ssin, new Feedback { FeedbackInhoud = "Goed bezig", Tab = "Medicatie", Bijlage = new byte[] { 1 } });
            var bloeddruk = new ParameterType { Id = "1", Omschrijving = "Bloeddruk" };
            await api.CreateExterneParameter(Ssin, new List<ExterneParameter>
            {
                new() { SelectedParameterType = bloeddruk, Waarde = "120" },
                new() { SelectedParameterType = bloeddruk, Waarde = "80" },
            });
            // By the indices used, the POST that reads the messages takes slot 2 in Bodies, the
            // mail slot 3 and the role update slot 4. The GET for the roles takes no slot in
            // between.
            var feedback = JsonNode.Parse(wire.Bodies[0]);
            Assert.Equal("Goed bezig", (string)feedback["feedbackInhoud"]);
            // The one-byte attachment is written as Base64, "AQ==".
            Assert.Equal("AQ==", (string)feedback["bijlage"]);
            var sent = JsonNode.Parse(wire.Bodies[1]).AsArray();
            // Each value sends only the id of its SelectedParameterType, as parametertypeId. Each
            // item also carries the "@type" discriminator "ExterneParameterMessageDTO".
            Assert.Equal(new[] { "1", "1" }, sent.Select(value => (string)value["parametertypeId"]));
            Assert.Equal("ExterneParameterMessageDTO", (string)sent[0]["@type"]);

            var read = (await api.GetCreateFeedback(Ssin)).Results;
            // Parameter type 1 is labelled as blood pressure even though the message has no
            // omschrijving. The unit comes from the first entry, and with no decimals the values
            // stay 120 and 80.
            Assert.Equal("<b>Bovendruk / Onderdruk</b>: 120 / 80 mmHg<br/><b>Opmerking:</b> Geen opmerking", read[0].ParsedMessage);
            Assert.Equal("Goed bezig", read[1].ParsedMessage);
            // <, > and & in the value and the remark are HTML-escaped, and the empty unit adds
            // nothing after &lt;35.
            Assert.Equal("<b>Temperatuur</b>: &lt;35<br/><b>Opmerking:</b> Pols &lt; 60 &amp; zwak", read[2].ParsedMessage);

            await api.SendFeedbackMail(new MailMessageRequest { Telefoon = "0470", Feedback = "Dank" });
            // This body keeps the property name "Telefoon" with a capital T, unlike the lower-case
            // names in the other bodies.
            Assert.Equal("0470", (string)JsonNode.Parse(wire.Bodies[3])["Telefoon"]);
            var rol = await api.FindFeedbackToegelatenRol(Ssin);
            Assert.Equal(new[] { "DOCTOR", "CARE_TEAM" }, rol.FeedbackToegelatenRollen);
            rol.FeedbackToegelatenRollen.Remove("CARE_TEAM");
            await api.UpdateFeedbackToegelatenMetRol(Ssin, rol);
            // The role list that was read is changed in place and posted back, so only ["DOCTOR"]
            // goes out.
            Assert.Equal("""["DOCTOR"]""", JsonNode.Parse(wire.Bodies[4])["feedbackToegelatenRollen"].ToJsonString());
            Assert.True(wire.Done);
        }
    }
}
