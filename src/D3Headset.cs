/*
 * Combines ID3Headset with its events, and new D3Headset() creates a D3HeadsetClass.
 */
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("7B817A4F-58F3-47D4-80A8-D7AA11360AB9")]
    [CoClass(typeof(D3HeadsetClass))]
    [ComImport]
    public interface D3Headset : ID3Headset, _ID3HeadsetEvents_Event
    {
    }
}
