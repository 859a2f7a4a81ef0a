/*
 * Fixed English message texts for the program, held as compile-time constants.
 */
namespace App
{
    /// <summary>
    /// The program's message texts.
    /// </summary>
    internal static class StringResources
    {
        public const string errNoDataFound = "No data found.";
        public const string msgCantDelCategory1 = "This category still has menu items and cannot be deleted.";
        public const string msgDataSavedOk = "Data saved.";
        public const string qryAskToSavePriceList = "The price list has unsaved changes. Save them now?";
        public const string qryDelCategory = "Delete the selected category?";
        /// <summary>
        /// Ends in "from " with a trailing space, so it reads as the start of a sentence that the
        /// caller completes.
        /// </summary>
        public const string qryDelSelectedItem = "Delete the selected item from ";
        public const string wrnAlreadyInList = "This item is already in the list.";
        public const string wrnCategoryNotFound = "Category not found";
        public const string wrnSomeDataNotFound = "Some items of this price list no longer exist and were left out.";
    }
}
