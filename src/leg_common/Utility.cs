namespace leg_common
{
    public class Utility
    {
        /// <summary>
        /// Returns the string with all its double quotes removed.
        /// </summary>
        public static string StripQuotes(string sText)
        {
            return sText.Replace("\"", "");
        }
    }
}
