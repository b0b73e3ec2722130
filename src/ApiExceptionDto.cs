/*
 * Shape of an error body in JSON: a numeric HTTP status and error code, plus a message and a
 * tracking number kept as text.
 */
using System.Text.Json.Serialization;

namespace DorneNo.Model
{
    public class ApiExceptionDto
    {
        [JsonPropertyName("httpStatus")]
        public int HttpStatus { get; set; }
        [JsonPropertyName("errorCode")]
        public int ErrorCode { get; set; }
        [JsonPropertyName("message")]
        public string Message { get; set; }
        [JsonPropertyName("trackingNumber")]
        public string TrackingNumber { get; set; }
    }
}
