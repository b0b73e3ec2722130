/*
 * Uses the same split as ContactPersonen: one DepartementContactsResult for the main division and
 * a list of them for the other divisions.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class DepartementOverview
    {
        [JsonPropertyName("departmentForMainDivision")]
        public DepartementContactsResult DepartmentForMainDivision { get; set; }
        [JsonPropertyName("departmentsForOtherDivisions")]
        public List<DepartementContactsResult> DepartmentsForOtherDivision { get; set; }
    }
}
