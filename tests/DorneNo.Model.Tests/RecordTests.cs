/*
 * Checks the main client's record reads: medication, observations, profiles, statuses, reports,
 * parameters, care planning, allergies and nutrition. For each, it verifies the POST or GET path
 * and query, and how the wire JSON becomes display values. Dates go out as yyyy-MM-dd query text.
 * They come back as Unix milliseconds, ISO text or plain date text, and the tests check the
 * DateTime or dd/MM/yyyy text each one becomes. The parameter test also drives a ParameterFilter,
 * whose selected roles and sources are joined into the query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DorneNo.Model.Api;
using Xunit;

namespace DorneNo.Model.Tests
{
    public class RecordTests
    {
        private const string Ssin = "80051212345";
        /// <summary>
        /// Path prefix shared by every patient-record call in this class.
        /// </summary>
        private const string Patient = "/secured/patienten/" + Ssin;

        /// <summary>
        /// Unix milliseconds for 09:00 local time on the given day, which is the form many wire
        /// dates take here. Read back in local time, the value must give 09:00 again, as the
        /// medication test checks.
        /// </summary>
        private static long Millis(int year, int month, int day) => new DateTimeOffset(new DateTime(year, month, day, 9, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds();

        [Fact]
        public async Task ReadsMedicationWithItsColumnsAndItsSchemaPdf()
        {
            // The medication JSON uses short keys such as oc_v, av_n, av_t and nacht, which the
            // model maps to numbered schedule columns.
            var wire = new WireHandler()
                .Expect("POST", $"{Patient}/medicatie", $$"""
                    {"medicationForMainDivision":{"division":"GENT",
                      "inBeheerMedicatiePerGroep":[{"groep":"Pijn","medicatie":[{"naam":"Dafalgan","van":{{Millis(2026, 10, 1)}},"oc_v":"1","av_n":"2",
                        "medicatieSchemaDTOs":[{"naam":"Dafalgan","av_t":"2"}]}]}],
                      "nietInBeheerMedicatie":[{"naam":"Asaflow","nacht":"1"}]},
                     "medicationForOtherDivisions":[]}
                    """)
                .Expect("POST", $"{Patient}/medicatie/pdf", $$"""{"pdf":"{{Convert.ToBase64String(Encoding.UTF8.GetBytes("%PDF"))}}"}""");
            var api = wire.SignedIn<IDorneNoApi>();

            var main = (await api.GetMedicatie(Ssin)).MedicationForMainDivision;
            var dafalgan = main.InBeheerMedicatiePerGroep.Single().Medicatie.Single();
            // The millisecond start date reads back in local time and keeps the 09:00 set by
            // Millis.
            Assert.Equal(new DateTime(2026, 10, 1, 9, 0, 0), dafalgan.Van);
            // Only filled keys appear in Columns: oc_v goes to column 1 and av_n to column 9.
            Assert.Equal(new Dictionary<int, string> { [1] = "1", [9] = "2" }, dafalgan.Columns);
            var notices = 0;
            // Reading Columns inside the handler checks that the getter raises no further notice.
            // The counter stops the reading after four notices, so a notification loop would fail
            // the count below instead of recursing without end.
            dafalgan.PropertyChanged += (_, _) => { if (++notices < 5) _ = dafalgan.Columns; };
            dafalgan.AvN = "3";
            // Setting AvN to "3" updates column 9 in place and raises exactly one PropertyChanged.
            Assert.Equal(new Dictionary<int, string> { [1] = "1", [9] = "3" }, dafalgan.Columns);
            Assert.Equal(1, notices);
            // A schema entry keyed av_t lands in column 9 as well.
            Assert.Equal(9, dafalgan.MedicatieSchemaDtos.Single().Column);
            // In the NietInBeheerMedicatie list, the nacht key maps to column 10.
            Assert.Equal(new Dictionary<int, string> { [10] = "1" }, main.NietInBeheerMedicatie.Single().Columns);
            // The pdf field arrives as Base64 text and is read into a byte array.
            Assert.Equal("%PDF", Encoding.UTF8.GetString((await api.GetMedicatieSchemaPdf(Ssin)).Pdf));
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task ReadsObservationsProfilesStatusesAndReports()
        {
            var wire = new WireHandler()
                .Expect("POST", $"{Patient}/observaties?descending=datum&from=2026-12-01&to=2026-12-31",
                    $$$"""{"results":[{"datum":{{{Millis(2026, 12, 10)}}},"omschrijving":"Pijn","omschrijving2":"gemeld","patientId":{"id":"p1"}}],"hasMore":false}""")
                .Expect("POST", $"{Patient}/profielen?descending=datumEinde",
                    """{"results":[{"datumBegin":"2025-07-01","datumEinde":"2026-06-30","k_wassen":{"criterium":"Wassen","score":3}}],"hasMore":false}""")
                .Expect("POST", $"{Patient}/statussen?descending=datumBegin",
                    $$"""{"results":[{"statusType":"OPNAME","datumBegin":{{Millis(2026, 5, 4)}},"datumEinde":null}],"hasMore":false}""")
                .Expect("POST", $"{Patient}/verslagen?descending=datum",
                    $$"""{"results":[{"id":"v2","onderwerp":"Opvolging","verslag":"Wonde geneest","datum":{{Millis(2026, 11, 28)}}}],"hasMore":true}""")
                .Expect("GET", $"{Patient}/verslagen/v2?generated=False", """{"bestand":"T3B2b2xnaW5n"}""");
            var api = wire.SignedIn<IDorneNoApi>();

            var observatie = Assert.Single((await api.GetObservaties(Ssin, "2026-12-01", "2026-12-31")).Results);
            // ParsedDate drops the 09:00 time of day and keeps only the date.
            Assert.Equal(new DateTime(2026, 12, 10), observatie.ParsedDate);
            // FullOmschrijving joins both descriptions with one space.
            Assert.Equal("Pijn gemeld", observatie.FullOmschrijving);
            var profiel = Assert.Single((await api.GetProfielen(Ssin)).Results);
            // Profile dates arrive as yyyy-MM-dd text and are read as DateTime values.
            Assert.Equal(new DateTime(2026, 6, 30), profiel.DatumEinde);
            Assert.Equal(3, profiel.K_wassen.Score);
            var status = Assert.Single((await api.GetStatussen(Ssin)).Results);
            // Status dates arrive as milliseconds but come out as dd/MM/yyyy text. A null end
            // stays null rather than becoming an empty string.
            Assert.Equal("04/05/2026", status.DatumBegin);
            Assert.Null(status.DatumEinde);
            var verslagen = await api.GetVerslag(Ssin);
            Assert.True(verslagen.HasMore);
            // Report dates also become dd/MM/yyyy text, and the wire field verslag is read into
            // VerslagText.
            Assert.Equal("28/11/2026", verslagen.Results.Single().Datum);
            Assert.Equal("Wonde geneest", verslagen.Results.Single().VerslagText);
            // The report file call sends generated=False and hands the file back as Base64 text.
            Assert.Equal("Opvolging", Encoding.UTF8.GetString(Convert.FromBase64String((await api.GetVerslagBestand(Ssin, "v2")).Base64Bestand)));
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task ReadsAndPrintsParametersForTheFilter()
        {
            // The same parameter JSON answers both reads. Its value uses a decimal point, each
            // source carries an id, a name and display text, and the whitelist ties one parameter
            // type to a role list.
            var parameters = $$$"""
                {"parameters":[{"parameterType":"1","hasRemarks":true,"parameters":[{"waarde":"37.5","tijdstip":{{{Millis(2026, 12, 8)}}},"parameterType":{"id":"1","omschrijving":"Temperatuur","eenheid":"°C"}}]}],
                 "bronnen":[{"id":"b1","omschrijving":"LORVIREX","weergave":"Thuisverpleging"},{"id":"b2","omschrijving":"PATIENT","weergave":"Patiënt"}],
                 "parameterWhitelists":[{"parametertypeId":"3","parameterWeergave":"Gewicht","rollen":["PATIENT"]}]}
                """;
            // All seven roles, comma-separated and URL-encoded as %2C. This is exactly what a new
            // filter's default role selection joins to.
            const string rollen = "NIET_GESPECIFIEERD%2CARTS%2CEXTERNE_VERPLEEGKUNDIGE%2CPATIENT%2CZORGTEAM%2CVERTROUWENSPERSOON%2CLORVIREX_VERPLEEGKUNDIGE";
            var wire = new WireHandler()
                .Expect("POST", $"{Patient}/parameterszondertime?bronnen=&rollen={rollen}&includeExternalParameters=true", parameters)
                .Expect("POST", $"{Patient}/parameterszondertime?from=2026-11-13&bronnen=PATIENT&rollen={rollen}&includeExternalParameters=true", parameters)
                .Expect("POST", $"{Patient}/parameterspdf?bronnen=PATIENT&rollen={rollen}&includeExternalParameters=true",
                    """{"data":"VGVtcGVyYXR1dXI6IDM3LjU=","filename":"parameters.txt","mediatype":"text/plain","filesize":17}""")
                .Expect("POST", $"{Patient}/parameterspdf?from=2026-11-13&bronnen=PATIENT&rollen={rollen}&includeExternalParameters=true",
                    """{"data":"","filename":"parameters.txt","filesize":0}""");
            var api = wire.SignedIn<IDorneNoApi>();

            var filter = new ParameterFilter();
            var changes = 0;
            filter.FilterChanged += (_, _) => changes++;
            // Setting LaatsteMaand on a new filter raises no FilterChanged, as the next line
            // asserts.
            filter.Period = PeriodFilter.LaatsteMaand;
            Assert.Equal(0, changes);
            // The roles selected on a new filter, joined with commas, must equal the rollen query
            // above.
            var rolNamen = string.Join(",", filter.Hoedanigheden.Where(rol => rol.IsSelected).Select(rol => rol.Omschrijving));

            // An empty source string still sends bronnen= with no value, and no from parameter is
            // sent.
            var result = await api.GetParameters(Ssin, "", rolNamen);
            var value = result.Parameters.Single().Values.Single();
            // The decimal point in the wire value is shown as a comma.
            Assert.Equal("37,5", value.Waarde);
            Assert.Equal("°C", value.ParameterType.Eenheid);
            Assert.Equal("Gewicht", result.ParameterWhitelist.Single().ParameterWeergave);

            // The server's sources become the filter's source list, and index 1 is the PATIENT
            // entry.
            filter.Bronnen = result.Bronnen.ToList();
            var selected = new List<string>();
            filter.Bronnen[1].PropertyChanged += (_, e) => selected.Add(e.PropertyName);
            filter.Bronnen[1].IsSelected = true;
            // Selecting a source raises PropertyChanged once, and only for IsSelected.
            Assert.Equal(new[] { "IsSelected" }, selected);
            // Changing the period raises FilterChanged once; selecting a source above did not
            // raise it.
            filter.Period = PeriodFilter.Alle;
            Assert.Equal(1, changes);
            var bronnen = string.Join(",", filter.Bronnen.Where(bron => bron.IsSelected).Select(bron => bron.Omschrijving));

            // With a from date the query gains from= ahead of bronnen. Only PATIENT is selected,
            // so the query carries bronnen=PATIENT.
            Assert.Single((await api.GetParametersWithFilter(Ssin, "2026-11-13", bronnen, rolNamen)).Parameters);
            var bestand = await api.PrintParameters(Ssin, bronnen, rolNamen);
            Assert.Equal("Temperatuur: 37.5", Encoding.UTF8.GetString(Convert.FromBase64String(bestand.Data)));
            // Filesize comes straight from the wire value of 17.
            Assert.Equal(17, bestand.Filesize);
            // An empty file with no mediatype still reads, giving Filesize 0.
            Assert.Equal(0, (await api.PrintParametersWithFilter(Ssin, "2026-11-13", bronnen, rolNamen)).Filesize);
            Assert.True(wire.Done);
        }

        [Fact]
        public async Task ReadsCarePlanningAllergiesAndNutrition()
        {
            // Care dates arrive as ISO text and allergy dates as yyyy-MM-dd, while the week view
            // is keyed by day text.
            var wire = new WireHandler()
                .Expect("POST", $"{Patient}/voorgeschrevenzorgen/actueel",
                    """{"results":[{"datumBegin":"2026-10-01T00:00:00","datumEinde":null,"zorgType":"Toilet"}],"hasMore":false}""")
                .Expect("POST", $"{Patient}/voorgeschrevenzorgen/geschiedenis?to=2026-12-13",
                    """{"results":[{"datumBegin":"2025-02-01T00:00:00","datumEinde":"2025-10-31T00:00:00","zorgType":"Inspuiting"}],"hasMore":false}""")
                .Expect("POST", $"{Patient}/ingeplandeZorgen?startOfWeek=2026-12-14",
                    """{"zorgTypes":["Wondzorg"],"ingeplandeZorgenWeekView":{"2026-12-16":[{"zorg":"Wondzorg","datum":"2026-12-16","startuur":"2026-12-16T19:00:00","dagdeel":"AVOND"}]},"hasPrev":true,"hasNext":false}""")
                .Expect("POST", $"{Patient}/allergieen?relevancy=ALL",
                    """{"results":[{"titel":"Penicilline","datumDiagnose":"2019-04-01","datumEinde":null,"patientId":{"id":"p1"}}],"hasMore":false}""")
                .Expect("POST", $"{Patient}/relevanteallergieen?securitydomain=GENT&limit=1", """[{"titel":"Latex","datumDiagnose":"2021-08-15"}]""")
                .Expect("POST", $"{Patient}/overdraagbareaandoeningen?relevancy=ALL",
                    """{"results":[{"titel":"Hepatitis B","datumDiagnose":"2010-02-01","datumEinde":"2011-01-01","patientId":{"id":"p1"}}],"hasMore":false}""")
                .Expect("GET", $"{Patient}/voedingsInfo", """[{"beschrijving":"Diabetisch dieet","ToegelatenRollen":["DOCTOR"]}]""")
                .Expect("GET", $"{Patient}/hydratatieToestand", """[{"beschrijving":"1,5 l per dag"}]""");
            var api = wire.SignedIn<IDorneNoApi>();

            // An open-ended period shows as the start date in dd/MM/yyyy followed by " - " and
            // nothing after it.
            Assert.Equal("01/10/2026 - ", Assert.Single((await api.GetActueleVoorgeschrevenZorg(Ssin)).Results).Periode);
            Assert.Equal("01/02/2025 - 31/10/2025", Assert.Single((await api.GetGeschiedenisVoorgeschrevenZorg(Ssin, "2026-12-13")).Results).Periode);
            var week = await api.GetIngeplandeZorgen(Ssin, "2026-12-14");
            var visit = Assert.Single(week.IngeplandeZorgenWeekView["2026-12-16"]);
            // The evening visit of that day lands in column 3, and its ISO start hour reads as
            // 19:00.
            Assert.Equal(3, visit.Column);
            Assert.Equal(new DateTime(2026, 12, 16, 19, 0, 0), visit.StartUur);
            Assert.True(week.HasPrev);
            Assert.Equal("01/04/2019", Assert.Single((await api.GetAllergieen(Ssin, "ALL")).Results).DatumDiagnose);
            // The security domain and the limit both go into the query.
            Assert.Equal("Latex", Assert.Single(await api.GetRelevantAllergies(Ssin, "GENT", 1)).Titel);
            Assert.Equal("01/01/2011", Assert.Single((await api.GetTransmittableDiseases(Ssin, "ALL")).Results).DatumEinde);
            // The wire key ToegelatenRollen is PascalCase, unlike the other keys, and still fills
            // the property.
            Assert.Equal(new[] { "DOCTOR" }, Assert.Single(await api.GetVoedingsInfo(Ssin)).ToegelatenRollen);
            Assert.Equal("1,5 l per dag", Assert.Single(await api.GetHydratatieToestanden(Ssin)).Beschrijving);
            Assert.True(wire.Done);
        }
    }
}
