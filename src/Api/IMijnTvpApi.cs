using DorneNo.Model.MijnTvp;
using System.Threading.Tasks;
#pragma warning disable CS1591
#pragma warning disable SA1300 // Element should begin with upper-case letter
#pragma warning disable SA1307 // Element should begin with upper-case letter
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable SA1600 // Element should begin with upper-case letter
#pragma warning disable CS0108 // Hides members
#pragma warning disable SA1402 // File may only contain a single element
#pragma warning disable SA1649 // File name should match first type name

namespace DorneNo.Model.Api
{
    using Refit;
    using System.Threading.Tasks;
    using System.Net.Http;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Every method here is a GET and none takes a body, so all input travels in the route, the
    /// query or the headers.
    /// </summary>
    public interface IMijnTvpApi
    {
        
        /// <summary>Get al the user&apos;&apos;s roles, based on his token.</summary>
        [Get("/secured/user/roles")]
        [Headers("Authorization: Bearer")]
        System.Threading.Tasks.Task<string[]> GetUserRoles();
        
        /// <param name="role">Joined via URL query string</param>
        [Get("/secured/user/token?role={role}")]
        [Headers("Authorization: Bearer")]
        System.Threading.Tasks.Task<TokenResponse> GetRoleSpecificToken(string role);
        
        /// <summary>
        /// Returns every patient as an array. GetPatient below has the same result type but takes
        /// no argument, so only the request headers can make its result differ.
        /// </summary>
        [Get("/secured/patient/all")]
        [Headers("Authorization: Bearer")]
        System.Threading.Tasks.Task<MijnTvpPatient[]> GetAllPatients();
        
        [Get("/secured/patient")]
        [Headers("Authorization: Bearer")]
        System.Threading.Tasks.Task<MijnTvpPatient[]> GetPatient();
        
        /// <param name="query">Joined via URL query string</param>
        [Get("/secured/patient/search?searchTerm={query}")]
        [Headers("Authorization: Bearer")]
        System.Threading.Tasks.Task<MijnTvpPatient[]> SearchPatients(string query);
        
        /// <summary>Invalidate an accesstoken</summary>
        [Get("/unsecured/logout")]
        [Headers("Authorization: Bearer")]
        System.Threading.Tasks.Task Logout();
    }
}
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore SA1649 // File name should match first type name
#pragma warning restore SA1402 // File may only contain a single element
#pragma warning restore CS0108 // Hides members
#pragma warning restore SA1600 // Element should begin with upper-case letter
#pragma warning restore SA1307 // Element should begin with upper-case letter
#pragma warning restore SA1300 // Element should begin with upper-case letter
#pragma warning restore CS1591
