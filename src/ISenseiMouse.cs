/*
 * Declares the dual COM interface for configuring a mouse component. It opens the component by
 * product id, reads and writes numbered profiles, and switches driver control. It also gets and
 * sets four RGB colors, button mappings, macros and macro events. Getters hand back values through
 * out parameters, and each has a setter taking the same fields in the same order, so values read
 * can be written back unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    /// <summary>
    /// IID of the COM interface; it must match the one the component implements or casting the
    /// object to this interface fails.
    /// </summary>
    [Guid("939A6A3F-4B0D-4DB3-8B05-2FFFACFB0AE3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ISenseiMouse
    {
        /// <summary>
        /// DispIds skip 5 through 15 and 24; they must stay as the component defines them because
        /// late-bound calls are routed by number.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2Open([In] uint ProductId);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2Close();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2ReadProfile([In] uint ProfileNumber);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2WriteProfile([In] uint ProfileNumber);

        /// <summary>
        /// Each color group comes back as three separate uint out values, one call per group.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2GetColorWheel(out uint Red, out uint Green, out uint Blue);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2SetColorWheel([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2GetColorLogo(out uint Red, out uint Green, out uint Blue);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2SetColorLogo([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2GetColorDPIHigh(out uint Red, out uint Green, out uint Blue);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2SetColorDPIHigh([In] uint Red, [In] uint Green, [In] uint Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void X2GetColorDPILow(out uint Red, out uint Green, out uint Blue);

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void X2SetColorDPILow([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetButtonMapping([In] uint ButtonIndex, out uint Function, out uint Mapping, out uint MacroAddress, out uint EventNumber, out uint DebounceCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void SetButtonMapping([In] uint ButtonIndex, [In] uint Function, [In] uint Mapping, [In] uint MacroAddress, [In] uint EventNumber, [In] uint DebounceCount);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMacro([In] uint MacroIndex, out uint EventCounts, out uint Address, out uint LoopCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void SetMacro([In] uint MacroIndex, [In] uint EventCounts, [In] uint Address, [In] uint LoopCount);

        /// <summary>
        /// Events are addressed by both macro index and event index, so reading a macro's events
        /// takes one call per EventIndex.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMacroEvent([In] uint MacroIndex, [In] uint EventIndex, out uint EventType, out uint Action, out uint Make, out uint Delay);

        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMacroEvent([In] uint MacroIndex, [In] uint EventIndex, [In] uint EventType, [In] uint Action, [In] uint Make, [In] uint Delay);

        /// <summary>
        /// With the COM interop default, this bool is marshaled as a VARIANT_BOOL, not a 4-byte
        /// Win32 BOOL.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDriverControlMode([In] bool IsDriverControl);
    }
}
