/*
 * Pairs signed 16-bit X and Y speeds, laid out in order with 2-byte packing.
 */
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("885EA4F8-9787-4282-86EE-656288486A42")]
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct MouseSpeedDef
    {
        public short SpeedX;

        public short SpeedY;
    }
}
