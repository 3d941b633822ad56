#pragma warning disable 1591

namespace ZaltaLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM clients reach these members only through the
    /// interfaces the class implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_ID3HeadsetEvents))]
    [Guid("C8660A36-13DE-41F7-8AB4-BE94AE00CBC3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class D3HeadsetClass : ID3Headset, D3Headset, _ID3HeadsetEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public extern virtual void D3HOpen();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void D3HClose();
        
        /// <summary>
        /// Each colour channel is passed as its own uint, and no range is checked on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public extern virtual void SetLedColor([In()] uint Red, [In()] uint Green, [In()] uint Blue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public extern virtual void SetLedBlinkingDelay([In()] uint Delay, [In()] uint DutyCyclePercent);
        
        /// <summary>
        /// Power is the only signed argument here, so a band can be given a negative value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public extern virtual void SetEqualizer([In()] uint BandIndex, [In()] uint Frequency, [In()] int Power);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public extern virtual void ResetEqualizer();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public extern virtual void SendEqualizerToDevice();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public extern virtual void SetLedMode([In()] bool IsShowAudio);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public extern virtual void SetLedFadeMode([In()] FadeModes FadeMode);
        
        // Events
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual event _ID3HeadsetEvents_ConnectEventHandler Connect;
    }
}

#pragma warning restore 1591
