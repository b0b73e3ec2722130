/*
 * Outcome wrappers: Result carries an error flag, a message and an error kind, and Result<T> adds
 * the Content payload on top.
 */
namespace DorneNo.Model
{
    public class Result<T> : Result
    {
        public T Content { get; set; }
    }

    public class Result
    {
        public bool HasError { get; set; }
        public string? ErrorMessage { get; set; }
        public ErrorType ErrorType { get; set; }
    }
}
