/*
 * Holds one process-wide set of menu filter values (five flags plus price and calorie bounds) as
 * static fields that any code can read or change. The static constructor calls Reset, so first use
 * sees all flags false and all bounds 0, and Reset restores that state later.
 */
using System;
using System.Windows.Forms;

namespace QuickPriceList
{
    public static class clsMenuFilter
    {
        public static bool FLG_NO_GLUTINE;
        public static bool FLG_NO_ZUCCHERO;
        public static bool FLG_VEGETARIANO;
        public static bool FLG_ALCOLICO;
        public static bool FLG_AFRODISIACO;
        public static decimal PREZZO_MIN;
        public static decimal PREZZO_MAX;
        public static Int32 CALORIE_MIN;
        public static Int32 CALORIE_MAX;

        static clsMenuFilter()
        {
            Reset();
        }

        public static void Reset()
        {
            FLG_NO_GLUTINE = false;
            FLG_NO_ZUCCHERO = false;
            FLG_VEGETARIANO = false;
            FLG_ALCOLICO = false;
            FLG_AFRODISIACO = false;
            PREZZO_MIN = 0;
            PREZZO_MAX = 0;
            CALORIE_MIN = 0;
            CALORIE_MAX = 0;
        }

    }
}
