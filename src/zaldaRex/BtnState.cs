/*
 * Enumerates button visual states, with explicit values that do not follow declaration order.
 */
namespace zaldaRex
{
    public enum BtnState
    {
        /// <summary>
        /// This member is zero, so Inactive is the default state.
        /// </summary>
        Inactive = 0,
        MouseOver = 2,
        Normal = 1,
        Pushed = 3
    }
}
