/*
 * Exposes the component's QuitProgram callback, which takes no arguments, as a managed event so
 * code can react when the component fires it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("8D936B9E-6437-45F1-90AF-45D1A4F28E92")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IMiscControlEvents
    {
        /// <summary>
        /// Called by DispId 1 through IDispatch; the number must match the component's.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QuitProgram();
    }
    [ComVisible(false)]
    public delegate void _IMiscControlEvents_QuitProgramEventHandler();
    [ComEventInterface(typeof(_IMiscControlEvents), typeof(_IMiscControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IMiscControlEvents_Event
    {
        event _IMiscControlEvents_QuitProgramEventHandler QuitProgram;
    }
}
