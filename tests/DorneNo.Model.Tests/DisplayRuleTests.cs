/*
 * Checks the display values that model classes compute for their callers. These are medication and
 * planned-care columns, the readable text of messages, the wound parameter texts and parsed
 * observation dates. Models are either read from wire JSON with WireHandler.Read or built
 * directly, and no requests are made.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace DorneNo.Model.Tests
{
    /// <summary>
    /// The display rules the model hands its callers, read from wire JSON.
    /// </summary>
    public class DisplayRuleTests
    {
        private static T Read<T>(string json) => WireHandler.Read<T>(json);

        [Fact]
        public void MedicationColumnsSkipBlankMomentsAndSchemaTakesTheFirstFilledOne()
        {
            var medicatie = Read<FullMedicatie>("""{"naam":"Dafalgan","oc_v":"1","oc_t":" ","mi_n":"2","nacht":"0,5"}""");
            string changed = null;
            medicatie.PropertyChanged += (_, e) => changed = e.PropertyName;
            // Only filled moments get a column: oc_v gives 1, mi_n gives 6 and nacht gives 10,
            // while oc_t holds only a space and is left out.
            Assert.Equal(new Dictionary<int, string> { [1] = "1", [6] = "2", [10] = "0,5" }, medicatie.Columns);
            // The handler is attached after the JSON is read, so the event it records comes from
            // reading Columns on the line above.
            Assert.Equal("Columns", changed);

            var schema = Read<MedicatieSchema>("""{"oc_v":"","mi_t":"1","av_n":"2"}""");
            // oc_v is empty, so mi_t is the first filled moment and gives column 6 and Aantal "1".
            // The later av_n is ignored, and a schema with nothing filled has column 0.
            Assert.Equal(6, schema.Column);
            Assert.Equal("1", schema.Aantal);
            Assert.Equal(0, new MedicatieSchema().Column);
        }

        [Fact]
        public void PlannedCareColumnFollowsThePartOfTheDay()
        {
            Assert.Equal(1, Read<FullIngeplandeZorg>("""{"dagdeel":"OCHTEND"}""").Column);
            Assert.Equal(3, Read<FullIngeplandeZorg>("""{"dagdeel":"AVOND"}""").Column);
            // The part of the day must match in upper case, so "ochtend" gives -1 while OCHTEND
            // gives 1 and AVOND gives 3.
            Assert.Equal(-1, Read<FullIngeplandeZorg>("""{"dagdeel":"ochtend"}""").Column);
        }

        [Fact]
        public void MessagesParseFeedbackAndExternalParameters()
        {
            var feedback = new Message { Soort = "Feedback", MessageInhoud = """{"feedbackInhoud":"Wonde ziet er beter uit"}""" };
            // A Feedback message shows only the feedbackInhoud field of its JSON content.
            Assert.Equal("Wonde ziet er beter uit", feedback.ParsedMessage);

            var bloeddruk = new Message
            {
                Soort = "ExterneParameter",
                MessageInhoud = """[{"waarde":"120.5","opmerking":"na\nrust","parameterType":{"id":"1","omschrijving":"Bloeddruk","eenheid":"mmHg"}},{"waarde":"80"}]""",
            };
            // Two entries for parameter type 1 become "Bovendruk / Onderdruk" with the unit of the
            // first entry. 120.5 is shown as 120,5, and the newline in the remark becomes <br/>.
            Assert.Equal("<b>Bovendruk / Onderdruk</b>: 120,5 / 80 mmHg<br/><b>Opmerking:</b> na<br/>rust", bloeddruk.ParsedMessage);

            var gewicht = new Message
            {
                Soort = "ExterneParameter",
                MessageInhoud = """[{"waarde":"71.5","parameterType":{"id":"7","omschrijving":"Gewicht","eenheid":""}}]""",
            };
            // Unlike the blood pressure case, 71.5 keeps its point here. The empty unit adds
            // nothing, and a missing remark shows "Geen opmerking".
            Assert.Equal("<b>Gewicht</b>: 71.5<br/><b>Opmerking:</b> Geen opmerking", gewicht.ParsedMessage);
            // Any other kind of message shows its content unchanged.
            Assert.Equal("plain", new Message { Soort = "Other", MessageInhoud = "plain" }.ParsedMessage);
        }

        [Fact]
        public void WoundParametersBuildTheirTexts()
        {
            var time = Read<FullTIMEParameter>("""
                {"tissueDiepte":{"waarde":"2","parameterType":{"omschrijving":"Diepte","eenheid":"cm"}},
                 "tissueLengte":{"waarde":" ","parameterType":{"omschrijving":"Lengte","eenheid":"cm"}},
                 "tissueBreedte":{"waarde":"3","parameterType":{"omschrijving":"Breedte","eenheid":"cm"}},
                 "tissueOppervlakte":{"waarde":"6","parameterType":{"omschrijving":"Oppervlakte","eenheid":"cm2"}},
                 "tissueGeel":{"waarde":"40","parameterType":{"omschrijving":"Geel","eenheid":"%x"}},
                 "moistureHoeveelheid":{"waarde":"9","parameterType":{"omschrijving":"Niet","eenheid":"x"}},
                 "moistureHoeveelheidTxt":{"waarde":"Veel","parameterType":{"omschrijving":"Hoeveelheid","eenheid":"-"}}}
                """);
            // The size text uses the first letter of each description. Lengte holds only a space
            // and is left out, which gives "D: 2cm B: 3cm " with a trailing space.
            Assert.Equal("D: 2cm B: 3cm ", time.TissueFormaatCalculated);
            Assert.Equal("Oppervlakte: 6cm2", time.TissueOppervlakteCalculated);
            // The unit in the data is "%x", yet the text ends in "%". TissueRood has no entry, so
            // its text is empty.
            Assert.Equal("Geel: 40%", time.TissueGeelCalculated);
            Assert.Equal("", time.TissueRoodCalculated);
            // The moisture text comes from moistureHoeveelheidTxt with its unit "-". The numeric
            // moistureHoeveelheid is not shown.
            Assert.Equal("Hoeveelheid: Veel-", time.MoistureHoeveelheidCalculated);
        }

        [Fact]
        public void ObservationDateParsesBothSeparatorsAndRefusesOthers()
        {
            Assert.Equal(new DateTime(2021, 3, 5), new FullObservatie { Datum = "05/03/2021" }.ParsedDate);
            Assert.Equal(new DateTime(2021, 3, 5), new FullObservatie { Datum = "05-03-2021" }.ParsedDate);
            // Dates are day first, with either / or - as separator. Any other separator throws
            // FormatException.
            Assert.Throws<FormatException>(() => new FullObservatie { Datum = "2021.03.05" }.ParsedDate);
        }
    }
}
