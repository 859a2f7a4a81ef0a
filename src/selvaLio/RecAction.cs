/*
 * Enumerates record operations, with an explicit number for each member.
 */
namespace selvaLio
{
    public enum RecAction
    {
        RecDelete = 2,
        RecEdit = 1,
        /// <summary>
        /// This member is zero, so RecInsert is the default value.
        /// </summary>
        RecInsert = 0,
        RecView = 3
    }
}
