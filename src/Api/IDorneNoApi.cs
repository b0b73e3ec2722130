#pragma warning disable CS1591
#pragma warning disable SA1402 // File may only contain a single element
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable SA1600 // Element should begin with upper-case letter
#pragma warning disable SA1307 // Element should begin with upper-case letter
#pragma warning disable SA1300 // Element should begin with upper-case letter
#pragma warning disable SA1649 // File name should match first type name
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable SA1313 // Parameter names should begin with lower-case letter
namespace DorneNo.Model.Api
{
    using DorneNo.Model.Common;
    using DorneNo.Model.Requests;
    using Refit;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// Patient, administration and authentication calls share this interface, and most patient
    /// routes carry the identifier as patientSsin or ssin in the path.
    /// </summary>
    public interface IDorneNoApi
    {
        void GetAllePatienten();

        /// <summary>
        /// A GET that expects no content back: patientSsin is a path segment and the tab name is
        /// sent as the tabblad query value.
        /// </summary>
        [Get("/secured/patienten/{patientSsin}/tabblad?tabblad={tabblad}")]
        [Headers("Authorization: Bearer")]
        Task LogTabbladAccess(string patientSsin, string tabblad);

        /// <summary>
        /// Uses POST although it has no [Body] parameter, like several Get methods below, and reads
        /// the reply as a list.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/adrespatienten")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<AdresPatient>> GetAdresPatient(string patientSsin);

        [Get("/secured/patienten/ssin/{patientSsin}")]
        [Headers("Authorization: Bearer")]
        Task<FullPatient> GetAlgemeneInfo(string patientSsin);

        /// <summary>
        /// This route sits under /unsecured but still declares the Bearer header, and division is a
        /// path segment.
        /// </summary>
        [Get("/unsecured/checkAlive/{division}")]
        [Headers("Authorization: Bearer")]
        Task<CheckAlive> GetCheckAlive(string division);

        [Post("/secured/patienten/{patientSsin}/contactpersonen")]
        [Headers("Authorization: Bearer")]
        Task<ContactPersonen> GetContactpersonen(string patientSsin);

        [Post("/secured/patienten/{patientSsin}/departementcontacten")]
        [Headers("Authorization: Bearer")]
        Task<DepartementOverview> GetDepartementContact(string patientSsin);

        /// <summary>
        /// role goes into the query string, and the result is a plain list with no paging.
        /// </summary>
        [Get("/secured/patienten/{patientSsin}/dossieronderdelen?role={role}")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<DossierOnderdeel>> GetDossieronderdelen(string patientSsin, string role);

        [Post("/secured/patienten/{patientSsin}/medicatie")]
        [Headers("Authorization: Bearer")]
        Task<MedicatieOverview> GetMedicatie(string patientSsin);

        /// <summary>
        /// The PDF comes back inside a deserialized MedicatiePdf object, not as a raw stream.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/medicatie/pdf")]
        [Headers("Authorization: Bearer")]
        Task<MedicatiePdf> GetMedicatieSchemaPdf(string patientSsin);

        [Get("/secured/divisions")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<FullDivisionName>> GetDivisions();

        [Post("/secured/patienten/{patientSsin}/dossier")]
        [Headers("Authorization: Bearer")]
        Task<Dossier> GetDossier(string patientSsin);

        void GetFoto(string patientSsin);

        [Post("/secured/patienten/{patientSsin}/externehulpverleners")]
        [Headers("Authorization: Bearer")]
        Task<ExterneHulpverlener> GetExterneHulpverlener(string patientSsin);

        /// <summary>
        /// Refit URL-encodes searchString into the searchTerm value, and the reply is an unpaged
        /// array.
        /// </summary>
        [Get("/secured/patienten/lucene?searchTerm={searchString}")]
        [Headers("Authorization: Bearer")]
        Task<FullPatient[]> SearchPatients(string searchString);

        /// <summary>
        /// outCare fills the query, and paginatedRequest is the JSON body, which callers may omit
        /// because it defaults to null.
        /// </summary>
        [Post("/secured/currentuser/patienten?outCare={outCare}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<FullPatient>> PatientsList(bool outCare, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// The sort field is fixed to datum. fromDate and toDate are passed as preformatted
        /// strings, so the caller chooses their format.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/observaties?descending=datum&from={fromDate}&to={toDate}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<FullObservatie>> GetObservaties(string patientSsin, string fromDate, string toDate);


        /// <summary>
        /// Shares its path with GetParametersWithFilter but has no from value. bronnen and rollen
        /// are single strings, so several values must already be encoded into one.
        /// includeExternalParameters is true in all four parameter templates.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/parameterszondertime?&bronnen={bronnen}&rollen={rollen}&includeExternalParameters=true")]
        [Headers("Authorization: Bearer")]
        Task<ParametersResult> GetParameters(string patientSsin, string bronnen, string rollen);

        [Post("/secured/patienten/{patientSsin}/parameterszondertime?from={fromDate}&bronnen={bronnen}&rollen={rollen}&includeExternalParameters=true")]
        [Headers("Authorization: Bearer")]
        Task<ParametersResult> GetParametersWithFilter(string patientSsin, string fromDate, string bronnen, string rollen);

        /// <summary>
        /// Uses the same query as GetParameters on the parameterspdf path, adds Content-Type and
        /// Content-Disposition request headers, and reads the reply into a Bestand.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/parameterspdf?&bronnen={bronnen}&rollen={rollen}&includeExternalParameters=true")]
        [Headers("Authorization: Bearer", "Content-Type: application/pdf", "Content-Disposition: attachment; filename=parameters.pdf")]
        Task<Bestand> PrintParameters(string patientSsin, string bronnen, string rollen);


        /// <summary>
        /// The filtered form of PrintParameters, adding from={fromDate}.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/parameterspdf?from={fromDate}&bronnen={bronnen}&rollen={rollen}&includeExternalParameters=true")]
        [Headers("Authorization: Bearer", "Content-Type: application/pdf", "Content-Disposition: attachment; filename=parameters.pdf")]
        Task<Bestand> PrintParametersWithFilter(string patientSsin, string fromDate, string bronnen, string rollen);

        /// <summary>
        /// descending defaults to datumEinde, so callers that omit it sort on that field, and
        /// another field name can be passed instead.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/profielen?descending={descending}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<FullProfiel>> GetProfielen(string patientSsin, string descending = "datumEinde", [Body]PaginatedRequest paginatedRequest = null);

        void GetProfiel(string patientSsin);

        /// <summary>
        /// Same pattern as GetProfielen, with datumBegin as the default field.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/statussen?descending={descending}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<FullStatus>> GetStatussen(string patientSsin, string descending = "datumBegin", [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// The sort field is fixed to datum, so only the page request varies.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/verslagen?descending=datum")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<Verslag>> GetVerslag(string patientSsin, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// Both ids are path strings, and shouldBeGenerated defaults to false and is sent as the
        /// generated query value.
        /// </summary>
        [Get("/secured/patienten/{patientSsin}/verslagen/{verslagId}?generated={shouldBeGenerated}")]
        [Headers("Authorization: Bearer")]
        Task<VerslagBestand> GetVerslagBestand(string patientSsin, string verslagId, bool shouldBeGenerated = false);

        [Post("/secured/patienten/{patientSsin}/voorgeschrevenzorgen/actueel")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<FullZorg>> GetActueleVoorgeschrevenZorg(string patientSsin, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// toDate fills the to query value, and paging works as in the call above.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/voorgeschrevenzorgen/geschiedenis?to={toDate}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<FullZorg>> GetGeschiedenisVoorgeschrevenZorg(string patientSsin, string toDate, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// Posts the Feedback object as JSON and expects no content back.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/feedback/createFeedback")]
        [Headers("Authorization: Bearer")]
        Task SendFeedback(string patientSsin, [Body]Feedback feedback);

        /// <summary>
        /// Takes no patient id, so the mail request body is the only input.
        /// </summary>
        [Post("/secured/mail")]
        [Headers("Authorization: Bearer")]
        Task SendFeedbackMail([Body]MailMessageRequest feedback);

        /// <summary>
        /// Returns a paged list of Message for the patient, on the base route that SendFeedback
        /// extends with /createFeedback.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/feedback")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<Message>> GetCreateFeedback(string patientSsin, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// This GET shares the /{typeZorg}/ prefix with the POST below, but its last segment is the
        /// literal dossiers, not a dossier id.
        /// </summary>
        [Get("/secured/patienten/{ssin}/{typeZorg}/dossiers")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<SmallDossier>> GetZorgDossiers(string ssin, string typeZorg);

        [Post("/secured/patienten/{ssin}/{typeZorg}/{dossierId}")]
        [Headers("Authorization: Bearer")]
        Task<FullZorgdossier> GetZorgdossierWithDossierId(string ssin, string typeZorg, string dossierId);

        /// <summary>
        /// This GET and the next four share the shape /{typeZorg}/&lt;part&gt;/{dossierid} and
        /// differ only in the part name and the result type.
        /// </summary>
        [Get("/secured/patienten/{ssin}/{typeZorg}/timeparameters/{dossierid}")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<FullTIMEParameter>> GetZorgdossierTimeParameters(string ssin, string typeZorg, string dossierid);

        [Get("/secured/patienten/{ssin}/{typeZorg}/parameter/{dossierid}")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<ParameterTypeList>> GetZorgdossierParameters(string ssin, string typeZorg, string dossierid);

        /// <summary>
        /// The first parameter is named patientSsin here and ssin in its siblings, and both fill
        /// the first path position.
        /// </summary>
        [Get("/secured/patienten/{patientSsin}/{typeZorg}/fotos/{dossierid}")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<FullFoto>> GetZorgdossierFotos(string patientSsin, string typeZorg, string dossierid);

        /// <summary>
        /// The only one of the five that returns a single object instead of a list.
        /// </summary>
        [Get("/secured/patienten/{ssin}/{typeZorg}/behandeling/{dossierid}")]
        [Headers("Authorization: Bearer")]
        Task<FullBehandeling> GetZorgdossierBehandeling(string ssin, string typeZorg, string dossierid);

        [Get("/secured/patienten/{ssin}/{typeZorg}/documenten/{dossierid}")]
        [Headers("Authorization: Bearer")]
        Task<System.Collections.Generic.List<FullVerslag>> GetZorgdossierDocumenten(string ssin, string typeZorg, string dossierid);

        /// <summary>
        /// relevancy is a query value, and results are paged by the optional body.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/allergieen?relevancy={relevancy}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<Allergie>> GetAllergieen(string patientSsin, string relevancy, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// securityDomain and limit are query values, and the reply is a plain array.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/relevanteallergieen?securitydomain={securityDomain}&limit={limit}")]
        [Headers("Authorization: Bearer")]
        Task<Allergie[]> GetRelevantAllergies(string patientSsin, string securityDomain, int limit);

        /// <summary>
        /// Same shape as GetAllergieen, with a relevancy query and an optional paging body.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/overdraagbareaandoeningen?relevancy={relevancy}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<Aandoening>> GetTransmittableDiseases(string patientSsin, string relevancy, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// This call and the next both GET an array and take only the patient id.
        /// </summary>
        [Get("/secured/patienten/{patientSsin}/voedingsInfo")]
        [Headers("Authorization: Bearer")]
        Task<VoedingsInfo[]> GetVoedingsInfo(string patientSsin);

        [Get("/secured/patienten/{patientSsin}/hydratatieToestand")]
        [Headers("Authorization: Bearer")]
        Task<HydratatieToestand[]> GetHydratatieToestanden(string patientSsin);

        /// <summary>
        /// startOfWeek is a preformatted string, and the reply is a single week overview object.
        /// </summary>
        [Post("/secured/patienten/{patientSsin}/ingeplandeZorgen?startOfWeek={startOfWeek}")]
        [Headers("Authorization: Bearer")]
        Task<FullIngeplandeZorgWeekOverview> GetIngeplandeZorgen(string patientSsin, string startOfWeek);

        void GetEula();

        void GetEulaAccept(int eulaId);

        void GetLatestEulaAccept();

        /// <summary>
        /// Returns a TokenResponse for the role given as a path segment.
        /// </summary>
        [Get("/secured/authentication/roleExchange/{role}")]
        [Headers("Authorization: Bearer")]
        Task<TokenResponse> GetRoleExchange(string role);

        /// <summary>
        /// The division counterpart of GetRoleExchange.
        /// </summary>
        [Get("/secured/authentication/divisionExchange/{division}")]
        [Headers("Authorization: Bearer")]
        Task<TokenResponse> GetDivisionExchange(string division);

        /// <summary>
        /// Shares its route with GetAuthenticationAdmin, and the two differ only in the type the
        /// JSON is read into, here UserConsumer.
        /// </summary>
        [Get("/secured/authentication")]
        [Headers("Authorization: Bearer")]
        Task<UserConsumer> GetAuthentication();

        /// <summary>
        /// Resolves the patientId path segment to a PatientSsin result.
        /// </summary>
        [Get("/secured/authentication/ssin/{patientId}")]
        [Headers("Authorization: Bearer")]
        Task<PatientSsin> GetPatientSsin(string patientId);

        /// <summary>
        /// Same route as GetAuthentication, read as AdminConsumer.
        /// </summary>
        [Get("/secured/authentication")]
        [Headers("Authorization: Bearer")]
        Task<AdminConsumer> GetAuthenticationAdmin();
        
        [Get("/secured/authentication/ssin")]
        [Headers("Authorization: Bearer")]
        Task<PatientSsin> GetAuthenticationSsin();

        void GetAuthenticationSsinByCentraalId(int centraalId);

        void GetLogin();

        void GetLogout();

        /// <summary>
        /// The only attributed method without a Headers attribute: authToken and asAdmin go into
        /// the query of an unsecured route, and the reply is a TokenResponse.
        /// </summary>
        [Get("/unsecured/token?code={authToken}&asAdmin={asAdmin}")]
        Task<TokenResponse> GetToken(string authToken, bool asAdmin);

        void GetMail();
    
        /// <summary>
        /// Pushes a list of External Parameters to the LORVIREX.
        /// </summary>
        /// <param name="patientSsin">patient id</param>
        /// <param name="externeParameter">list of parameters</param>
        [Post("/secured/patienten/{patientSsin}/parameter/createExterneParameter")]
        [Headers("Authorization: Bearer")]
        Task CreateExterneParameter(string patientSsin, [Body] List<ExterneParameter> externeParameter);

        /// <summary>
        /// Paged like the patient lists, with the optional PaginatedRequest as the body.
        /// </summary>
        [Post("/secured/administrator/all")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<Administrator>> GetAdministrators([Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// Sends the model as the body and returns nothing, while the delete below identifies the
        /// administrator by adminId in the path.
        /// </summary>
        [Post("/secured/administrator")]
        [Headers("Authorization: Bearer")]
        Task AddAdministrator([Body]AddAdministratorModel administrator);

        [Delete("/secured/administrator/{adminId}")]
        [Headers("Authorization: Bearer")]
        Task DeleteAdministrator(string adminId);

        /// <summary>
        /// Each key/value pair in parameters becomes a query argument next to the paging body.
        /// </summary>
        [Post("/secured/auditLogs")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<AuditLog>> GetAuditLogs([Query]Dictionary<string, string> parameters, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// Same as GetAuditLogs, narrowed by ssin in the path.
        /// </summary>
        [Post("/secured/auditLogs/forPatient/{ssin}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<AuditLog>> GetAuditLogsPatient([Query]Dictionary<string, string> parameters, string ssin, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// riziv is a path segment, and filters and paging work as for the other audit log calls.
        /// </summary>
        [Post("/secured/auditLogs/forDoctor/{riziv}")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<AuditLog>> GetAuditLogsDoctor([Query]Dictionary<string, string> parameters, string riziv, [Body]PaginatedRequest paginatedRequest = null);

        [Post("/secured/btg/usage")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<ConsumerBreakTheGlassDetail>> GetBreakTheGlass([Query]Dictionary<string, string> parameters, [Body]PaginatedRequest paginatedRequest = null);

        /// <summary>
        /// ssin goes in the query, not the path, and the reason string is sent as the body.
        /// </summary>
        [Post("/secured/btg?ssin={ssin}")]
        [Headers("Authorization: Bearer")]
        Task BreakTheGlass(string ssin, [Body]string reason);

        /// <summary>
        /// Takes no patient or role input, unlike GetDossieronderdelen.
        /// </summary>
        [Get("/secured/dossieronderdelen/accessible")]
        [Headers("Authorization: Bearer")]
        Task<List<DossierOnderdeel>> GetAllDossierOnderdelenAdmin();

        /// <summary>
        /// Posts a DossierRechten and reads one back from the reply, and RemoveAccessToPage deletes
        /// by dossierId in the path.
        /// </summary>
        [Post("/secured/dossierRechten")]
        [Headers("Authorization: Bearer")]
        Task<DossierRechten> AllowAccessToPage([Body]DossierRechten dossier);

        [Delete("/secured/dossierRechten/{dossierId}")]
        [Headers("Authorization: Bearer")]
        Task RemoveAccessToPage(string dossierId);

        [Get("/secured/accesstokens/all")]
        [Headers("Authorization: Bearer")]
        Task<List<AccessTokens>> GetAllAccessTokens();

        /// <summary>
        /// Takes a DivisionConsumer as the body and returns the AccessTokens object read from the
        /// reply.
        /// </summary>
        [Post("/secured/accesstokens")]
        [Headers("Authorization: Bearer")]
        Task<AccessTokens> AddAccessToken([Body]DivisionConsumer division);

        [Delete("/secured/accesstokens/{tokenId}")]
        [Headers("Authorization: Bearer")]
        Task DeleteAccessToken(string tokenId);

        /// <summary>
        /// A paged list, and add and delete follow the body-in, id-in-path pattern of the access
        /// token calls.
        /// </summary>
        [Post("/secured/divisionConsumer/all")]
        [Headers("Authorization: Bearer")]
        Task<PagedResult<DivisionConsumer>> GetAllDivisionConsumer([Body]PaginatedRequest paginatedRequest = null);

        [Post("/secured/divisionConsumer")]
        [Headers("Authorization: Bearer")]
        Task AddDivisionConsumer([Body]DivisionConsumer division);

        [Delete("/secured/divisionConsumer/{divisionId}")]
        [Headers("Authorization: Bearer")]
        Task DeleteDivisionConsumer(string divisionId);

        [Get("/secured/toegelatenZiekenhuizen/all")]
        [Headers("Authorization: Bearer")]
        Task<List<ToegelatenZiekenhuis>> GetAllToegelatenZiekenHuizen();

        /// <summary>
        /// Edit uses PUT with the id in the path and the full object as the body, and both edit and
        /// add return the object read from the reply.
        /// </summary>
        [Put("/secured/toegelatenZiekenhuizen/{ziekenhuisId}")]
        [Headers("Authorization: Bearer")]
        Task<ToegelatenZiekenhuis> EditToegelatenZiekenHuis(string ziekenhuisId, [Body]ToegelatenZiekenhuis ziekenhuis);

        [Post("/secured/toegelatenZiekenhuizen")]
        [Headers("Authorization: Bearer")]
        Task<ToegelatenZiekenhuis> AddToegelatenZiekenHuis([Body]ToegelatenZiekenhuis ziekenhuis);

        /// <summary>
        /// Organisations follow the same list, edit and add pattern as the hospitals, plus a delete
        /// by id.
        /// </summary>
        [Get("/secured/organisaties/all")]
        [Headers("Authorization: Bearer")]
        Task<List<ToegelatenOrganisatie>> FetchAllToegelatenOrganisaties();

        [Put("/secured/organisaties/{organisatieId}")]
        [Headers("Authorization: Bearer")]
        Task<ToegelatenOrganisatie> EditToegelatenOrganisatie(string organisatieId, [Body]ToegelatenOrganisatie organisatie);

        [Post("/secured/organisaties")]
        [Headers("Authorization: Bearer")]
        Task<ToegelatenOrganisatie> AddToegelatenOrganisatie([Body]ToegelatenOrganisatie organisatie);

        [Delete("/secured/organisaties/{organisatieId}")]
        [Headers("Authorization: Bearer")]
        Task DeleteOrganisatie(string organisatieId);

        /// <summary>
        /// A GET and a POST on the same route read and write FeedbackToegelatenRol for ssin.
        /// </summary>
        [Get("/secured/patienten/feedbackToegelatenRollen/{ssin}")]
        [Headers("Authorization: Bearer")]
        Task<FeedbackToegelatenRol> FindFeedbackToegelatenRol(string ssin);

        [Post("/secured/patienten/feedbackToegelatenRollen/{ssin}")]
        [Headers("Authorization: Bearer")]
        Task UpdateFeedbackToegelatenMetRol(string ssin, FeedbackToegelatenRol toegelatenRol);

        /// <summary>
        /// Returns the ToegangsRechten read from the reply, and the delete below takes its id as a
        /// path string.
        /// </summary>
        [Post("/secured/toegangsrechten")]
        [Headers("Authorization: Bearer")]
        Task<ToegangsRechten> UpdateToegangsRechten(ToegangsRechten toegangsRecht);

        [Delete("/secured/toegangsrechten/{id}")]
        [Headers("Authorization: Bearer")]
        Task DeleteToegangsRechten(string id);
    }
}
#pragma warning restore CS0108 // Member hides inherited member; missing new keyword
#pragma warning restore SA1649 // File name should match first type name
#pragma warning restore SA1300 // Element should begin with upper-case letter
#pragma warning restore SA1307 // Element should begin with upper-case letter
#pragma warning restore SA1600 // Element should begin with upper-case letter
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore SA1402 // File may only contain a single element
#pragma warning restore CS1591
#pragma warning restore SA1313 // Parameter names should begin with lower-case letter
