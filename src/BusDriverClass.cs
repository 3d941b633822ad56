/*
 * Declares the managed face of one COM class whose methods and events are all extern: no member
 * has a body here, and the runtime forwards each call to the COM object behind the instance. The
 * class implements IBusDriver for calls, _IBusDriverEvents_Event for the nine events, and
 * BusDriver, which joins the two. Methods pass device IDs, layers and usage page and usage ID
 * pairs as uint. Results come back as return values or out parameters, and opaque data travels as
 * VARIANTs and SAFEARRAYs. The nine events have the same signatures as the sink methods of
 * _IBusDriverEvents_SinkHelper.
 */
namespace ZaltaLia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class as creatable. ClassInterface None stops COM from seeing a
    /// generated class interface, so only the listed interfaces are exposed. ComSourceInterfaces
    /// names the event interface by its full type name, in a list separated by null characters and
    /// ended by a double null. Renaming _IBusDriverEvents or its namespace therefore means changing
    /// this string too. The Guid is the class ID used when an instance is created.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("56B9AC5C-490A-4AF6-9FA3-EC45D5E09A15"), ComSourceInterfaces("ZaltaLia._IBusDriverEvents\0\0")]
    public class BusDriverClass : IBusDriver, BusDriver, _IBusDriverEvents_Event
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no IL body, and the runtime
        /// supplies one that calls through to the COM object. Every member below carries the same
        /// pair of settings. DispId records the automation member ID, here 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Open();
        /// <summary>
        /// Like Open, it takes nothing and returns nothing. As with every method here, a failing
        /// HRESULT from the object surfaces as an exception.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Close();
        /// <summary>
        /// ActionListCreate and the ActionListAdd methods pass no handle. ActionListClose returns a
        /// uint, and ActionListExecute and ActionListDelete take a uint back as Handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void ActionListCreate();
        /// <summary>
        /// UsagePage and UsageID are uint. LinkWithNext is a bool, which COM interop passes as a
        /// VARIANT_BOOL with true as -1 and false as 0, as it does for every bool parameter here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void ActionListAddPress([In] uint UsagePage, [In] uint UsageID, [In] bool LinkWithNext);
        /// <summary>
        /// Takes the same three arguments, in the same order, as ActionListAddPress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void ActionListAddRelease([In] uint UsagePage, [In] uint UsageID, [In] bool LinkWithNext);
        /// <summary>
        /// The uint comes from the COM method's retval. A failure turns into an exception, so
        /// getting a value back means the call succeeded.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint ActionListClose();
        /// <summary>
        /// Handle has the same uint type that ActionListClose returns, and SetDeviceEntry also ends
        /// with a Handle of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void ActionListExecute([In] uint Handle);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListDelete([In] uint Handle);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListAddDelay([In] uint Delay);
        /// <summary>
        /// EventCode is a uint, the same type that the ActionEvent event reports as its EventCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void ActionListAddEvent([In] uint EventCode, [In] bool LinkWithNext);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListAddRepeat();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListAddStopRepeat();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListAddSpecial([In] uint SpecialID, [In] uint ValueA, [In] uint ValueB);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListReset();
        /// <summary>
        /// The returned BSTR is converted to a managed string, and a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHardwareID([In] uint ID);
        /// <summary>
        /// DispId(0x10) is 16, the next ID after 15. From here most IDs are written in hex but some
        /// in decimal, such as 20 for 0x14 and 30 for 0x1e. ID, Layer, UsagePage, UsageID and
        /// IsPress lead, in this order, in every SetDeviceEntry method and in ClearDeviceEntry.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDeviceEntry([In] uint ID, [In] uint Layer, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] uint Handle);
        /// <summary>
        /// After the shared five parameters, the Target parameters repeat the usage page, usage ID
        /// and press flag as a second set.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDeviceEntryDirect([In] uint ID, [In] uint Layer, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] uint TargetUsagePage, [In] uint TargetUsageID, [In] bool TargetIsPress);
        /// <summary>
        /// Ends with TargetLayer, a uint of the same type as Layer and as the Layer that
        /// SetCurrentLayer takes.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDeviceEntrySetLayer([In] uint ID, [In] uint Layer, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] uint TargetLayer);
        /// <summary>
        /// Returns a uint, and GetDeviceID takes a uint Index. EnumerateHIDDevices pairs the same
        /// way with GetHIDDeviceType and GetHIDDeviceName.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint EnumerateDevices();
        /// <summary>
        /// DispId(20) is 0x14, so the run 0x13, 20, 0x15 has no gap.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetDeviceID([In] uint Index);
        /// <summary>
        /// Takes only the five leading parameters of the SetDeviceEntry methods, with no target or
        /// handle.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearDeviceEntry([In] uint ID, [In] uint Layer, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern void SetCurrentLayer([In] uint ID, [In] uint Layer);
        /// <summary>
        /// Returns a uint, the type that SetCurrentLayer takes as Layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern uint GetCurrentLayer([In] uint ID);
        /// <summary>
        /// SetRecordMode, SetMesureMode, SetZBoardMode, SetZBoardModeSync and SetListenMode each
        /// take an ID and a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void SetRecordMode([In] uint ID, [In] bool IsRecordMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void SetMesureMode([In] uint ID, [In] bool IsMesureMode);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetZBoardMode([In] uint ID, [In] bool IsZboardMode);
        /// <summary>
        /// MoveValue is a signed int, unlike the uint MoveAxis, so negative values pass through
        /// unchanged.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ActionListAddMouseMovment([In] uint MoveAxis, [In] int MoveValue, [In] bool LinkWithNext);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWOWBackColor([In] uint ID, [In] uint Red, [In] uint Green, [In] uint Blue);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWOWLightIntensity([In] uint ID, [In] uint LightIntensity);
        /// <summary>
        /// DispId(30) is 0x1e, which sits between 0x1d and 0x1f.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWOWLightPulsation([In] uint ID, [In] uint LightPulsation);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWOWDpi([In] uint ID, [In] uint DPI);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMouseButtonCaptureMode([In] uint ID, [In] bool IsMouseButtonCaptureMode);
        /// <summary>
        /// LinkedID has the same uint type as ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void SetKeyLink([In] uint ID, [In] uint UsagePage, [In] uint UsageID, [In] uint LinkedID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern void SetZBoardModeSync([In] uint ID, [In] bool IsZboardMode);
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT, so the out value arrives as whatever
        /// boxed type the VARIANT holds and callers must test or cast it. KeyIndex is a signed int,
        /// unlike the uint IDs.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReadZboard2FunctionKey([In] uint ID, [In] int KeyIndex, [MarshalAs(UnmanagedType.Struct)] out object KeyData);
        /// <summary>
        /// The object is converted to a VARIANT according to its runtime type. For example, a
        /// byte[] travels as a VARIANT holding a SAFEARRAY of VT_UI1.
        /// </summary>
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteZboard2FunctionKey([In] uint ID, [In] int KeyIndex, [In, MarshalAs(UnmanagedType.Struct)] object KeyData);
        /// <summary>
        /// Gets the same VARIANT handling as the function-key pair, keyed only by ID with no index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern void ReadMacroTable([In] uint ID, [MarshalAs(UnmanagedType.Struct)] out object MacroTable);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void WriteMacroTable([In] uint ID, [In, MarshalAs(UnmanagedType.Struct)] object MacroTable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        public virtual extern void SetLed([In] uint ID, [In] uint LedIndex, [In] bool IsOn);
        /// <summary>
        /// Extends SetDeviceEntrySetLayer with two uint values, LedBitmapOn and LedBitmapOff, at
        /// the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x28)]
        public virtual extern void SetDeviceEntrySetLayerWithLed([In] uint ID, [In] uint Layer, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] uint TargetLayer, [In] uint LedBitmapOn, [In] uint LedBitmapOff);
        /// <summary>
        /// Both results come back through out parameters, so the caller passes variables, as in
        /// GetVersion(id, out uint sw, out uint hw).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern void GetVersion([In] uint ID, out uint SoftwareVersion, out uint HardwareVersion);
        /// <summary>
        /// The managed string is marshaled as a BSTR allocated for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void UpdateFlash([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern void RebootZboardInBootMode([In] uint ID);
        /// <summary>
        /// The bool result is marshaled back from a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern bool CheckIfBootmodeDeviceExists();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern void CMP_WaitNoPendingInstallEvents();
        /// <summary>
        /// Takes a device ID as well as a BSTR file name, whereas UpdateFlash takes only the name.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateKeyset([In] uint ID, [In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void KeyboardHook([In] uint Index);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint EnumerateHIDDevices();
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint GetHIDDeviceType([In] uint Index);
        /// <summary>
        /// DispId(50) is 0x32, the next ID after 0x31.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern string GetHIDDeviceName([In] uint Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        public virtual extern void KeyboardUnhook();
        /// <summary>
        /// BlockKeyboardMode passes as its integer: 0 for BlockOffMode, 1 for BlockFilterWinMode
        /// and 2 for BlockAllMode.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BlockKeyboard([In] BlockKeyboardMode Mode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        public virtual extern void KeyboardHookAll();
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void KKDResetDevice([In] uint ID);
        /// <summary>
        /// C# cannot declare a named property that takes parameters, so a COM property with
        /// arguments shows up as get_ and set_ methods. This one has only a getter here.
        /// </summary>
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_KKDModelNumber([In] uint ID);
        /// <summary>
        /// Six uint results come back in one call through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern void KKGetDeviceParameters([In] uint ID, out uint PoolingRate, out uint CurrentResolution, out uint ResolutionLevel1, out uint ResolutionLevel2, out uint LedBrightness, out uint LedColor);
        /// <summary>
        /// Shares DispId 0x3a with set_KKDMouseResolution, as the get and put of one COM property
        /// share an ID. The setter takes the same ID and Level, then the new value in pVal.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_KKDMouseResolution([In] uint ID, [In] uint Level);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        public virtual extern void set_KKDMouseResolution([In] uint ID, [In] uint Level, [In] uint pVal);
        /// <summary>
        /// Shares 0x3b with its setter, which takes the new value in pVal after ID.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_KKDUsbPoolingRate([In] uint ID);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_KKDUsbPoolingRate([In] uint ID, [In] uint pVal);
        /// <summary>
        /// DispId(60) is 0x3c and is shared by the get and the set, both of which take ID and Index
        /// before the setter's pVal.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_KKDLedBrightness([In] uint ID, [In] uint Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        public virtual extern void set_KKDLedBrightness([In] uint ID, [In] uint Index, [In] uint pVal);
        /// <summary>
        /// Shares 0x3d with set_KKDResolutionLevel.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_KKDResolutionLevel([In] uint ID);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_KKDResolutionLevel([In] uint ID, [In] uint pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern void KKDSaveProfileSetting([In] uint ID);
        /// <summary>
        /// Nine uint results come back through out parameters in one call.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DiabloGetDeviceParameters([In] uint ID, out uint PoolingRate, out uint CurrentResolution, out uint ResolutionLevel1, out uint ResolutionLevel2, out uint Led1PulsationMode, out uint Led1Brightness, out uint LiftDistance, out uint LeftClickCount, out uint RightClickCount);
        /// <summary>
        /// Shares 0x40 with its setter, and both take ID and Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        public virtual extern uint get_DiabloLedPulsationSpeed([In] uint ID, [In] uint Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        public virtual extern void set_DiabloLedPulsationSpeed([In] uint ID, [In] uint Index, [In] uint pVal);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DiabloSaveClickTrackingCount([In] uint ID);
        /// <summary>
        /// Shares 0x42 with set_DiabloMouseLiftoffDistance.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_DiabloMouseLiftoffDistance([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x42)]
        public virtual extern void set_DiabloMouseLiftoffDistance([In] uint ID, [In] uint pVal);
        /// <summary>
        /// Takes no device ID, like DiabloClearMappingTable, while DiabloWriteMappingTable takes
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x43)]
        public virtual extern void DiabloMapButton([In] uint ButtonIndex, [In] uint FunctionID, [In] uint KeyCode1, [In] uint KeyCode2);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DiabloClearMappingTable();
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DiabloWriteMappingTable([In] uint ID);
        /// <summary>
        /// DispId(70) is 0x46. Mode passes as the underlying integer of KKDModes, the same type
        /// Z11GetMode returns through its out Mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        public virtual extern void KKDSetMode([In] uint ID, [In] KKDModes Mode);
        /// <summary>
        /// Five more uint results come back through out parameters.
        /// </summary>
        [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DiabloGetDeviceParametersEx([In] uint ID, out uint MClickCount, out uint Button4ClickCount, out uint Button5ClickCount, out uint M1ClickCount, out uint M2ClickCount);
        /// <summary>
        /// Returns DeviceModels, the enum the example casts the Connect event's Device to. ID has
        /// no [In] attribute, which changes nothing for a by-value uint.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DeviceModels get_DeviceModel(uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)]
        public virtual extern void SetNullMapping([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        public virtual extern void SetListenMode([In] uint ID, [In] bool IsListenMode);
        /// <summary>
        /// Two uint results come back through out parameters.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void KKDGetChargerStatus([In] uint ID, out uint ChargeMode, out uint BattaryStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)]
        public virtual extern void KKDPoolRFStatus([In] uint ID, out uint RFMode, out uint RFStatus);
        /// <summary>
        /// Adds three signed speeds after the shared five parameters, and negative values pass
        /// unchanged as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        public virtual extern void SetDeviceEntryMouseMovement([In] uint ID, [In] uint Layer, [In] uint UsagePage, [In] uint UsageID, [In] bool IsPress, [In] int SpeedX, [In] int SpeedY, [In] int SpeedW);
        /// <summary>
        /// JoystickAxe passes as its underlying integer, and Value and the three speeds are signed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        public virtual extern void SetJoystickEntryMouseMovement([In] uint ID, [In] JoystickAxe Axe, [In] int Value, [In] int SpeedX, [In] int SpeedY, [In] int SpeedW);
        [DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearHotspots([In] uint ID);
        /// <summary>
        /// DispId(80) is 0x50. x and y are signed, and UsageID is a uint like the UsageID of the
        /// entry methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)]
        public virtual extern void RegisterHotspot([In] uint ID, [In] JoystickIndex Joystick, [In] int x, [In] int y, [In] uint UsageID);
        /// <summary>
        /// Radius is a signed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        public virtual extern void DefineDeadzone([In] uint ID, [In] JoystickIndex Joystick, [In] int Radius);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        public virtual extern void SetJoystick2DEntryMouseMovement([In] uint ID, [In] JoystickIndex Joystick, [In] int x, [In] int y, [In] int SpeedX, [In] int SpeedY);
        /// <summary>
        /// The Array is sent as a SAFEARRAY of VT_RECORD elements described by MouseSpeedDef, so
        /// its elements have to be MouseSpeedDef values.
        /// </summary>
        [DispId(0x53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetJoystick2DMouseMovementArray([In] uint ID, [In] JoystickIndex Joystick, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MouseSpeedDef))] Array SpeedArray);
        [DispId(0x54), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearJoystick2D([In] uint ID, [In] JoystickIndex Joystick);
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableFree([In] uint ID, [In] bool IsEnabled);
        /// <summary>
        /// The returned BSTR becomes a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_FreeVersion([In] uint ID);
        /// <summary>
        /// Six uint results come back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        public virtual extern void Z11GetDeviceParameters([In] uint ID, out uint PollingRate, out uint BackLightBrightness, out uint RedWeight, out uint GreenWeight, out uint BlueWeight, out uint WindowsLock);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        public virtual extern void Z11GetLanguageID([In] uint ID, out uint LangID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        public virtual extern void Z11SetLanguageID([In] uint ID, [In] uint LangID);
        /// <summary>
        /// DispId(90) is 0x5a. Mode comes back as a KKDModes value and Status as a uint.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Z11GetMode([In] uint ID, out KKDModes Mode, out uint Status);
        /// <summary>
        /// The method: target puts MethodImpl on the event's add and remove accessors, so += and -=
        /// have bodies supplied by the runtime. The handler gets the same ID, IsConnect and Device
        /// that _IBusDriverEvents_SinkHelper.Connect forwards.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_ConnectEventHandler Connect;
        /// <summary>
        /// The handler gets ID, UsagePage, UsageID and IsPress.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_RecordKeyEventHandler RecordKey;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_MesureKeyEventHandler MesureKey;
        /// <summary>
        /// The handler gets a single uint EventCode.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_ActionEventEventHandler ActionEvent;
        /// <summary>
        /// The handler gets ID and three signed moves.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_MesureMouseEventHandler MesureMouse;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_ZBoardKeysetEventHandler ZBoardKeyset;
        /// <summary>
        /// The handler gets Percent and Status.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_BurnProgressEventHandler BurnProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_HIDKeyboardEventHandler HIDKeyboard;
        /// <summary>
        /// The last of the nine events, matching the nine sink methods of
        /// _IBusDriverEvents_SinkHelper.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _IBusDriverEvents_MesureFreeEventHandler MesureFree;
    }
}
