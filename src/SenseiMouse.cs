/*
 * Declares the COM-imported SenseiMouse interface, which `new` creates as SenseiMouseClass through
 * CoClass.
 */
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("939A6A3F-4B0D-4DB3-8B05-2FFFACFB0AE3")]
    [CoClass(typeof(SenseiMouseClass))]
    [ComImport]
    public interface SenseiMouse : ISenseiMouse, _ISenseiMouseEvents_Event
    {
    }
}
