/*
 * Checks the JSON converters of the model types one value at a time. Values are read through
 * WireHandler.Read and written with Refit's default System.Text.Json options, so each test shows
 * both how a wire value becomes a model value and what that value turns back into. The cases cover
 * epoch milliseconds, yyyyMMdd numbers, ISO strings, short dd/MM/yyyy date strings and enum names.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using Refit;
using Xunit;

namespace DorneNo.Model.Tests
{
    /// <summary>
    /// Each converter read from and written to the wire once, with the options Refit reads with.
    /// </summary>
    public class ConverterTests
    {
        private static readonly JsonSerializerOptions Options = SystemTextJsonContentSerializer.GetDefaultJsonSerializerOptions();

        private static T Read<T>(string json) => WireHandler.Read<T>(json);

        private static JsonNode Written<T>(T value) => JsonNode.Parse(JsonSerializer.Serialize(value, Options));

        /// <summary>
        /// Uses local midnight, so the expected DateTime and the "05/03/2021" text hold whatever
        /// the machine's time zone.
        /// </summary>
        private static long Millis(int year, int month, int day) => new DateTimeOffset(new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds();

        [Fact]
        public void EpochMillisecondsReadAsLocalDateTimeOrAsShortDate()
        {
            var millis = Millis(2021, 3, 5);
            var foto = Read<FullFoto>($$"""{"datum":{{millis}},"creatieDatum":null}""");
            Assert.Equal(new DateTime(2021, 3, 5), foto.Datum);
            Assert.Equal(DateTimeKind.Local, foto.Datum.Kind);
            // A null creatieDatum gives default(DateTime) rather than an error.
            Assert.Equal(default, foto.CreationDate);
            Assert.Equal(millis, (long)Written(foto)["datum"]);

            var status = Read<FullStatus>($$"""{"datumBegin":{{millis}},"datumEinde":null}""");
            // FullStatus keeps its dates as dd/MM/yyyy text. The milliseconds for 5 March 2021
            // read as "05/03/2021" and are written back as the same number, and a null stays null
            // both ways.
            Assert.Equal("05/03/2021", status.DatumBegin);
            Assert.Null(status.DatumEinde);
            var written = Written(status);
            Assert.Equal(millis, (long)written["datumBegin"]);
            Assert.Null(written["datumEinde"]);
        }

        [Fact]
        public void NumberAsYearMonthDayReadsAsDate()
        {
            // The number is read as yyyyMMdd, so 19800512 is 12 May 1980 and is written back as
            // that same number. A null here gives default(DateTime).
            var patient = Read<FullPatient>("""{"geboortedatum":19800512,"palliatiefSinds":null}""");
            Assert.Equal(new DateTime(1980, 5, 12), patient.Geboortedatum);
            Assert.Equal(default, patient.PalliatiefSinds);
            Assert.Equal(19800512, (int)Written(patient)["geboortedatum"]);
        }

        [Fact]
        public void IsoStringsReadAsDateTimeOrAsShortDate()
        {
            var profiel = Read<FullProfiel>("""{"datumBegin":"2024-02-01T08:30:00","datumEinde":""}""");
            Assert.Equal(new DateTime(2024, 2, 1, 8, 30, 0), profiel.DatumBegin);
            // An empty string reads as default(DateTime). The line after it only checks that the
            // written form reads back to the same value.
            Assert.Equal(default, profiel.DatumEinde);
            Assert.Equal(profiel.DatumBegin, Read<FullProfiel>(Written(profiel).ToJsonString()).DatumBegin);

            var allergie = Read<Allergie>("""{"datumDiagnose":"2021-03-05","datumEinde":null}""");
            // An ISO date string becomes dd/MM/yyyy text on reading and goes back to yyyy-MM-dd on
            // writing.
            Assert.Equal("05/03/2021", allergie.DatumDiagnose);
            Assert.Null(allergie.DatumEinde);
            Assert.Equal("2021-03-05", (string)Written(allergie)["datumDiagnose"]);
        }

        [Fact]
        public void EnumNamesReadAsEnumsAndListsOfEnums()
        {
            var dossier = Read<FullZorgdossier>("""{"type":"DIABETES","status":"PASSIEF"}""");
            Assert.Equal(TypeZorgDossier.DIABETES, dossier.Type);
            Assert.Equal(ZorgdossierStatus.PASSIEF, dossier.Status);
            Assert.Equal("DIABETES", (string)Written(dossier)["type"]);

            var admin = Read<Administrator>("""{"rollen":["INFORMATIE_VEILIGHEIDSCONSULENT","TECHNISCHE_GEBRUIKER"]}""");
            // Lists of enum names keep their order in both directions.
            Assert.Equal(new[] { AdminRoles.INFORMATIE_VEILIGHEIDSCONSULENT, AdminRoles.TECHNISCHE_GEBRUIKER }, admin.Roles);
            Assert.Equal("""["INFORMATIE_VEILIGHEIDSCONSULENT","TECHNISCHE_GEBRUIKER"]""", Written(admin)["rollen"].ToJsonString());
        }
    }
}
