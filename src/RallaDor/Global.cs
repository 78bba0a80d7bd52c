/*
 * Holds process-wide licence values that LIC fills: the database type, the face flag and two keys.
 */
namespace RallaDor
{
    public static class Global
    {        
        public static string licdbtype = "";
        public static string Isfaceapplicable { set; get; } = "N";
        public static string ipkey = "";
        public static string gdprkey = "";
    }
}
