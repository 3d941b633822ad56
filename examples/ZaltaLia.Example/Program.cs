/*
 * Parses two integers from the command line, subscribes a console handler to the bus driver's
 * Connect event, raises that event once with those integers, then disposes the event object.
 */
using System;
using ZaltaLia.Stubs;

namespace ZaltaLia.Example
{
    // Takes the bus driver's Connect event from the stand-in server in stubs/ and has it raise one.
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int id) || !int.TryParse(args[1], out int device))
            {
                Console.Error.WriteLine("usage: ZaltaLia.Example <device number> <device model number>");
                return 2;
            }

            ZaltaLiaServer server = new ZaltaLiaServer();
            _IBusDriverEvents_Event events = server.Events<_IBusDriverEvents_Event>();
            // Device arrives as a plain int and is cast to DeviceModels for printing, so a number
            // with no named member prints as digits.
            events.Connect += (ID, IsConnect, Device) => Console.WriteLine($"Device {ID} connected: {(DeviceModels)Device}");
            server.Raise<_IBusDriverEvents>(sink => sink.Connect(id, true, device));
            ((IDisposable)events).Dispose();
            return 0;
        }
    }
}
