/*
 * Checks the event providers against ZaltaLiaServer. Each test takes a provider from
 * server.Events, adds handlers, then has server.Raise call the source interface on whatever sinks
 * are advised under that interface's GUID. Handlers append formatted lines to one list, and each
 * test compares that list with the expected order. A line only appears if adding a handler left a
 * sink on the server's connection point that forwards the call to that handler.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ZaltaLia.Stubs;

namespace ZaltaLia.Tests
{
    // Each test takes its events from the provider that the stand-in server creates, as the runtime
    // does for a COM object, and has the server fire them at the advised sink helpers.
    public class EventProviderTests
    {
        /// <summary>
        /// xUnit makes a new class instance per test, so connection points and cached providers
        /// never carry over between tests.
        /// </summary>
        private readonly ZaltaLiaServer server = new ZaltaLiaServer();

        /// <summary>
        /// The whole list is compared in order, so a missing, extra or reordered call fails the
        /// test.
        /// </summary>
        private readonly List<string> calls = new List<string>();

        [Fact]
        public void EachBusDriverEventReachesItsOwnHandlerWithItsValues()
        {
            _IBusDriverEvents_Event events = server.Events<_IBusDriverEvents_Event>();
            // Casting c to DeviceModels makes the line show the enum name, so the 9 raised below
            // must read as ModelKana.
            events.Connect += (a, b, c) => calls.Add($"Connect {a} {b} {(DeviceModels)c}");
            events.RecordKey += (a, b, c, d) => calls.Add($"RecordKey {a} {b} {c} {d}");
            events.MesureKey += (a, b, c, d, e) => calls.Add($"MesureKey {a} {b} {c} {d} {e}");
            events.ActionEvent += a => calls.Add($"ActionEvent {a}");
            events.MesureMouse += (a, b, c, d) => calls.Add($"MesureMouse {a} {b} {c} {d}");
            events.ZBoardKeyset += (a, b, c) => calls.Add($"ZBoardKeyset {a} {b} {c}");
            events.BurnProgress += (a, b) => calls.Add($"BurnProgress {a} {b}");
            events.HIDKeyboard += (a, b, c, d, e, f) => calls.Add($"HIDKeyboard {a} {b} {c} {d} {e} {f}");
            events.MesureFree += (a, b, c, d, e) => calls.Add($"MesureFree {a} {b} {c} {d} {e}");

            // Raise does nothing when no connection point exists for _IBusDriverEvents' GUID, so
            // each expected line shows the handler's sink was advised under that GUID.
            server.Raise<_IBusDriverEvents>(sink => sink.Connect(-1, true, 9));
            server.Raise<_IBusDriverEvents>(sink => sink.RecordKey(2, 7, 4, false));
            // 4000000000 does not fit in an int, so this checks that the wide value reaches the
            // handler without truncation.
            server.Raise<_IBusDriverEvents>(sink => sink.MesureKey(3, 12, 5, true, 4000000000));
            server.Raise<_IBusDriverEvents>(sink => sink.ActionEvent(44));
            // Negative arguments check that signs survive the trip from sink to handler.
            server.Raise<_IBusDriverEvents>(sink => sink.MesureMouse(5, -6, 7, -8));
            server.Raise<_IBusDriverEvents>(sink => sink.ZBoardKeyset(6, 9, true));
            server.Raise<_IBusDriverEvents>(sink => sink.BurnProgress(70, 3));
            server.Raise<_IBusDriverEvents>(sink => sink.HIDKeyboard(8, 30, 1, 65, 256, 9));
            server.Raise<_IBusDriverEvents>(sink => sink.MesureFree(9, -10, 11, -12, 13));

            // Raise runs the handlers synchronously, so the list order matches the order of the
            // Raise calls.
            Assert.Equal(new[]
            {
                "Connect -1 True ModelKana",
                "RecordKey 2 7 4 False",
                "MesureKey 3 12 5 True 4000000000",
                "ActionEvent 44",
                "MesureMouse 5 -6 7 -8",
                "ZBoardKeyset 6 9 True",
                "BurnProgress 70 3",
                "HIDKeyboard 8 30 1 65 256 9",
                "MesureFree 9 -10 11 -12 13",
            }, calls);
        }

        [Fact]
        public void HeadsetConnectGetsDevicesNumberAndHardwareId()
        {
            // The string argument must reach the handler unchanged, alongside the number.
            server.Events<_ID3HeadsetEvents_Event>().Connect += (number, hardwareID) => calls.Add($"{number} {hardwareID}");

            server.Raise<_ID3HeadsetEvents>(sink => sink.Connect(2, "HW-0042"));

            Assert.Equal(new[] { "2 HW-0042" }, calls);
        }

        [Fact]
        public void QuitProgramReachesItsHandler()
        {
            server.Events<_IMiscControlEvents_Event>().QuitProgram += () => calls.Add("QuitProgram");

            server.Raise<_IMiscControlEvents>(sink => sink.QuitProgram());

            Assert.Equal(new[] { "QuitProgram" }, calls);
        }

        [Fact]
        public void RemovingAHandlerStopsOnlyThatHandler()
        {
            _IBusDriverEvents_Event events = server.Events<_IBusDriverEvents_Event>();
            // These are two distinct delegates of one handler type, so removing one must leave the
            // other attached.
            _IBusDriverEvents_ActionEventEventHandler first = code => calls.Add($"first {code}");
            _IBusDriverEvents_ActionEventEventHandler second = code => calls.Add($"second {code}");

            // Removing a handler before any add must not throw and must not stop later adds from
            // working.
            events.ActionEvent -= first;
            events.ActionEvent += first;
            events.ActionEvent += second;
            // A new lambda is a different delegate from every added one, so this removal matches
            // nothing.
            events.ActionEvent -= code => calls.Add($"never added {code}");
            // Both handlers run, first before second, matching the order they were added.
            server.Raise<_IBusDriverEvents>(sink => sink.ActionEvent(1));
            // Only second remains after this, so event 2 yields just "second 2".
            events.ActionEvent -= first;
            server.Raise<_IBusDriverEvents>(sink => sink.ActionEvent(2));

            Assert.Equal(new[] { "first 1", "second 1", "second 2" }, calls);
        }

        [Fact]
        public void DisposingAProviderDetachesEveryHandler()
        {
            _IBusDriverEvents_Event events = server.Events<_IBusDriverEvents_Event>();
            events.Connect += (id, isConnect, device) => calls.Add("Connect");
            events.BurnProgress += (percent, status) => calls.Add("BurnProgress");

            ((IDisposable)events).Dispose();
            // After Dispose, neither event reaches its handler, although the two handlers were
            // added to different events.
            server.Raise<_IBusDriverEvents>(sink => sink.Connect(1, true, 2));
            server.Raise<_IBusDriverEvents>(sink => sink.BurnProgress(50, 0));
            Assert.Empty(calls);

            // The provider opens its connection point again for the next handler.
            events.Connect += (id, isConnect, device) => calls.Add("Connect again");
            // Only the handler added after Dispose runs, so the earlier Connect handler stays
            // detached.
            server.Raise<_IBusDriverEvents>(sink => sink.Connect(1, true, 2));
            Assert.Equal(new[] { "Connect again" }, calls);
        }
    }
}
