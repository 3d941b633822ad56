/*
 * Declares the COM interface the program calls to drive a headset component. It covers opening and
 * closing it, setting the LED color, blink timing, display and fade modes, and equalizer values,
 * with a separate call for sending the equalizer to the device. The runtime forwards each call to
 * the COM object behind it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaltaLia
{
    [Guid("7B817A4F-58F3-47D4-80A8-D7AA11360AB9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ID3Headset
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void D3HOpen();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void D3HClose();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLedColor([In] uint Red, [In] uint Green, [In] uint Blue);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLedBlinkingDelay([In] uint Delay, [In] uint DutyCyclePercent);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEqualizer([In] uint BandIndex, [In] uint Frequency, [In] int Power);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetEqualizer();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendEqualizerToDevice();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLedMode([In] bool IsShowAudio);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void SetLedFadeMode([In] FadeModes FadeMode);
    }
}
