/*
 * Strips an id list down to digits, commas and spaces before the Blo classes place it inside an in
 * (...) condition.
 */
namespace Com.Cyvenex.H1.Blo
{
    using System.Text;

    internal static class IdListFilter
    {
        public static string Clean(string idList)
        {
            if (string.IsNullOrEmpty(idList))
            {
                return idList;
            }
            StringBuilder cleaned = new StringBuilder(idList.Length);
            foreach (char c in idList)
            {
                // Every other character is dropped, so "3, 7;x9" becomes "3, 79". Null or empty
                // input is returned unchanged.
                if ((c >= '0' && c <= '9') || c == ',' || c == ' ')
                {
                    cleaned.Append(c);
                }
            }
            return cleaned.ToString();
        }
    }
}
