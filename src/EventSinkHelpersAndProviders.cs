/*
 * Routes events from a COM source to .NET delegates through connection points, with a sink helper
 * class and a provider class per event interface. A provider's first add call runs Init, which
 * asks the source, cast to IConnectionPointContainer, for the connection point with a 16-byte
 * interface ID and starts a helper list. Each add advises a new helper and stores the returned
 * cookie and the caller's delegate in it; the source then calls the helper, which forwards to that
 * delegate when set. A remove unadvises the first helper with an equal delegate, and after the
 * last one it releases the connection point so the next add runs Init again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ZaltaLia
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM callers reach this
    /// object only through the interfaces it implements; FHidden hides the type when a type library
    /// is browsed.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISenseiMouseEvents_SinkHelper : _ISenseiMouseEvents
    {
        /// <summary>
        /// Cookie that Advise returns for this helper; Unadvise must be given the same value to end
        /// the connection. It holds 0 until a provider stores the real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so code outside this assembly cannot create helpers; a new helper has no
        /// cookie yet.
        /// </summary>
        internal _ISenseiMouseEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ISenseiMouseEvents_EventProvider : _ISenseiMouseEvents_Event, IDisposable
    {
        /// <summary>
        /// Event source given to the constructor; Init asks it for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers advised through this provider; Init creates the list together with the
        /// connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until Init runs; in the providers below, a null here is what makes an add call run
        /// Init first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for this provider's interface and starts an empty helper
        /// list. Both fields are assigned only after the lookup returns, so a lookup that throws
        /// leaves them untouched.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid constructor needs exactly 16 bytes and throws ArgumentException on any
            // other length; these bytes form the interface ID passed to FindConnectionPoint.
            byte[] riidBytes = new byte[16];
            riidBytes[0] = 216;
            riidBytes[1] = 228;
            riidBytes[2] = 20;
            riidBytes[3] = 109;
            riidBytes[4] = 106;
            riidBytes[5] = 93;
            riidBytes[6] = 145;
            riidBytes[7] = 64;
            riidBytes[8] = 130;
            riidBytes[9] = 153;
            riidBytes[10] = 232;
            riidBytes[11] = 212;
            riidBytes[12] = 68;
            riidBytes[13] = 227;
            riidBytes[14] = 96;
            riidBytes[15] = 62;
            Guid riid = new Guid(riidBytes);
            // A failed lookup comes back as an exception from this call rather than as a returned
            // code, so the assignments below are skipped.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException when container does not support
        /// IConnectionPointContainer, so an unsuitable source fails here rather than at a later
        /// add. No connection point is requested yet.
        /// </summary>
        public _ISenseiMouseEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize, which detaches every helper. Finalize is a plain method here, so the
        /// garbage collector never runs it and Dispose is its only caller.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // SuppressFinalize tells the runtime not to queue this provider for finalization once
            // Dispose has run.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Once advised, the COM source calls QuitProgram on this object, and the call reaches the
    /// single delegate that add_QuitProgram stored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IMiscControlEvents_SinkHelper : _IMiscControlEvents
    {
        /// <summary>
        /// Takes no arguments and passes nothing on but the call itself, so handlers learn only
        /// that the event happened.
        /// </summary>
        public void QuitProgram()
        {
            if (m_QuitProgramDelegate != null)
                m_QuitProgramDelegate();
        }

        /// <summary>
        /// Handler stored by add_QuitProgram; remove_QuitProgram finds this helper by comparing
        /// against it with Equals.
        /// </summary>
        public _IMiscControlEvents_QuitProgramEventHandler m_QuitProgramDelegate;

        /// <summary>
        /// Cookie from Advise, handed back to Unadvise by remove_QuitProgram; 0 until
        /// add_QuitProgram stores it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Starts with no cookie and no handler; add_QuitProgram fills both after Advise returns.
        /// </summary>
        internal _IMiscControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_QuitProgramDelegate = null;
        }

    }

    internal sealed partial class _IMiscControlEvents_EventProvider : _IMiscControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Source whose connection point Init looks up for QuitProgram events.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers for QuitProgram handlers, in the order they were added. It is null before the
        /// first add and again after the last remove, and remove_QuitProgram tests for that null
        /// before reading it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and after the last remove; add_QuitProgram uses that null to
        /// decide whether to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other providers, with this interface's own ID; it runs inside
        /// add_QuitProgram's lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Exactly 16 bytes, the length the Guid constructor requires.
            byte[] riidBytes = new byte[16];
            riidBytes[0] = 0x9E;
            riidBytes[1] = 0x6B;
            riidBytes[2] = 0x93;
            riidBytes[3] = 0x8D;
            riidBytes[4] = 0x37;
            riidBytes[5] = 0x64;
            riidBytes[6] = 0xF1;
            riidBytes[7] = 0x45;
            riidBytes[8] = 0x90;
            riidBytes[9] = 0xAF;
            riidBytes[10] = 0x45;
            riidBytes[11] = 0xD1;
            riidBytes[12] = 0xA4;
            riidBytes[13] = 0xF2;
            riidBytes[14] = 0x8E;
            riidBytes[15] = 0x92;
            Guid riid = new Guid(riidBytes);
            // If this throws, m_ConnectionPoint stays null, so the next add_QuitProgram tries the
            // lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            // A new list here also covers the state after the last remove, when remove_QuitProgram
            // had set the old list to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call opens its own connection, even for a handler already added: adding one handler
        /// twice makes the source call it twice per QuitProgram event, and undoing that takes two
        /// removes.
        /// </summary>
        public void add_QuitProgram(_IMiscControlEvents_QuitProgramEventHandler eventSink)
        {
            // Locks on the provider instance, the same lock remove_QuitProgram takes, so adds and
            // removes on one provider run one at a time and the list and connection point change
            // together.
            Monitor.Enter(this);
            try
            {
                // True before the first add and again after the last handler was removed, so this
                // rebuilds the connection in both cases.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _IMiscControlEvents_SinkHelper iMiscControlEvents_SinkHelper = new _IMiscControlEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the cookie and handler are stored; if it throws, the new
                // helper is not added to the list, so there is nothing to undo.
                m_ConnectionPoint.Advise(iMiscControlEvents_SinkHelper, out pdwCookie);
                iMiscControlEvents_SinkHelper.m_dwCookie = pdwCookie;
                // Until this assignment, a QuitProgram call arriving on the new connection finds a
                // null delegate in the helper and is ignored.
                iMiscControlEvents_SinkHelper.m_QuitProgramDelegate = eventSink;
                // Keeping the helper in the list is what lets remove_QuitProgram find its cookie
                // later.
                m_aEventSinkHelpers.Add(iMiscControlEvents_SinkHelper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed add does not leave the
                // provider locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one helper, the first whose handler equals eventSink. Delegate equality
        /// compares target and method, so a new delegate made from the same method and object
        /// matches. A handler that was never added, or a call before any add, changes nothing.
        /// </summary>
        public void remove_QuitProgram(_IMiscControlEvents_QuitProgramEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                // Null before the first add and after the last remove, in which case there is
                // nothing to detach.
                if (m_aEventSinkHelpers != null)
                {
                    // Read before anything is removed, so count <= 1 further down means the
                    // removed helper was the last one. Example: with two handlers added count is
                    // 2, and removing one keeps the connection; removing the second sees count 1
                    // and releases it.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IMiscControlEvents_SinkHelper iMiscControlEvents_SinkHelper = (_IMiscControlEvents_SinkHelper)m_aEventSinkHelpers[num];
                            // The null test passes over helpers that were added with a null
                            // handler, so such a helper is not matched here.
                            if (iMiscControlEvents_SinkHelper.m_QuitProgramDelegate != null && iMiscControlEvents_SinkHelper.m_QuitProgramDelegate.Equals(eventSink))
                            {
                                // The helper leaves the list before Unadvise, and the loop breaks
                                // right after, so the indexes shifted by RemoveAt are not read
                                // again.
                                m_aEventSinkHelpers.RemoveAt(num);
                                // The stored cookie tells the connection point which advise to
                                // end. If Unadvise throws, the helper is already out of the list
                                // and the finally block still releases the lock.
                                m_ConnectionPoint.Unadvise(iMiscControlEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing drops the runtime's reference on the connection
                                    // point. Both fields become null so the next add_QuitProgram
                                    // runs Init and gets a new connection point and list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match; a handler that was added twice needs a
                                // second call.
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source and nothing more; no connection is made until add_QuitProgram.
        /// </summary>
        public _IMiscControlEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            Finalize();
            // Reached only after Finalize returns; if Finalize throws, this line is skipped.
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Once advised, the COM source calls Connect on this object, and the call reaches the single
    /// handler stored by the provider's add_Connect.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ID3HeadsetEvents_SinkHelper : _ID3HeadsetEvents
    {
        /// <summary>
        /// Forwards DevicesNumber and HardwareID unchanged. It does nothing while no handler is set.
        /// </summary>
        public void Connect(uint DevicesNumber, string HardwareID)
        {
            if (m_ConnectDelegate != null)
                m_ConnectDelegate(DevicesNumber, HardwareID);
        }

        /// <summary>
        /// Handler set by add_Connect after Advise returns; remove_Connect finds the helper by
        /// comparing against it.
        /// </summary>
        public _ID3HeadsetEvents_ConnectEventHandler m_ConnectDelegate;

        /// <summary>
        /// Cookie Advise returned for this helper, needed by remove_Connect to unadvise it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Both fields start empty; add_Connect fills them in the order cookie, then handler.
        /// </summary>
        internal _ID3HeadsetEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ConnectDelegate = null;
        }
    }

    internal sealed partial class _ID3HeadsetEvents_EventProvider : _ID3HeadsetEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object; Init asks it for this interface's connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers in add order; remove_Connect scans from index 0, so among equal handlers the
        /// earliest added is removed first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Shared by all helpers of this provider; null means Init has not run yet or the last
        /// helper was removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under add_Connect's lock; a lookup that throws leaves both fields as they were, so
        /// the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The Guid constructor accepts only a 16-byte array.
            byte[] riidBytes = new byte[16];
            riidBytes[0] = 218;
            riidBytes[1] = 207;
            riidBytes[2] = 174;
            riidBytes[3] = 90;
            riidBytes[4] = 168;
            riidBytes[5] = 35;
            riidBytes[6] = 166;
            riidBytes[7] = 72;
            riidBytes[8] = 141;
            riidBytes[9] = 236;
            riidBytes[10] = 225;
            riidBytes[11] = 118;
            riidBytes[12] = 24;
            riidBytes[13] = 219;
            riidBytes[14] = 45;
            riidBytes[15] = 230;
            Guid riid = new Guid(riidBytes);
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one connection per call. The helper is not handed back to the caller, so the
        /// handler itself is the key remove_Connect later matches on.
        /// </summary>
        public void add_Connect(_ID3HeadsetEvents_ConnectEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                // Also true after remove_Connect released the connection, so a handler added after
                // a full removal gets a new connection point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ID3HeadsetEvents_SinkHelper id3HeadsetEvents_SinkHelper = new _ID3HeadsetEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper is not kept, and the finally block still releases
                // the lock.
                m_ConnectionPoint.Advise(id3HeadsetEvents_SinkHelper, out pdwCookie);
                id3HeadsetEvents_SinkHelper.m_dwCookie = pdwCookie;
                // Stored after the cookie; a Connect call arriving in between hits the helper's
                // null check and is dropped.
                id3HeadsetEvents_SinkHelper.m_ConnectDelegate = eventSink;
                m_aEventSinkHelpers.Add(id3HeadsetEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose handler equals eventSink and leaves later duplicates
        /// advised. Nothing happens when the list is null or no handler matches.
        /// </summary>
        public void remove_Connect(_ID3HeadsetEvents_ConnectEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: three helpers and a match at index 1. RemoveAt(1) shifts the third
                    // down, the match's cookie is unadvised, count 3 is above 1 so the connection
                    // stays, and the loop ends.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _ID3HeadsetEvents_SinkHelper id3HeadsetEvents_SinkHelper = (_ID3HeadsetEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (id3HeadsetEvents_SinkHelper.m_ConnectDelegate != null && id3HeadsetEvents_SinkHelper.m_ConnectDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(id3HeadsetEvents_SinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so this holds only when the
                                // removed helper was the last.
                                if (count <= 1)
                                {
                                    // Both fields are cleared together after the release, so
                                    // add_Connect's null test rebuilds them as a pair.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source only; an object without IConnectionPointContainer fails the cast with
        /// InvalidCastException.
        /// </summary>
        public _ID3HeadsetEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// One helper type serves all nine bus driver events. A provider sets just one delegate field
    /// per helper, yet an advised sink receives every event of the interface, so a helper forwards
    /// only the event it was added for. Example: with one Connect and one RecordKey handler added,
    /// a RecordKey event reaches both helpers, and only the second calls a delegate.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IBusDriverEvents_SinkHelper : _IBusDriverEvents
    {
        /// <summary>
        /// Nine handler slots, one per event; a helper made by an add method has exactly one of
        /// them set, or none if the handler passed was null.
        /// </summary>
        public _IBusDriverEvents_ConnectEventHandler m_ConnectDelegate;

        public _IBusDriverEvents_RecordKeyEventHandler m_RecordKeyDelegate;

        public _IBusDriverEvents_MesureKeyEventHandler m_MesureKeyDelegate;

        public _IBusDriverEvents_ActionEventEventHandler m_ActionEventDelegate;

        public _IBusDriverEvents_MesureMouseEventHandler m_MesureMouseDelegate;

        public _IBusDriverEvents_ZBoardKeysetEventHandler m_ZBoardKeysetDelegate;

        public _IBusDriverEvents_BurnProgressEventHandler m_BurnProgressDelegate;

        public _IBusDriverEvents_HIDKeyboardEventHandler m_HIDKeyboardDelegate;

        public _IBusDriverEvents_MesureFreeEventHandler m_MesureFreeDelegate;

        /// <summary>
        /// Cookie from Advise, used by whichever remove method matches this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards ID, IsConnect and Device unchanged. It is dropped on helpers that were added
        /// for another event.
        /// </summary>
        public void Connect(int ID, bool IsConnect, int Device)
        {
            if (m_ConnectDelegate != null)
                m_ConnectDelegate(ID, IsConnect, Device);
        }

        /// <summary>
        /// The key comes as a usage page and usage ID and is forwarded unchanged with the device ID
        /// and press state.
        /// </summary>
        public void RecordKey(uint ID, uint UsagePage, uint UsageID, bool IsPress)
        {
            if (m_RecordKeyDelegate != null)
                m_RecordKeyDelegate(ID, UsagePage, UsageID, IsPress);
        }

        /// <summary>
        /// Same values as RecordKey plus ClickTime, all forwarded unchanged.
        /// </summary>
        public void MesureKey(uint ID, uint UsagePage, uint UsageID, bool IsPress, uint ClickTime)
        {
            if (m_MesureKeyDelegate != null)
                m_MesureKeyDelegate(ID, UsagePage, UsageID, IsPress, ClickTime);
        }

        /// <summary>
        /// EventCode is forwarded without being read or checked here.
        /// </summary>
        public void ActionEvent(uint EventCode)
        {
            if (m_ActionEventDelegate != null)
                m_ActionEventDelegate(EventCode);
        }

        /// <summary>
        /// The three moves are signed and pass through unchanged with the device ID.
        /// </summary>
        public void MesureMouse(uint ID, int MoveX, int MoveY, int MoveW)
        {
            if (m_MesureMouseDelegate != null)
                m_MesureMouseDelegate(ID, MoveX, MoveY, MoveW);
        }

        /// <summary>
        /// Forwards the device ID, keyset ID and cover flag unchanged.
        /// </summary>
        public void ZBoardKeyset(uint ID, uint KeysetID, bool IsCoverInstalled)
        {
            if (m_ZBoardKeysetDelegate != null)
                m_ZBoardKeysetDelegate(ID, KeysetID, IsCoverInstalled);
        }

        /// <summary>
        /// Percent and Status are passed through as received.
        /// </summary>
        public void BurnProgress(uint Percent, uint Status)
        {
            if (m_BurnProgressDelegate != null)
                m_BurnProgressDelegate(Percent, Status);
        }

        /// <summary>
        /// All six values are forwarded unchanged.
        /// </summary>
        public void HIDKeyboard(uint Index, uint MakeCode, uint Flags, uint VKey, uint WindowMessage, uint ExtraInfo)
        {
            if (m_HIDKeyboardDelegate != null)
                m_HIDKeyboardDelegate(Index, MakeCode, Flags, VKey, WindowMessage, ExtraInfo);
        }

        /// <summary>
        /// Forwards the device ID and the four signed moves unchanged.
        /// </summary>
        public void MesureFree(uint ID, int MoveX1, int MoveY1, int MoveX2, int MoveY2)
        {
            if (m_MesureFreeDelegate != null)
                m_MesureFreeDelegate(ID, MoveX1, MoveY1, MoveX2, MoveY2);
        }

        /// <summary>
        /// All nine handlers start null, so the helper drops every call until an add method sets
        /// one.
        /// </summary>
        internal _IBusDriverEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ConnectDelegate = null;
            m_RecordKeyDelegate = null;
            m_MesureKeyDelegate = null;
            m_ActionEventDelegate = null;
            m_MesureMouseDelegate = null;
            m_ZBoardKeysetDelegate = null;
            m_BurnProgressDelegate = null;
            m_HIDKeyboardDelegate = null;
            m_MesureFreeDelegate = null;
        }
    }
    internal sealed partial class _IBusDriverEvents_EventProvider : _IBusDriverEvents_Event, IDisposable
    {
        /// <summary>
        /// Source passed to the constructor; Init queries it whenever a new connection point is
        /// needed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// A single list holds helpers for all nine events, so its size counts handlers across
        /// events, not per event.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// One connection point serves all nine events; a helper advised for MesureMouse also
        /// receives Connect calls, which it drops.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Whichever of the nine add methods finds the connection point null calls this, under that
        /// method's lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // 16 bytes, as the Guid constructor requires.
            byte[] riidBytes = new byte[16];
            riidBytes[0] = 52;
            riidBytes[1] = 247;
            riidBytes[2] = 160;
            riidBytes[3] = 13;
            riidBytes[4] = 181;
            riidBytes[5] = 14;
            riidBytes[6] = 207;
            riidBytes[7] = 77;
            riidBytes[8] = 178;
            riidBytes[9] = 50;
            riidBytes[10] = 142;
            riidBytes[11] = 22;
            riidBytes[12] = 119;
            riidBytes[13] = 185;
            riidBytes[14] = 184;
            riidBytes[15] = 17;
            Guid riid = new Guid(riidBytes);
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            // One list is started no matter which add method led to Init.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The nine add methods differ only in the delegate field they set; they share the list,
        /// connection point and lock, and any of them may be the one that runs Init.
        /// </summary>
        public void add_Connect(_IBusDriverEvents_ConnectEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise comes before the cookie and handler are stored, so a failed Advise adds
                // nothing to the shared list.
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_ConnectDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks only at m_ConnectDelegate, so helpers added for the other eight events are passed
        /// over by its null test.
        /// </summary>
        public void remove_Connect(_IBusDriverEvents_ConnectEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count covers helpers for every event. Example: add a Connect and a MesureKey
                    // handler, count is 2; removing Connect keeps the connection, and the later
                    // MesureKey remove sees count 1 and releases it.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_ConnectDelegate != null && iBusDriverEvents_SinkHelper.m_ConnectDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Reached only when the removed helper was the last of any
                                    // event, so no other handler loses its connection.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Sets m_RecordKeyDelegate on a new helper; that helper forwards RecordKey calls and drops
        /// the other eight.
        /// </summary>
        public void add_RecordKey(_IBusDriverEvents_RecordKeyEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise gives this helper its own cookie even when a RecordKey helper already
                // exists, so the same handler added twice is called twice per key.
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_RecordKeyDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest-added helper whose RecordKey handler equals eventSink; helpers for
        /// other events fail the null test and are skipped.
        /// </summary>
        public void remove_RecordKey(_IBusDriverEvents_RecordKeyEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_RecordKeyDelegate != null && iBusDriverEvents_SinkHelper.m_RecordKeyDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                // Releases only when the shared list held one helper, whichever
                                // event that helper served.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Like add_RecordKey, but the new helper's handler goes in m_MesureKeyDelegate, so it
        /// forwards MesureKey calls with their ClickTime.
        /// </summary>
        public void add_MesureKey(_IBusDriverEvents_MesureKeyEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Runs when no handler for any of the nine events is attached.
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                // Set after Advise; a MesureKey call arriving before this line finds a null
                // delegate and is dropped.
                iBusDriverEvents_SinkHelper.m_MesureKeyDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_MesureKeyDelegate; eventSink null matches nothing, because helpers with a
        /// null handler fail the first test.
        /// </summary>
        public void remove_MesureKey(_IBusDriverEvents_MesureKeyEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_MesureKeyDelegate != null && iBusDriverEvents_SinkHelper.m_MesureKeyDelegate.Equals(eventSink))
                            {
                                // Removal happens before Unadvise; if Unadvise throws, the helper
                                // is already out of the list and the lock is still released.
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a helper whose m_ActionEventDelegate receives each EventCode the source sends.
        /// </summary>
        public void add_ActionEvent(_IBusDriverEvents_ActionEventEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                // A second ActionEvent handler gets a second cookie, so the source calls the two
                // helpers separately.
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_ActionEventDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose ActionEvent handler equals eventSink; a null list or no
        /// match leaves everything unchanged.
        /// </summary>
        public void remove_ActionEvent(_IBusDriverEvents_ActionEventEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_ActionEventDelegate != null && iBusDriverEvents_SinkHelper.m_ActionEventDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // After release both fields are null, so an add for any of the
                                    // nine events starts over with Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a helper whose m_MesureMouseDelegate receives the signed moves, so MesureMouse
        /// handlers can be added and removed apart from the other events.
        /// </summary>
        public void add_MesureMouse(_IBusDriverEvents_MesureMouseEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_MesureMouseDelegate = eventSink;
                // The list keeps the helper and its cookie reachable until remove_MesureMouse
                // unadvises it.
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans from index 0 and ends at the first MesureMouse match, leaving any later duplicate
        /// advised.
        /// </summary>
        public void remove_MesureMouse(_IBusDriverEvents_MesureMouseEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: one MesureMouse and one HIDKeyboard handler give count 2, so
                    // removing the mouse handler keeps the shared connection for the keyboard one.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_MesureMouseDelegate != null && iBusDriverEvents_SinkHelper.m_MesureMouseDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a helper whose m_ZBoardKeysetDelegate receives the keyset ID and cover flag.
        /// </summary>
        public void add_ZBoardKeyset(_IBusDriverEvents_ZBoardKeysetEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                // Null after the last remove of any event, so this add may rebuild the connection
                // that another event's remove released.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_ZBoardKeysetDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_ZBoardKeysetDelegate using delegate Equals; a different delegate for the
        /// same method and object still matches.
        /// </summary>
        public void remove_ZBoardKeyset(_IBusDriverEvents_ZBoardKeysetEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_ZBoardKeysetDelegate != null && iBusDriverEvents_SinkHelper.m_ZBoardKeysetDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releases the runtime's reference and clears both fields in
                                    // one step under the lock.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a helper whose m_BurnProgressDelegate receives Percent and Status as sent.
        /// </summary>
        public void add_BurnProgress(_IBusDriverEvents_BurnProgressEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                // Each BurnProgress handler gets its own advise, so two handlers both receive
                // every progress call.
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_BurnProgressDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one BurnProgress helper; if the same handler was added twice, the second stays
        /// advised until another call.
        /// </summary>
        public void remove_BurnProgress(_IBusDriverEvents_BurnProgressEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Read once before the loop; the loop stops right after its single removal, so
                    // the count going stale is harmless.
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_BurnProgressDelegate != null && iBusDriverEvents_SinkHelper.m_BurnProgressDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a helper whose m_HIDKeyboardDelegate receives all six keyboard values unchanged.
        /// </summary>
        public void add_HIDKeyboard(_IBusDriverEvents_HIDKeyboardEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                // Set after the cookie; a HIDKeyboard call arriving before this finds a null
                // handler and is dropped.
                iBusDriverEvents_SinkHelper.m_HIDKeyboardDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose HIDKeyboard handler equals eventSink; helpers for other
        /// events are skipped by the null test.
        /// </summary>
        public void remove_HIDKeyboard(_IBusDriverEvents_HIDKeyboardEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_HIDKeyboardDelegate != null && iBusDriverEvents_SinkHelper.m_HIDKeyboardDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                // count is the size before removal, so this triggers only when the
                                // keyboard helper was the last helper of any event.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a helper whose m_MesureFreeDelegate receives the device ID and four signed moves.
        /// </summary>
        public void add_MesureFree(_IBusDriverEvents_MesureFreeEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = new _IBusDriverEvents_SinkHelper();
                int pdwCookie = 0;
                // Each add makes its own connection even when the same MesureFree handler was
                // already added.
                m_ConnectionPoint.Advise(iBusDriverEvents_SinkHelper, out pdwCookie);
                iBusDriverEvents_SinkHelper.m_dwCookie = pdwCookie;
                iBusDriverEvents_SinkHelper.m_MesureFreeDelegate = eventSink;
                m_aEventSinkHelpers.Add(iBusDriverEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_MesureFreeDelegate and stops at the first hit; nothing changes when the
        /// list is null or no handler matches.
        /// </summary>
        public void remove_MesureFree(_IBusDriverEvents_MesureFreeEventHandler eventSink)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int num = 0;
                    if (num < count)
                    {
                        do
                        {
                            _IBusDriverEvents_SinkHelper iBusDriverEvents_SinkHelper = (_IBusDriverEvents_SinkHelper)m_aEventSinkHelpers[num];
                            if (iBusDriverEvents_SinkHelper.m_MesureFreeDelegate != null && iBusDriverEvents_SinkHelper.m_MesureFreeDelegate.Equals(eventSink))
                            {
                                m_aEventSinkHelpers.RemoveAt(num);
                                m_ConnectionPoint.Unadvise(iBusDriverEvents_SinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Runs only when this MesureFree helper was the sole helper
                                    // left; the next add of any event then runs Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            num++;
                        }
                        while (num < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source only; the cast throws InvalidCastException if it lacks
        /// IConnectionPointContainer, and nothing is advised until an add call.
        /// </summary>
        public _IBusDriverEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Finalize, which detaches every helper. Finalize is a plain method here, so the
        /// garbage collector never runs it and Dispose is its only caller.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            // Reached only after Finalize returns normally.
            GC.SuppressFinalize(this);
        }
    }

}
