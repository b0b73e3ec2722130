// A stand-in for the two REST back ends that the DorneNo.Model clients call; not the real services.
// Start: dotnet run --project stubs/StandInServer -- stubs/StandInServer/data.json [--urls URL]
using System.Diagnostics;
using System.Text.Json.Nodes;
using StandInServer;

var dataFile = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "stubs/StandInServer/data.json";
var builder = WebApplication.CreateBuilder(args.SkipWhile(arg => !arg.StartsWith("--")).ToArray());
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
builder.Logging.ClearProviders();
var app = builder.Build();
var standIn = new StandIn(dataFile);

// Prints each request, and refuses every /secured route without a live Bearer token.
static string BearerToken(HttpRequest request)
{
    var header = request.Headers.Authorization.ToString();
    return header.StartsWith("Bearer ") ? header["Bearer ".Length..] : null;
}

app.Use(async (context, next) =>
{
    Console.WriteLine($"{context.Request.Method} {context.Request.Path}{context.Request.QueryString}");
    var token = BearerToken(context.Request);
    if (token != null && standIn.Tokens.TryGetValue(token, out var session))
        context.Items["session"] = session;
    else if (context.Request.Path.StartsWithSegments("/secured"))
    {
        await StandIn.Error(401, "AuthorisationError").ExecuteAsync(context);
        return;
    }
    await next();
});

static Session SessionOf(HttpContext context) => (Session)context.Items["session"];

// Sign-in and the signed-in user.
app.MapGet("/unsecured/token", (string code, string asAdmin) =>
    standIn.Data["users"][code ?? ""] is JsonObject user
        ? standIn.Token(code, user, (string)user["role"], (string)user["division"])
        : StandIn.Error(401, "AuthorisationError"));

IResult Exchange(HttpContext context, string role)
{
    var session = SessionOf(context);
    if (!session.User["possibleRoles"].AsArray().Any(possible => (string)possible == role))
        return StandIn.Error(403, "AuthorisationError");
    return standIn.Token(session.Code, session.User, role, session.Division);
}

app.MapGet("/secured/authentication/roleExchange/{role}", (HttpContext context, string role) => Exchange(context, role));
app.MapGet("/secured/user/token", (HttpContext context, string role) => Exchange(context, role));

app.MapGet("/secured/authentication/divisionExchange/{division}", (HttpContext context, string division) =>
{
    var session = SessionOf(context);
    if (!standIn.List("divisions").Any(known => (string)known["name"] == division))
        return StandIn.NotFound();
    return standIn.Token(session.Code, session.User, session.Role, division);
});

app.MapGet("/secured/authentication", (HttpContext context) =>
{
    var session = SessionOf(context);
    var user = session.User.DeepClone();
    user["role"] = session.Role;
    return StandIn.Json(user);
});

app.MapGet("/secured/authentication/ssin", (HttpContext context) =>
    StandIn.Json(new JsonObject { ["ssin"] = SessionOf(context).User["ssin"]?.DeepClone() }));

app.MapGet("/secured/authentication/ssin/{patientId}", (string patientId) =>
{
    var patient = StandIn.FindById(standIn.List("patients"), patientId);
    return patient == null ? StandIn.NotFound() : StandIn.Json(new JsonObject { ["ssin"] = patient["insz"].DeepClone() });
});

app.MapGet("/unsecured/logout", (HttpContext context) =>
{
    standIn.Tokens.Remove(BearerToken(context.Request) ?? "");
    return Results.Ok();
});

// Service health.
app.MapGet("/secured/divisions", () =>
    StandIn.Json(new JsonArray(standIn.List("divisions")
        .Select(division => new JsonObject { ["name"] = division["name"].DeepClone(), ["fullName"] = division["fullName"].DeepClone() })
        .ToArray())));

app.MapGet("/unsecured/checkAlive/{division}", (string division) =>
{
    var watch = Stopwatch.StartNew();
    var found = standIn.List("divisions").FirstOrDefault(known => (string)known["name"] == division);
    if (found == null)
        return StandIn.NotFound();
    return StandIn.Json(new JsonObject
    {
        ["executionTime"] = (int)watch.ElapsedMilliseconds,
        ["serverTime"] = DateTime.Now.ToString("s"),
        ["dbName"] = found["dbName"].DeepClone(),
    });
});

// The second back end: the same patients in its own form.
JsonObject MijnTvpPatient(JsonNode patient)
{
    var birth = StandIn.Text(patient["geboortedatum"]);
    return new JsonObject
    {
        ["ssin"] = patient["insz"].DeepClone(),
        ["firstName"] = patient["voornaam"].DeepClone(),
        ["lastName"] = patient["naam"].DeepClone(),
        ["dateOfBirth"] = new JsonObject { ["date"] = birth, ["mask"] = "yyyyMMdd" },
        ["partnerApplications"] = standIn.List("partnerApplications").DeepClone(),
    };
}

JsonArray MijnTvpPatients(IEnumerable<JsonNode> patients) => new(patients.Select(MijnTvpPatient).ToArray());

app.MapGet("/secured/user/roles", (HttpContext context) => StandIn.Json(SessionOf(context).User["possibleRoles"].DeepClone()));
app.MapGet("/secured/patient/all", () => StandIn.Json(MijnTvpPatients(standIn.List("patients"))));
app.MapGet("/secured/patient", (HttpContext context) =>
    StandIn.Json(MijnTvpPatients(standIn.List("patients").Where(patient => (string)patient["insz"] == (string)SessionOf(context).User["ssin"]))));
app.MapGet("/secured/patient/search", (string searchTerm) => StandIn.Json(MijnTvpPatients(PatientRoutes.Search(standIn, searchTerm))));

PatientRoutes.Map(app, standIn);
AdminRoutes.Map(app, standIn);

app.Run();
