/*
 * Three error kinds, numbered 0 to 2, with NotFound as the default value.
 */
namespace DorneNo.Model
{
    public enum ErrorType
    {
        NotFound,
        InternalServerError,
        BadRequest
    }
}
