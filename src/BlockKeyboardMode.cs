/*
 * Three modes with implicit values 0, 1 and 2, in declaration order.
 */
namespace ZaltaLia
{
    public enum BlockKeyboardMode
    {
        /// <summary>
        /// Zero, so also the default value of this enum.
        /// </summary>
        BlockOffMode,
        BlockFilterWinMode,
        BlockAllMode
    }
}
