// A stand-in for the two REST back ends that the DorneNo.Model clients call; not the real services.
// The administration and audit routes: lists that clients add to, replace in and delete from.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace StandInServer
{
    public static class AdminRoutes
    {
        public static void Map(WebApplication app, StandIn standIn)
        {
            JsonNode Add(string list, JsonNode item)
            {
                item["id"] = StandIn.NewId();
                standIn.List(list).Add(item);
                return item.DeepClone();
            }

            IResult Replace(string list, string id, JsonNode item)
            {
                var items = standIn.List(list);
                var index = items.IndexOf(StandIn.FindById(items, id));
                if (index < 0)
                    return StandIn.NotFound();
                item["id"] = id;
                items[index] = item;
                return StandIn.Json(item.DeepClone());
            }

            IResult Delete(string list, string id)
            {
                var items = standIn.List(list);
                return items.Remove(StandIn.FindById(items, id)) ? Results.Ok() : StandIn.NotFound();
            }

            void Crud(string route, string list, bool pagedList, bool add, bool replace, bool delete)
            {
                if (pagedList)
                    app.MapPost($"{route}/all", (HttpRequest request) => StandIn.Page(request, standIn.List(list)));
                else
                    app.MapGet($"{route}/all", () => StandIn.Json(standIn.List(list).DeepClone()));
                if (add)
                    app.MapPost(route, async (HttpRequest request) => StandIn.Json(Add(list, await StandIn.Body(request))));
                if (replace)
                    app.MapPut($"{route}/{{id}}", async (HttpRequest request, string id) => Replace(list, id, await StandIn.Body(request)));
                if (delete)
                    app.MapDelete($"{route}/{{id}}", (string id) => Delete(list, id));
            }

            Crud("/secured/administrator", "administrators", pagedList: true, add: false, replace: false, delete: true);
            Crud("/secured/accesstokens", "accessTokens", pagedList: false, add: false, replace: false, delete: true);
            Crud("/secured/divisionConsumer", "divisionConsumers", pagedList: true, add: true, replace: false, delete: true);
            Crud("/secured/toegelatenZiekenhuizen", "toegelatenZiekenhuizen", pagedList: false, add: true, replace: true, delete: false);
            Crud("/secured/organisaties", "organisaties", pagedList: false, add: true, replace: true, delete: true);

            // An administrator needs an insz of 11 digits that no administrator has yet.
            app.MapPost("/secured/administrator", async (HttpRequest request) =>
            {
                var administrator = await StandIn.Body(request);
                var insz = (string)administrator["insz"] ?? "";
                if (!Regex.IsMatch(insz, @"^\d{11}$"))
                    return StandIn.Error(400, (string)standIn.Data["errorMessages"]["invalidInsz"]);
                if (standIn.List("administrators").Any(known => (string)known["insz"] == insz))
                    return StandIn.Error(400, $"{standIn.Data["errorMessages"]["inszInUse"]} {Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(insz)))}");
                Add("administrators", administrator);
                return Results.Ok();
            });

            // A fresh key and secret for the sent consumer.
            app.MapPost("/secured/accesstokens", async (HttpRequest request) =>
            {
                var consumer = await StandIn.Body(request);
                return StandIn.Json(Add("accessTokens", new JsonObject
                {
                    ["consumer"] = new JsonObject { ["id"] = consumer["id"]?.DeepClone(), ["name"] = consumer["name"]?.DeepClone() },
                    ["consumerKey"] = StandIn.NewId(),
                    ["consumerSecret"] = StandIn.NewId(),
                }));
            });

            // Access rights: a known id is replaced, any other is added with a new id.
            app.MapPost("/secured/toegangsrechten", async (HttpRequest request) =>
            {
                var recht = await StandIn.Body(request);
                var id = (string)recht["id"];
                return StandIn.FindById(standIn.List("toegangsrechten"), id) == null
                    ? StandIn.Json(Add("toegangsrechten", recht))
                    : Replace("toegangsrechten", id, recht);
            });
            app.MapDelete("/secured/toegangsrechten/{id}", (string id) => Delete("toegangsrechten", id));

            // Dossier rights live in the dossier section that their dossieronderdeelId names.
            app.MapGet("/secured/dossieronderdelen/accessible", () => StandIn.Json(standIn.List("dossieronderdelen").DeepClone()));
            app.MapPost("/secured/dossierRechten", async (HttpRequest request) =>
            {
                var recht = await StandIn.Body(request);
                if (StandIn.FindById(standIn.List("dossieronderdelen"), (string)recht["dossieronderdeelId"]) is not JsonObject section)
                    return StandIn.NotFound();
                recht["id"] = StandIn.NewId();
                ((JsonArray)(section["dossierRechten"] ??= new JsonArray())).Add(recht);
                return StandIn.Json(recht.DeepClone());
            });
            app.MapDelete("/secured/dossierRechten/{id}", (string id) =>
                standIn.List("dossieronderdelen").Select(section => section["dossierRechten"]?.AsArray())
                    .Any(rechten => rechten != null && rechten.Remove(StandIn.FindById(rechten, id)))
                    ? Results.Ok()
                    : StandIn.NotFound());

            app.MapGet("/secured/patienten/feedbackToegelatenRollen/{ssin}", (string ssin) =>
                standIn.Data["feedbackToegelatenRollen"]?[ssin] is JsonNode rol ? StandIn.Json(rol.DeepClone()) : StandIn.NotFound());
            app.MapPost("/secured/patienten/feedbackToegelatenRollen/{ssin}", async (HttpRequest request, string ssin) =>
            {
                if (standIn.Patient(ssin) == null)
                    return StandIn.NotFound();
                var rol = await StandIn.Body(request);
                rol["id"] ??= StandIn.NewId();
                (standIn.Data["feedbackToegelatenRollen"] ??= new JsonObject())[ssin] = rol;
                return Results.Ok();
            });

            // Audit: break the glass is logged like a tab, with its reason.
            app.MapPost("/secured/btg", async (HttpContext context, string ssin) =>
            {
                if (standIn.Patient(ssin) is not JsonObject patient)
                    return StandIn.NotFound();
                var reason = await new StreamReader(context.Request.Body).ReadToEndAsync();
                standIn.Audit((Session)context.Items["session"], patient, null, reason);
                return Results.Ok();
            });

            // The entries that match each query pair on their field of that name, newest first.
            Task<IResult> Logs(HttpRequest request, string field, string value) =>
                StandIn.Page(request, StandIn.Descending(standIn.List("auditLogs").Where(entry =>
                    (field == null || StandIn.Text(entry[field]) == value) &&
                    request.Query.All(pair => StandIn.Text(entry[pair.Key]) == pair.Value.ToString())), "tijdstip"));

            app.MapPost("/secured/auditLogs", (HttpRequest request) => Logs(request, null, null));
            app.MapPost("/secured/auditLogs/forPatient/{ssin}", (HttpRequest request, string ssin) => Logs(request, "patientInsz", ssin));
            app.MapPost("/secured/auditLogs/forDoctor/{riziv}", (HttpRequest request, string riziv) => Logs(request, "gebruikersRiziv", riziv));

            app.MapPost("/secured/btg/usage", (HttpRequest request) => StandIn.Page(request, standIn.List("auditLogs")
                .GroupBy(entry => StandIn.Text(entry["gebruikersInsz"]))
                .Select(user =>
                {
                    var withGlass = user.Count(entry => (bool)entry["breakTheGlass"]);
                    return (JsonNode)new JsonObject
                    {
                        ["@type"] = "ConsumerBreakTheGlassDetailDTO",
                        ["consumerInss"] = user.Key,
                        ["consumerName"] = user.First()["gebruikersNaam"]?.DeepClone(),
                        ["consumerNihii"] = user.First()["gebruikersRiziv"]?.DeepClone(),
                        ["dossiersOpenedWithBTG"] = withGlass,
                        ["dossiersOpenedWithoutBTG"] = user.Count() - withGlass,
                        ["totalDossiersOpened"] = user.Count(),
                        ["percentageBtgUsage"] = 100.0 * withGlass / user.Count(),
                    };
                })));
        }
    }
}
