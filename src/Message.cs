/*
 * Message model read from JSON whose ParsedMessage property turns the raw MessageInhoud text into
 * display text according to Soort. A Feedback message is deserialized and reduced to its text, and
 * an ExterneParameter message is deserialized into an array whose first entry drives an HTML
 * fragment. Any other Soort passes MessageInhoud through untouched.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class Message : IdentifiableEntity
    {
        [JsonPropertyName("hoofdDivisie")]
        public string? HoofdDivisie { get; set; }

        [JsonPropertyName("gekendeDivisies")]
        public string[]? GekendeDivisies { get; set; }

        [JsonPropertyName("soort")]
        public string? Soort { get; set; }

        [JsonPropertyName("messageInhoud")]
        public string? MessageInhoud { get; set; }

        /// <summary>
        /// Feedback yields its text, ExterneParameter yields HTML markup with its texts
        /// HTML-encoded, and any other Soort returns MessageInhoud unchanged.
        /// </summary>
        public string? ParsedMessage
        {
            get
            {
                switch (Soort)
                {
                    case "Feedback":
                        // MessageInhoud is expected to hold a serialized Feedback object, and only
                        // its FeedbackInhoud text is kept.
                        var feedback = JsonSerializer.Deserialize<Feedback>(MessageInhoud);
                        return feedback.FeedbackInhoud;
                    case "ExterneParameter":
                        var parameters = JsonSerializer.Deserialize<FullExterneParameter[]>(MessageInhoud);
                        var sb = new StringBuilder();
                        // Type id "1" takes a two-value path: the first entry's value, then the
                        // second entry's value after " / " when a second entry exists.
                        if (parameters[0].SelectedParameterType.Id == "1") // BD/OD
                        {
                            // Each value is HTML-encoded before dots become commas, and an empty
                            // value shows "-". For example, values "120.5" and "80" give
                            // "<b>Bovendruk / Onderdruk</b>: 120,5 / 80".
                            sb.Append($"<b>Bovendruk / Onderdruk</b>: {(!string.IsNullOrEmpty(parameters[0].Waarde)? WebUtility.HtmlEncode(parameters[0].Waarde).Replace('.', ',') : "-")}");
                            if (parameters.Length > 1)
                            {
                                sb.Append(" / ");
                                sb.Append(string.IsNullOrEmpty(parameters[1].Waarde) ? "-" : WebUtility.HtmlEncode(parameters[1].Waarde).Replace('.', ','));
                            }
                        }
                        else
                        {
                            // Other types show their encoded description in bold, then the encoded
                            // value as it is, with no dot-to-comma change.
                            sb.AppendFormat("<b>{0}</b>: {1}", WebUtility.HtmlEncode(parameters[0].SelectedParameterType.Omschrijving), WebUtility.HtmlEncode(parameters[0].Waarde));
                        }
                        // The unit always comes from the first entry's type and follows the value
                        // or value pair.
                        if (!string.IsNullOrEmpty(parameters[0].SelectedParameterType.Eenheid)) {
                            sb.AppendFormat(" {0}", WebUtility.HtmlEncode(parameters[0].SelectedParameterType.Eenheid));
                        }
                        // The remark is encoded first and only then gets its newlines turned into
                        // <br/>, so those tags survive while any markup in the remark is escaped.
                        sb.AppendFormat("<br/><b>Opmerking:</b> {0}", string.IsNullOrEmpty(parameters[0].Opmerking) ? "Geen opmerking" : WebUtility.HtmlEncode(parameters[0].Opmerking).Replace("\n", "<br/>"));
                        return sb.Length > 0 ? sb.ToString() : "";
                    default:
                        return MessageInhoud;
                }
            }
        }
    }
}
