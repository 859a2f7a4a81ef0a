// Stand-in for the maker's miravelLibGeneric library, which is not part of these sources:
// only the members the program calls. Decrypt decodes nothing; the m_en* values are empty.
using System.Globalization;
using System.Threading;

namespace miravelLibGeneric
{
    public static class clsGlobal
    {
        public static CultureInfo m_Culture = CultureInfo.CurrentCulture;
        public static NumberFormatInfo m_NumFormat = CultureInfo.CurrentCulture.NumberFormat;

        public static string m_enHstBase = "";
        public static string m_enHlp = "";
        public static string m_enAdv = "";
        public static string m_enBuy = "";
        public static string m_enChk = "";

        public static string m_uHom = "";
        public static string m_uHlp = "";
        public static string m_uAdv = "";
        public static string m_uBuy = "";
        public static string m_uChk = "";

        /// <summary>Sets the program's culture and number format, and the thread's cultures, from a two-letter language name.</summary>
        public static void SetCulture(string language)
        {
            // "iv" is the invariant culture's own two-letter name.
            m_Culture = language == CultureInfo.InvariantCulture.TwoLetterISOLanguageName
                ? CultureInfo.InvariantCulture
                : CultureInfo.CreateSpecificCulture(language);
            m_NumFormat = m_Culture.NumberFormat;
            Thread.CurrentThread.CurrentCulture = m_Culture;
            Thread.CurrentThread.CurrentUICulture = m_Culture;
        }

        /// <summary>Hands its argument back: this stand-in decodes nothing.</summary>
        public static string Decrypt(string text)
        {
            return text;
        }
    }
}
