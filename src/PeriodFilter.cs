/*
 * Four period filters, numbered 0 to 3, with Alle as the default value.
 */
namespace DorneNo.Model
{
    public enum PeriodFilter
    {
        Alle,
        LaatsteWeek,
        LaatsteMaand,
        LaatsteZesmaand
    }
}
