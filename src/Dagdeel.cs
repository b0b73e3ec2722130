/*
 * Defines four two-letter code constants and a Code property; nothing checks that Code holds one
 * of them.
 */
namespace DorneNo.Model
{
    public class Dagdeel
    {
        public const string OCHTEND = "OC";
        public const string MIDDAG = "MD";
        public const string NAMIDDAG = "NM";
        public const string AVOND = "AV";
        public string Code { get; set; }
    }
}
