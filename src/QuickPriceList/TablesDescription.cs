namespace QuickPriceList
{
    /// <summary>
    /// Names of the program's tables as shown to the user.
    /// </summary>
    public static class TablesDescription
    {
        public static class PRICE_LIST
        {
            public const string plur = "price lists";
        }
    }
}
