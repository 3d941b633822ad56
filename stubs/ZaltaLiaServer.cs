// A stand-in for the ZaltaLia driver's COM server as an event source, for machines without it
// (and without COM). It keeps the connection points that the library's event providers advise
// their sink helpers on, fires events at those sinks, and plays the runtime's part of creating the
// provider that an _Event interface names. It drives no device.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ZaltaLia.Stubs
{
    public class ZaltaLiaServer : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> connectionPoints = new Dictionary<Guid, ConnectionPoint>();

        private readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>
        /// The provider that T's ComEventInterface names, created over this server the first time
        /// and the same one after.
        /// </summary>
        public T Events<T>()
        {
            if (!providers.TryGetValue(typeof(T), out object provider))
            {
                Type providerType = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(providerType, this);
                providers.Add(typeof(T), provider);
            }
            return (T)provider;
        }

        /// <summary>
        /// Fires an event: calls call on each sink advised for TSink, in the order they were advised.
        /// </summary>
        public void Raise<TSink>(Action<TSink> call)
        {
            if (connectionPoints.TryGetValue(typeof(TSink).GUID, out ConnectionPoint connectionPoint))
            {
                foreach (object sink in new List<object>(connectionPoint.Sinks.Values))
                {
                    call((TSink)sink);
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!connectionPoints.TryGetValue(riid, out ConnectionPoint connectionPoint))
            {
                connectionPoint = new ConnectionPoint();
                connectionPoints.Add(riid, connectionPoint);
            }
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private class ConnectionPoint : IConnectionPoint
        {
            // Cookies only grow, so the sorted order is the order of Advise.
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                {
                    throw new COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
