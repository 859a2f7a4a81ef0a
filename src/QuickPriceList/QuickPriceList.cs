/*
 * Declares two enums, for grouping modes and entry kinds, with explicit stored values.
 */
namespace QuickPriceList
{
    public enum grType
    {
        grByCategory = 1,
        grBySubCategory = 2,
        /// <summary>
        /// This member is zero, so grNoGroups is the default grType value.
        /// </summary>
        grNoGroups = 0
    }

    public enum meType
    {
        eCategory = 0,
        eFreeText = 3,
        eMenuItem = 1,
        eSeparator = 2
    }
}
