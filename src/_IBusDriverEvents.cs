/*
 * Defines the events a COM component raises and the managed plumbing to receive them. The
 * component calls the dispatch-only interface by DispId on a sink, and each delegate mirrors one
 * of its methods parameter for parameter. _IBusDriverEvents_Event exposes these as ordinary .NET
 * events. Its ComEventInterface attribute pairs the interface with the provider type that
 * implements adding and removing handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("0DA0F734-0EB5-4DCF-B232-8E1677B9B811")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IBusDriverEvents
    {
        /// <summary>
        /// ID and Device are signed here, unlike the uint IDs of the other events.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In] int ID, [In] bool IsConnect, [In] int Device);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void RecordKey([In] uint ID, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MesureKey([In] uint ID, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] uint ClickTime);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ActionEvent([In] uint EventCode);

        /// <summary>
        /// The movement values are signed so they can be negative; MoveW is a third movement value
        /// next to X and Y.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MesureMouse([In] uint ID, [In] int MoveX, [In] int MoveY, [In] int MoveW);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ZBoardKeyset([In] uint ID, [In] uint KeysetID, [In] bool IsCoverInstalled);

        /// <summary>
        /// Percent and Status arrive as separate unsigned values, so progress and status are
        /// reported in one callback.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BurnProgress([In] uint Percent, [In] uint Status);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void HIDKeyboard([In] uint Index, [In] uint MakeCode, [In] uint Flags, [In] uint VKey, [In] uint WindowMessage, [In] uint ExtraInfo);

        /// <summary>
        /// Two signed X/Y pairs arrive in one call, MoveX1/MoveY1 and MoveX2/MoveY2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void MesureFree([In] uint ID, [In] int MoveX1, [In] int MoveY1, [In] int MoveX2, [In] int MoveY2);
    }
    /// <summary>
    /// Hidden from COM; the parameters of each delegate must match those of the interface method it
    /// mirrors.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_ConnectEventHandler([In] int ID, [In] bool IsConnect, [In] int Device);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_RecordKeyEventHandler([In] uint ID, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_MesureKeyEventHandler([In] uint ID, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] uint ClickTime);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_ActionEventEventHandler([In] uint EventCode);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_MesureMouseEventHandler([In] uint ID, [In] int MoveX, [In] int MoveY, [In] int MoveW);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_ZBoardKeysetEventHandler([In] uint ID, [In] uint KeysetID, [In] bool IsCoverInstalled);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_BurnProgressEventHandler([In] uint Percent, [In] uint Status);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_HIDKeyboardEventHandler([In] uint Index, [In] uint MakeCode, [In] uint Flags, [In] uint VKey, [In] uint WindowMessage, [In] uint ExtraInfo);
    [ComVisible(false)]
    public delegate void _IBusDriverEvents_MesureFreeEventHandler([In] uint ID, [In] int MoveX1, [In] int MoveY1, [In] int MoveX2, [In] int MoveY2);
    /// <summary>
    /// Hidden and not COM-visible, this is the managed side only; the provider named here
    /// implements adding and removing each event.
    /// </summary>
    [ComEventInterface(typeof(_IBusDriverEvents), typeof(_IBusDriverEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IBusDriverEvents_Event
    {
        /// <summary>
        /// Each event shares its name with the interface method whose DispId raises it.
        /// </summary>
        event _IBusDriverEvents_ConnectEventHandler Connect;
        event _IBusDriverEvents_RecordKeyEventHandler RecordKey;
        event _IBusDriverEvents_MesureKeyEventHandler MesureKey;
        event _IBusDriverEvents_ActionEventEventHandler ActionEvent;
        event _IBusDriverEvents_MesureMouseEventHandler MesureMouse;
        event _IBusDriverEvents_ZBoardKeysetEventHandler ZBoardKeyset;
        event _IBusDriverEvents_BurnProgressEventHandler BurnProgress;
        event _IBusDriverEvents_HIDKeyboardEventHandler HIDKeyboard;
        event _IBusDriverEvents_MesureFreeEventHandler MesureFree;
    }
}
