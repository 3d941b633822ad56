/*
 * Binds the mouse COM class to managed code, so that new SenseiMouseClass() creates the registered
 * COM object and each method call is forwarded to it. The methods have no managed body; the
 * runtime routes every call through the interface the class implements. The event interface named
 * in ComSourceInterfaces lets managed handlers subscribe to the object's notifications.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    /// <summary>
    /// CLSID used at construction; it must match the registered class or creating the object fails.
    /// </summary>
    [Guid("EF061FE8-3EF7-4BDB-B31D-3F126028BE5C")]
    [ComSourceInterfaces("ZaltaLia._ISenseiMouseEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class SenseiMouseClass : ISenseiMouse, SenseiMouse, _ISenseiMouseEvents_Event
    {
        /// <summary>
        /// Each DispId here equals the one on ISenseiMouse for the same method, so late-bound and
        /// interface calls reach the same member; keep them paired.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2Open([In] uint ProductId);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2Close();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2ReadProfile([In] uint ProfileNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void X2WriteProfile([In] uint ProfileNumber);

        /// <summary>
        /// Out parameters are filled by the COM object, so the caller's variables need no initial
        /// value.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2GetColorWheel(out uint Red, out uint Green, out uint Blue);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2SetColorWheel([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2GetColorLogo(out uint Red, out uint Green, out uint Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void X2SetColorLogo([In] uint Red, [In] uint Green, [In] uint Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void X2GetColorDPIHigh(out uint Red, out uint Green, out uint Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void X2SetColorDPIHigh([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2GetColorDPILow(out uint Red, out uint Green, out uint Blue);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void X2SetColorDPILow([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetButtonMapping([In] uint ButtonIndex, out uint Function, out uint Mapping, out uint MacroAddress, out uint EventNumber, out uint DebounceCount);

        /// <summary>
        /// Takes the same five values GetButtonMapping returns, in the same order.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetButtonMapping([In] uint ButtonIndex, [In] uint Function, [In] uint Mapping, [In] uint MacroAddress, [In] uint EventNumber, [In] uint DebounceCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void GetMacro([In] uint MacroIndex, out uint EventCounts, out uint Address, out uint LoopCount);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMacro([In] uint MacroIndex, [In] uint EventCounts, [In] uint Address, [In] uint LoopCount);

        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMacroEvent([In] uint MacroIndex, [In] uint EventIndex, out uint EventType, out uint Action, out uint Make, out uint Delay);

        /// <summary>
        /// Like GetMacroEvent, it addresses one event by macro index and event index, followed by
        /// that event's four fields.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMacroEvent([In] uint MacroIndex, [In] uint EventIndex, [In] uint EventType, [In] uint Action, [In] uint Make, [In] uint Delay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void SetDriverControlMode([In] bool IsDriverControl);
    }
}
