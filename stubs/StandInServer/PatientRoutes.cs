// A stand-in for the two REST back ends that the DorneNo.Model clients call; not the real services.
// The patient routes: lists and searches, each patient's records, care dossiers and messages.
using System.Text;
using System.Text.Json.Nodes;

namespace StandInServer
{
    public static class PatientRoutes
    {
        public static IEnumerable<JsonNode> Search(StandIn standIn, string term) =>
            standIn.List("patients").Where(patient => new[] { "voornaam", "naam", "insz" }
                .Any(field => ((string)patient[field] ?? "").Contains(term ?? "", StringComparison.OrdinalIgnoreCase)));

        public static void Map(WebApplication app, StandIn standIn)
        {
            const string Patient = "/secured/patienten/{ssin}";

            // Runs the answer only for a patient in the data, else 404.
            IResult For(string ssin, Func<JsonObject, IResult> answer) =>
                standIn.Patient(ssin) is JsonObject patient ? answer(patient) : StandIn.NotFound();

            async Task<IResult> ForAsync(string ssin, Func<JsonObject, Task<IResult>> answer) =>
                standIn.Patient(ssin) is JsonObject patient ? await answer(patient) : StandIn.NotFound();

            IResult Stored(string ssin, string section) => For(ssin, _ =>
                standIn.Section(ssin, section) is JsonNode value ? StandIn.Json(value.DeepClone()) : StandIn.NotFound());

            IEnumerable<JsonNode> Items(string ssin, string section) =>
                standIn.Section(ssin, section)?.AsArray() ?? Enumerable.Empty<JsonNode>();

            app.MapPost("/secured/currentuser/patienten", (HttpRequest request, bool outCare) =>
                StandIn.Page(request, standIn.List("patients").Where(patient => (bool)patient["uitZorg"] == outCare)));
            app.MapGet("/secured/patienten/lucene", (string searchTerm) => StandIn.Json(StandIn.Copy(Search(standIn, searchTerm))));
            app.MapGet("/secured/patienten/ssin/{ssin}", (string ssin) => For(ssin, patient => StandIn.Json(patient.DeepClone())));

            foreach (var section in new[] { "adrespatienten", "contactpersonen", "departementcontacten", "medicatie", "dossier", "externehulpverleners" })
                app.MapPost($"{Patient}/{section}", (string ssin) => Stored(ssin, section));
            foreach (var section in new[] { "dossieronderdelen", "voedingsInfo", "hydratatieToestand" })
                app.MapGet($"{Patient}/{section}", (string ssin) => Stored(ssin, section));
            foreach (var section in new[] { "allergieen", "overdraagbareaandoeningen" })
                app.MapPost($"{Patient}/{section}", (HttpRequest request, string ssin) => ForAsync(ssin, _ => StandIn.Page(request, Items(ssin, section))));

            app.MapGet($"{Patient}/tabblad", (HttpContext context, string ssin, string tabblad) => For(ssin, patient =>
            {
                standIn.Audit((Session)context.Items["session"], patient, tabblad, null);
                return Results.Ok();
            }));

            app.MapPost($"{Patient}/relevanteallergieen", (string ssin, int limit) =>
                For(ssin, _ => StandIn.Json(StandIn.Copy(Items(ssin, "allergieen").Take(limit)))));

            // Dated sections, filtered and sorted as their routes say.
            app.MapPost($"{Patient}/observaties", (HttpRequest request, string ssin, string from, string to) => ForAsync(ssin, _ =>
            {
                var lowest = string.IsNullOrEmpty(from) ? long.MinValue : StandIn.Millis(StandIn.Date(from));
                var highest = string.IsNullOrEmpty(to) ? long.MaxValue : StandIn.Millis(StandIn.Date(to).AddDays(1));
                var items = Items(ssin, "observaties").Where(item => (long)item["datum"] >= lowest && (long)item["datum"] < highest);
                return StandIn.Page(request, StandIn.Descending(items, "datum"));
            }));

            foreach (var section in new[] { "profielen", "statussen" })
                app.MapPost($"{Patient}/{section}", (HttpRequest request, string ssin, string descending) =>
                    ForAsync(ssin, _ => StandIn.Page(request, StandIn.Descending(Items(ssin, section), descending))));

            app.MapPost($"{Patient}/verslagen", (HttpRequest request, string ssin) =>
                ForAsync(ssin, _ => StandIn.Page(request, StandIn.Descending(Items(ssin, "verslagen"), "datum"))));

            app.MapGet($"{Patient}/verslagen/{{verslagId}}", (string ssin, string verslagId) => For(ssin, _ =>
                StandIn.FindById(Items(ssin, "verslagen"), verslagId) is JsonNode verslag
                    ? StandIn.Json(new JsonObject { ["bestand"] = verslag["bestand"]?.DeepClone() })
                    : StandIn.NotFound()));

            app.MapPost($"{Patient}/voorgeschrevenzorgen/actueel", (HttpRequest request, string ssin) => ForAsync(ssin, _ =>
                StandIn.Page(request, Items(ssin, "voorgeschrevenzorgen")
                    .Where(item => item["datumEinde"] == null || StandIn.Date((string)item["datumEinde"]) >= DateTime.Today))));

            app.MapPost($"{Patient}/voorgeschrevenzorgen/geschiedenis", (HttpRequest request, string ssin, string to) => ForAsync(ssin, _ =>
                StandIn.Page(request, Items(ssin, "voorgeschrevenzorgen")
                    .Where(item => item["datumEinde"] != null && StandIn.Date((string)item["datumEinde"]) < StandIn.Date(to)))));

            app.MapPost($"{Patient}/ingeplandeZorgen", (string ssin, string startOfWeek) => For(ssin, _ =>
            {
                var start = StandIn.Date(startOfWeek);
                var items = Items(ssin, "ingeplandeZorgen").Select(item => (Item: item, Day: StandIn.Date((string)item["datum"]))).ToList();
                var week = new JsonObject();
                for (var day = start; day < start.AddDays(7); day = day.AddDays(1))
                    week[day.ToString("yyyy-MM-dd")] = StandIn.Copy(items.Where(item => item.Day == day).Select(item => item.Item));
                return StandIn.Json(new JsonObject
                {
                    ["zorgTypes"] = new JsonArray(items.Select(item => (string)item.Item["zorg"]).Distinct().Select(zorg => (JsonNode)zorg).ToArray()),
                    ["ingeplandeZorgenWeekView"] = week,
                    ["hasPrev"] = items.Any(item => item.Day < start),
                    ["hasNext"] = items.Any(item => item.Day >= start.AddDays(7)),
                });
            }));

            // Parameters, with from applied on each value's tijdstip.
            JsonNode Parameters(string ssin, string from)
            {
                var result = standIn.Section(ssin, "parameterszondertime")?.DeepClone();
                if (result == null || string.IsNullOrEmpty(from))
                    return result;
                var lowest = StandIn.Millis(StandIn.Date(from));
                foreach (var parameter in result["parameters"].AsArray())
                    parameter["parameters"] = StandIn.Copy(parameter["parameters"].AsArray().Where(value => (long)value["tijdstip"] >= lowest));
                return result;
            }

            app.MapPost($"{Patient}/parameterszondertime", (string ssin, string from) => For(ssin, _ =>
                Parameters(ssin, from) is JsonNode result ? StandIn.Json(result) : StandIn.NotFound()));

            // Files: the bytes of a plain-text list, as no PDF renderer is rebuilt.
            app.MapPost($"{Patient}/parameterspdf", (string ssin, string from) => For(ssin, _ =>
            {
                var lines = Parameters(ssin, from)?["parameters"]?.AsArray()
                    .SelectMany(parameter => parameter["parameters"].AsArray())
                    .Select(value => $"{value["parameterType"]?["omschrijving"]}: {value["waarde"]} {value["parameterType"]?["eenheid"]}".TrimEnd());
                if (lines == null)
                    return StandIn.NotFound();
                var bytes = Encoding.UTF8.GetBytes(string.Join("\n", lines));
                return StandIn.Json(new JsonObject
                {
                    ["data"] = Convert.ToBase64String(bytes),
                    ["filename"] = "parameters.txt",
                    ["mediatype"] = "text/plain",
                    ["filesize"] = bytes.Length,
                });
            }));

            app.MapPost($"{Patient}/medicatie/pdf", (string ssin) => For(ssin, _ =>
            {
                if (standIn.Section(ssin, "medicatie") is not JsonObject overview)
                    return StandIn.NotFound();
                var divisions = new[] { overview["medicationForMainDivision"] }.Concat(overview["medicationForOtherDivisions"]?.AsArray() ?? new JsonArray());
                var names = divisions.Where(division => division != null).SelectMany(division =>
                    (division["inBeheerMedicatiePerGroep"]?.AsArray() ?? new JsonArray()).SelectMany(groep => groep["medicatie"].AsArray())
                        .Concat(division["nietInBeheerMedicatie"]?.AsArray() ?? new JsonArray()))
                    .Select(medicatie => (string)medicatie["naam"]);
                // Here the pdf field holds the medicine names as UTF-8 text, one per line, in
                // base64, not a rendered PDF document.
                return StandIn.Json(new JsonObject { ["pdf"] = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Join("\n", names))) });
            }));

            // Care dossiers of one type.
            IEnumerable<JsonNode> Dossiers(string ssin, string typeZorg) =>
                (standIn.Data["zorgdossiers"]?[ssin]?.AsArray() ?? new JsonArray()).Where(dossier => (string)dossier["type"] == typeZorg);

            IResult Dossier(string ssin, string typeZorg, string dossierId, Func<JsonNode, JsonNode> part) => For(ssin, _ =>
                Dossiers(ssin, typeZorg)
                    .FirstOrDefault(dossier => (string)dossier["id"] == dossierId) is JsonNode found
                    ? StandIn.Json(part(found)?.DeepClone())
                    : StandIn.NotFound());

            app.MapGet($"{Patient}/{{typeZorg}}/dossiers", (string ssin, string typeZorg) => For(ssin, _ =>
                StandIn.Json(new JsonArray(Dossiers(ssin, typeZorg)
                    .Select(dossier => new JsonObject
                    {
                        ["id"] = dossier["id"].DeepClone(),
                        ["titel"] = dossier["titel"]?.DeepClone(),
                        ["type"] = dossier["type"].DeepClone(),
                        ["status"] = dossier["status"]?.DeepClone(),
                    }).ToArray()))));
            app.MapPost($"{Patient}/{{typeZorg}}/{{dossierId}}", (string ssin, string typeZorg, string dossierId) => Dossier(ssin, typeZorg, dossierId, dossier => dossier));
            app.MapGet($"{Patient}/{{typeZorg}}/timeparameters/{{dossierId}}", (string ssin, string typeZorg, string dossierId) => Dossier(ssin, typeZorg, dossierId, dossier => dossier["timeParameters"]));
            app.MapGet($"{Patient}/{{typeZorg}}/parameter/{{dossierId}}", (string ssin, string typeZorg, string dossierId) => Dossier(ssin, typeZorg, dossierId, dossier => dossier["parameters"]));
            app.MapGet($"{Patient}/{{typeZorg}}/fotos/{{dossierId}}", (string ssin, string typeZorg, string dossierId) => Dossier(ssin, typeZorg, dossierId, dossier => dossier["fotos"]));
            app.MapGet($"{Patient}/{{typeZorg}}/documenten/{{dossierId}}", (string ssin, string typeZorg, string dossierId) => Dossier(ssin, typeZorg, dossierId, dossier => dossier["verslagen"]));
            app.MapGet($"{Patient}/{{typeZorg}}/behandeling/{{dossierId}}", (string ssin, string typeZorg, string dossierId) => Dossier(ssin, typeZorg, dossierId, dossier => new JsonObject
            {
                ["id"] = dossier["id"].DeepClone(),
                ["zorginstructies"] = dossier["zorginstructies"]?.DeepClone(),
                ["observaties"] = dossier["observaties"]?.DeepClone(),
            }));

            // Messages: what feedback and external parameters sent, newest first.
            JsonArray Messages(string ssin) => (JsonArray)(standIn.Data["messages"][ssin] ??= new JsonArray());

            void AddMessage(JsonObject patient, string soort, string inhoud) => Messages((string)patient["insz"]).Add(new JsonObject
            {
                ["id"] = StandIn.NewId(),
                ["creatieDatum"] = StandIn.Now(),
                ["hoofdDivisie"] = patient["knownDivisions"]?[0]?.DeepClone(),
                ["gekendeDivisies"] = patient["knownDivisions"]?.DeepClone(),
                ["soort"] = soort,
                ["messageInhoud"] = inhoud,
            });

            app.MapPost($"{Patient}/feedback/createFeedback", (HttpRequest request, string ssin) => ForAsync(ssin, async patient =>
            {
                AddMessage(patient, "Feedback", (await StandIn.Body(request)).ToJsonString());
                return Results.Ok();
            }));

            app.MapPost($"{Patient}/parameter/createExterneParameter", (HttpRequest request, string ssin) => ForAsync(ssin, async patient =>
            {
                var sent = (await StandIn.Body(request)).AsArray();
                var parameters = new JsonArray();
                foreach (var value in sent)
                {
                    var type = StandIn.FindById(standIn.List("parameterTypes"), (string)value["parametertypeId"]);
                    if (type == null)
                        return StandIn.NotFound();
                    parameters.Add(new JsonObject
                    {
                        ["@type"] = "FullExterneParameterMessageDTO",
                        ["waarde"] = value["waarde"]?.DeepClone(),
                        ["kwalificatortypeId"] = value["kwalificatortypeId"]?.DeepClone(),
                        ["gebruikersEmail"] = value["gebruikersEmail"]?.DeepClone(),
                        ["opmerking"] = value["opmerking"]?.DeepClone(),
                        ["tijdstip"] = value["tijdstip"]?.DeepClone(),
                        ["parameterType"] = type.DeepClone(),
                    });
                }
                AddMessage(patient, "ExterneParameter", parameters.ToJsonString());
                return Results.Ok();
            }));

            app.MapPost($"{Patient}/feedback", (HttpRequest request, string ssin) =>
                ForAsync(ssin, _ => StandIn.Page(request, StandIn.Descending(Messages(ssin).Reverse(), "creatieDatum"))));

            app.MapPost("/secured/mail", async (HttpRequest request) =>
            {
                var mail = await StandIn.Body(request);
                ((JsonArray)(standIn.Data["mails"] ??= new JsonArray())).Add(mail);
                // The mail is only stored under mails and printed; nothing is sent.
                Console.WriteLine($"mail kept: {mail?.ToJsonString()}");
                return Results.Ok();
            });
        }
    }
}
