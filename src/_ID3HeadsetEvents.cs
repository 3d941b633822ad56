/*
 * Lets managed code receive the headset component's single Connect notification, which passes a
 * device count and a hardware id string, through an ordinary .NET event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("5AAECFDA-23A8-48A6-8DEC-E17618DB2DE6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _ID3HeadsetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Connect([In] uint DevicesNumber, [MarshalAs(UnmanagedType.BStr), In] string HardwareID);
    }
    [ComVisible(false)]
    public delegate void _ID3HeadsetEvents_ConnectEventHandler([In] uint DevicesNumber, [MarshalAs(UnmanagedType.BStr), In] string HardwareID);
    [ComEventInterface(typeof(_ID3HeadsetEvents), typeof(_ID3HeadsetEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ID3HeadsetEvents_Event
    {
        event _ID3HeadsetEvents_ConnectEventHandler Connect;
    }
}
