// Stand-in for the program's hidden string table, which is not part of these sources.
// It decodes nothing and holds no text: every lookup returns the key's number as text,
// so Get(9136) gives "9136".
namespace App
{
    internal static class StringTable
    {
        public static string Get(int key)
        {
            return key.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string GetString(int key)
        {
            return Get(key);
        }
    }
}
