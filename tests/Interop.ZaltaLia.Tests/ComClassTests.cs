using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace ZaltaLia.Tests
{
    public class ComClassTests
    {
        // Creating a COM class needs Windows with the driver server, so this checks what the
        // runtime reads there: new BusDriver() creates BusDriverClass through CoClass, and a handler
        // added to an _Event interface gets the provider that ComEventInterface names.
        [Fact]
        public void CoClassesAndEventInterfacesNameWhatTheRuntimeCreates()
        {
            foreach (Type[] t in new[]
            {
                new[] { typeof(BusDriver), typeof(BusDriverClass), typeof(IBusDriver) },
                new[] { typeof(SenseiMouse), typeof(SenseiMouseClass), typeof(ISenseiMouse) },
                new[] { typeof(D3Headset), typeof(D3HeadsetClass), typeof(ID3Headset) },
            })
            {
                Assert.True(t[0].IsImport);
                Assert.Equal(t[1], t[0].GetCustomAttribute<CoClassAttribute>().CoClass);
                Assert.Equal(t[2].GUID, t[0].GUID);
                Assert.True(t[0].IsAssignableFrom(t[1]));
            }

            foreach (Type[] t in new[]
            {
                new[] { typeof(_IBusDriverEvents_Event), typeof(_IBusDriverEvents) },
                new[] { typeof(_ID3HeadsetEvents_Event), typeof(_ID3HeadsetEvents) },
                new[] { typeof(_IMiscControlEvents_Event), typeof(_IMiscControlEvents) },
                new[] { typeof(_ISenseiMouseEvents_Event), typeof(_ISenseiMouseEvents) },
            })
            {
                ComEventInterfaceAttribute attribute = t[0].GetCustomAttribute<ComEventInterfaceAttribute>();
                Assert.Equal(t[1], attribute.SourceInterface);
                Assert.Equal("ZaltaLia." + t[1].Name + "_EventProvider", attribute.EventProvider.FullName);
                Assert.True(t[0].IsAssignableFrom(attribute.EventProvider));
            }
        }
    }
}
