/*
 * Combines IBusDriver with its events, and new BusDriver() creates a BusDriverClass.
 */
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("B5B5F26C-0E7E-4AC2-B975-0633E242B9E4")]
    [CoClass(typeof(BusDriverClass))]
    [ComImport]
    public interface BusDriver : IBusDriver, _IBusDriverEvents_Event
    {
    }
}
