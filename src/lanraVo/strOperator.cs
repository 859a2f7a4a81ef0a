namespace lanraVo
{
    /// <summary>
    /// Clause texts for clsFilter: {0} is the field, {1} the value, quoted as a SQL literal.
    /// </summary>
    public static class strOperator
    {
        public const string Like = "{0} LIKE '%{1}%'";
        public const string Equal = "{0} = '{1}'";
        public const string Min = "{0} < '{1}'";
        public const string Maj = "{0} > '{1}'";
        public const string MinEqual = "{0} <= '{1}'";
        public const string MajEqual = "{0} >= '{1}'";
        public const string NotEqual = "{0} <> '{1}'";
        public const string And = " AND ";
    }
}
