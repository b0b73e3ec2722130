// Signs in with the code given as the argument, then prints the first page of the user's patients
// in care and the first patient's address and medication.
using DorneNo.Model;
using DorneNo.Model.Api;
using DorneNo.Model.Requests;
using DorneNo.Model.Security;
using Refit;

// Exactly one argument, the sign-in code, is accepted. Any other count prints the usage and exits
// with 2, which keeps it apart from the 1 returned when the back end refuses or cannot be reached.
if (args.Length != 1)
{
    Console.WriteLine("usage: dotnet run --project examples/Example -- <sign-in code>");
    return 2;
}

var tokens = new TokenStore();
// The getter reads the store when a request needs the header, so the token stored after GetToken
// below is used without rebuilding the client.
var api = RestService.For<IDorneNoApi>(Configuration.Current.BaseUrl, new RefitSettings
{
    AuthorizationHeaderValueGetter = async (_, _) => await tokens.GetAsync(TokenTypes.AccessToken),
});

try
{
    var token = await api.GetToken(args[0], false);
    await tokens.SetAsync(TokenTypes.AccessToken, token.AccessToken);
    await tokens.SetAsync(TokenTypes.RefreshToken, token.RefreshToken);
    // The signed-in user is kept in UserContext.Current, and the next line reads it back from
    // there.
    UserContext.Current.UserConsumer = await api.GetAuthentication();
    Console.WriteLine($"Signed in as {UserContext.Current.UserConsumer.FullName} ({UserContext.Current.UserConsumer.Role})");

    // Only this first page of ten is fetched; HasMore just reports that more patients exist.
    var page = await api.PatientsList(false, new PaginatedRequest(10));
    Console.WriteLine("Patients in care:");
    foreach (var patient in page.Results)
        Console.WriteLine($"  {patient.FullName}, born {patient.Geboortedatum:dd/MM/yyyy}");
    if (page.HasMore)
        Console.WriteLine("  (more on the next page)");

    var first = page.Results.FirstOrDefault();
    if (first == null)
        return 0;
    // When Adres is null, each address part prints as empty text.
    Console.WriteLine($"{first.FullName} lives at {first.Adres?.FullAddress}, {first.Adres?.Postcode} {first.Adres?.Gemeente}");
    var overview = await api.GetMedicatie(first.Insz);
    Console.WriteLine("Medication (column: dose):");
    // The main division comes first, then any others, and a null list of other divisions counts as
    // empty. Within each division the managed medicines are listed group by group, followed by
    // those not managed.
    foreach (var division in new[] { overview.MedicationForMainDivision }.Concat(overview.MedicationForOtherDivisions ?? new()))
        foreach (var medicatie in division.InBeheerMedicatiePerGroep.SelectMany(groep => groep.Medicatie).Concat(division.NietInBeheerMedicatie))
            Console.WriteLine($"  {medicatie.Naam}: {string.Join(", ", medicatie.Columns.Select(column => $"{column.Key}: {column.Value}"))}");
    return 0;
}
catch (ApiException refusal)
{
    // error?.Message prints nothing when no object is read from the refusal's body.
    var error = await refusal.GetContentAsAsync<ApiExceptionDto>();
    Console.WriteLine($"Refused: {(int)refusal.StatusCode} {error?.Message}");
    return 1;
}
catch (ApiRequestException unreachable)
{
    // This catch covers requests that failed without an answer from the server, as opposed to the
    // refusal handled above.
    Console.WriteLine($"No back end at {Configuration.Current.BaseUrl}: {unreachable.Message}");
    return 1;
}
