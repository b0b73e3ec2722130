// A stand-in for the two REST back ends that the DorneNo.Model clients call; not the real services.
// It holds the data file in memory as JSON and answers from it and from what clients sent before.
using System.Globalization;
using System.Text.Json.Nodes;

namespace StandInServer
{
    /// <summary>
    /// The signed-in session that one access token carries.
    /// </summary>
    public record Session(string Code, JsonObject User, string Role, string Division);

    /// <summary>
    /// The data file, the live tokens and the helpers the routes share.
    /// </summary>
    public class StandIn
    {
        public JsonObject Data { get; }
        public Dictionary<string, Session> Tokens { get; } = new();

        public StandIn(string dataFile)
        {
            Data = JsonNode.Parse(File.ReadAllText(dataFile)).AsObject();
        }

        public JsonArray List(string name) => Data[name].AsArray();

        public static string NewId() => Guid.NewGuid().ToString("N");

        public static long Now() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public static IResult Json(JsonNode node, int status = 200) =>
            Results.Text(node?.ToJsonString() ?? "null", "application/json", statusCode: status);

        /// <summary>
        /// An ApiExceptionDto body with the given status and message.
        /// </summary>
        public static IResult Error(int status, string message) => Json(new JsonObject
        {
            ["httpStatus"] = status,
            ["errorCode"] = status,
            ["message"] = message,
            ["trackingNumber"] = NewId(),
        }, status);

        public static IResult NotFound() => Error(404, "NotFound");

        /// <summary>
        /// Copies of the items, so that an answer never takes nodes out of the data.
        /// </summary>
        public static JsonArray Copy(IEnumerable<JsonNode> items) => new(items.Select(item => item?.DeepClone()).ToArray());

        public static JsonNode FindById(IEnumerable<JsonNode> items, string id) => items.FirstOrDefault(item => (string)item["id"] == id);

        public static string Text(JsonNode node) => node is JsonValue value && value.TryGetValue(out string text) ? text : node?.ToJsonString();

        /// <summary>
        /// Orders on one field, newest or largest first: numbers by value, other values as text.
        /// </summary>
        public static IEnumerable<JsonNode> Descending(IEnumerable<JsonNode> items, string field) =>
            items.OrderByDescending(item => item[field] is JsonValue value && value.TryGetValue(out double number) ? number : double.MinValue)
                 .ThenByDescending(item => Text(item[field]), StringComparer.Ordinal);

        public static DateTime Date(string text) => DateTime.Parse(text, CultureInfo.InvariantCulture);

        public static long Millis(DateTime date) => new DateTimeOffset(date).ToUnixTimeMilliseconds();

        /// <summary>
        /// One page of the items: maxResults of the body is the page size, and its skipIds the
        /// comma-separated ids to leave out. Without a body, every item.
        /// </summary>
        public static async Task<IResult> Page(HttpRequest request, IEnumerable<JsonNode> items)
        {
            var body = await Body(request);
            var skipIds = (Text(body?["skipIds"]) ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var left = items.Where(item => !skipIds.Contains(Text(item["id"]))).ToList();
            var size = body?["maxResults"] is JsonValue max ? (int)max : left.Count;
            return Json(new JsonObject
            {
                ["results"] = Copy(left.Take(size)),
                ["hasMore"] = left.Count > size,
            });
        }

        public static async Task<JsonNode> Body(HttpRequest request)
        {
            var text = await new StreamReader(request.Body).ReadToEndAsync();
            return string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text);
        }

        public JsonObject Patient(string ssin) => (JsonObject)List("patients").FirstOrDefault(patient => (string)patient["insz"] == ssin);

        /// <summary>
        /// The patient's stored value for one section of the records, or null.
        /// </summary>
        public JsonNode Section(string ssin, string section) => Data["records"]?[ssin]?[section];

        /// <summary>
        /// Adds an audit-log entry for the session's user and the patient.
        /// </summary>
        public void Audit(Session session, JsonObject patient, string tabblad, string breakTheGlassReason)
        {
            List("auditLogs").Add(new JsonObject
            {
                ["@type"] = "AuditLogDTO",
                ["id"] = NewId(),
                ["tijdstip"] = Now(),
                ["breakTheGlass"] = breakTheGlassReason != null,
                ["breakTheGlassReason"] = breakTheGlassReason,
                ["channel"] = session.User["accessChannel"]?.DeepClone(),
                ["gebruikersInsz"] = session.User["ssin"]?.DeepClone(),
                ["gebruikersNaam"] = $"{session.User["firstname"]} {session.User["lastname"]}",
                ["gebruikersRiziv"] = session.User["riziv"]?.DeepClone(),
                ["gebruikersrolID"] = session.Role,
                ["patientInsz"] = patient["insz"].DeepClone(),
                ["patientNaam"] = $"{patient["voornaam"]} {patient["naam"]}",
                ["status"] = 200,
                ["tabblad"] = tabblad,
            });
        }

        /// <summary>
        /// A fresh access token for the user, with the role and division it carries.
        /// </summary>
        public IResult Token(string code, JsonObject user, string role, string division)
        {
            var token = NewId();
            Tokens[token] = new Session(code, user, role, division);
            return Json(new JsonObject
            {
                ["access_token"] = token,
                ["token_type"] = "bearer",
                ["expires_in"] = 3600,
                ["scope"] = role,
                ["jti"] = NewId(),
                ["refresh_token"] = NewId(),
            });
        }
    }
}
