/*
 * Declares the memberless dispatch source interface for SenseiMouse events, and the hidden _Event
 * interface whose handlers the runtime routes through _ISenseiMouseEvents_EventProvider.
 */
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("6D14E4D8-5D6A-4091-8299-E8D444E3603E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _ISenseiMouseEvents
    {
    }
    [ComEventInterface(typeof(_ISenseiMouseEvents), typeof(_ISenseiMouseEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISenseiMouseEvents_Event
    {
    }
}
