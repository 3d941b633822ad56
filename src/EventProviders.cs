/*
 * Supplies the detach step that Dispose reaches, and the += and -= entry points, for four COM
 * event providers. Each provider's Finalize passes itself as the lock, its connection-point and
 * helper-list fields by ref, and a lambda that reads a helper's cookie to one generic routine. The
 * lambda is needed because the four helper types share no base type holding m_dwCookie.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ZaltaLia
{
    /// <summary>
    /// The finalization that the four event providers share: each one's Finalize, which Dispose
    /// runs, hands its fields to Detach.
    /// </summary>
    internal static class EventProviderFinalizer
    {
        /// <summary>
        /// Under the provider's lock, the one that its add and remove take: when a connection point
        /// is open, Unadvises every helper in the list by its cookie, sets both fields to null and
        /// releases the connection point. It is finalization, so no error gets out of it.
        /// </summary>
        internal static void Detach<THelper>(object provider, ref IConnectionPoint connectionPoint, ref ArrayList sinkHelpers, Func<THelper, int> cookie)
        {
            // Entering before the null check makes a Dispose that overlaps an add or remove wait
            // until that call has finished changing the fields.
            Monitor.Enter(provider);
            try
            {
                // Init sets both fields and remove and Detach clear both, so the list is non-null
                // whenever this branch runs.
                if (connectionPoint != null)
                {
                    // The local copy keeps the reference for the release after the field is
                    // cleared.
                    IConnectionPoint pCP = connectionPoint;
                    // An exception from one Unadvise jumps to the empty catch, so helpers after it
                    // stay advised and both fields keep their values.
                    foreach (THelper helper in sinkHelpers)
                    {
                        pCP.Unadvise(cookie(helper));
                    }
                    // Clearing the fields makes a later add on the same provider find no
                    // connection point and run Init again.
                    connectionPoint = null;
                    sinkHelpers = null;
                    Marshal.ReleaseComObject(pCP);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(provider);
            }
        }
    }

    internal sealed partial class _ISenseiMouseEvents_EventProvider
    {
        private void Finalize()
        {
            // The lambda reads the cookie that add stored on each helper when it was advised.
            EventProviderFinalizer.Detach(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (_ISenseiMouseEvents_SinkHelper helper) => helper.m_dwCookie);
        }
    }

    internal sealed partial class _IMiscControlEvents_EventProvider
    {
        /// <summary>
        /// Because the implementation is explicit, += and -= written against
        /// _IMiscControlEvents_Event reach add_QuitProgram and remove_QuitProgram and take their
        /// lock.
        /// </summary>
        event _IMiscControlEvents_QuitProgramEventHandler _IMiscControlEvents_Event.QuitProgram
        {
            add { add_QuitProgram(value); }
            remove { remove_QuitProgram(value); }
        }

        private void Finalize()
        {
            EventProviderFinalizer.Detach(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (_IMiscControlEvents_SinkHelper helper) => helper.m_dwCookie);
        }
    }

    internal sealed partial class _ID3HeadsetEvents_EventProvider
    {
        event _ID3HeadsetEvents_ConnectEventHandler _ID3HeadsetEvents_Event.Connect
        {
            add { add_Connect(value); }
            remove { remove_Connect(value); }
        }

        private void Finalize()
        {
            EventProviderFinalizer.Detach(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (_ID3HeadsetEvents_SinkHelper helper) => helper.m_dwCookie);
        }
    }

    internal sealed partial class _IBusDriverEvents_EventProvider
    {
        /// <summary>
        /// All nine bus-driver events below forward the same way, and their add_ and remove_
        /// methods share one helper list and one connection point.
        /// </summary>
        event _IBusDriverEvents_ConnectEventHandler _IBusDriverEvents_Event.Connect
        {
            add { add_Connect(value); }
            remove { remove_Connect(value); }
        }

        event _IBusDriverEvents_RecordKeyEventHandler _IBusDriverEvents_Event.RecordKey
        {
            add { add_RecordKey(value); }
            remove { remove_RecordKey(value); }
        }

        event _IBusDriverEvents_MesureKeyEventHandler _IBusDriverEvents_Event.MesureKey
        {
            add { add_MesureKey(value); }
            remove { remove_MesureKey(value); }
        }

        event _IBusDriverEvents_ActionEventEventHandler _IBusDriverEvents_Event.ActionEvent
        {
            add { add_ActionEvent(value); }
            remove { remove_ActionEvent(value); }
        }

        event _IBusDriverEvents_MesureMouseEventHandler _IBusDriverEvents_Event.MesureMouse
        {
            add { add_MesureMouse(value); }
            remove { remove_MesureMouse(value); }
        }

        event _IBusDriverEvents_ZBoardKeysetEventHandler _IBusDriverEvents_Event.ZBoardKeyset
        {
            add { add_ZBoardKeyset(value); }
            remove { remove_ZBoardKeyset(value); }
        }

        event _IBusDriverEvents_BurnProgressEventHandler _IBusDriverEvents_Event.BurnProgress
        {
            add { add_BurnProgress(value); }
            remove { remove_BurnProgress(value); }
        }

        event _IBusDriverEvents_HIDKeyboardEventHandler _IBusDriverEvents_Event.HIDKeyboard
        {
            add { add_HIDKeyboard(value); }
            remove { remove_HIDKeyboard(value); }
        }

        event _IBusDriverEvents_MesureFreeEventHandler _IBusDriverEvents_Event.MesureFree
        {
            add { add_MesureFree(value); }
            remove { remove_MesureFree(value); }
        }

        private void Finalize()
        {
            EventProviderFinalizer.Detach(this, ref m_ConnectionPoint, ref m_aEventSinkHelpers, (_IBusDriverEvents_SinkHelper helper) => helper.m_dwCookie);
        }
    }
}
