namespace MisaDex.Infrastructure.Formulas
{
    public static class Utils
    {
        /// <summary>
        /// The coefficient group of a formula id: "HO-CP-YP" gives "HO-CP".
        /// </summary>
        public static string ExtractGroupFromId(this string id)
        {
            return id.Substring(0, id.LastIndexOf('-'));
        }
    }
}
