using System;
using System.Runtime.InteropServices;

namespace ZaltaLia{
    /// <summary>
    /// Interface IBusDriver
    /// </summary>
    [GuidAttribute("b5b5f26c-0e7e-4ac2-b975-0633e242b9e4")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IBusDriver {
        /// <summary>
        /// Method Open 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Open();  
        
        /// <summary>
        /// Method Close 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Close();
        
        /// <summary>
        /// Method ActionListCreate 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ActionListCreate();
        
        /// <summary>
        /// Method ActionListAddPress 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void ActionListAddPress(uint UsagePage, uint UsageID, bool LinkWithNext);
        
        /// <summary>
        /// Method ActionListAddRelease 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void ActionListAddRelease(uint UsagePage, uint UsageID, bool LinkWithNext);
        
        /// <summary>
        /// Method ActionListClose 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        uint ActionListClose();
        
        /// <summary>
        /// Method ActionListExecute 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void ActionListExecute(uint Handle);
        
        /// <summary>
        /// Method ActionListDelete 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void ActionListDelete(uint Handle);
        
        /// <summary>
        /// Method ActionListAddDelay 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ActionListAddDelay(uint Delay);
        
        /// <summary>
        /// Method ActionListAddEvent 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void ActionListAddEvent(uint EventCode, bool LinkWithNext);
        
        /// <summary>
        /// Method ActionListAddRepeat 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void ActionListAddRepeat();
        
        /// <summary>
        /// Method ActionListAddStopRepeat 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void ActionListAddStopRepeat();
        
        /// <summary>
        /// Method ActionListAddSpecial 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void ActionListAddSpecial(uint SpecialID, uint ValueA, uint ValueB);
        
        /// <summary>
        /// Method ActionListReset 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void ActionListReset();
        
        /// <summary>
        /// Method GetHardwareID 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string GetHardwareID(uint ID);
        
        /// <summary>
        /// Method SetDeviceEntry 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void SetDeviceEntry(uint ID, uint Layer, uint UsagePage, uint UsageID, bool IsPress, uint Handle);
        
        /// <summary>
        /// Method SetDeviceEntryDirect 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        void SetDeviceEntryDirect(uint ID, uint Layer, uint UsagePage, uint UsageID, bool IsPress, uint TargetUsagePage, uint TargetUsageID, bool TargetIsPress);
        
        /// <summary>
        /// Method SetDeviceEntrySetLayer 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void SetDeviceEntrySetLayer(uint ID, uint Layer, uint UsagePage, uint UsageID, bool IsPress, uint TargetLayer);
        
        /// <summary>
        /// Method EnumerateDevices 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        uint EnumerateDevices();
        
        /// <summary>
        /// Method GetDeviceID 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        uint GetDeviceID(uint Index);
        
        /// <summary>
        /// Method ClearDeviceEntry 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void ClearDeviceEntry(uint ID, uint Layer, uint UsagePage, uint UsageID, bool IsPress);
        
        /// <summary>
        /// Method SetCurrentLayer 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void SetCurrentLayer(uint ID, uint Layer);
        
        /// <summary>
        /// Method GetCurrentLayer 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        uint GetCurrentLayer(uint ID);
        
        /// <summary>
        /// Method SetRecordMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetRecordMode(uint ID, bool IsRecordMode);
        
        /// <summary>
        /// Method SetMesureMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void SetMesureMode(uint ID, bool IsMesureMode);
        
        /// <summary>
        /// Method SetZBoardMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SetZBoardMode(uint ID, bool IsZboardMode);
        
        /// <summary>
        /// Method ActionListAddMouseMovment 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void ActionListAddMouseMovment(uint MoveAxis, int MoveValue, bool LinkWithNext);
        
        /// <summary>
        /// Method SetWOWBackColor 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SetWOWBackColor(uint ID, uint Red, uint Green, uint Blue);
        
        /// <summary>
        /// Method SetWOWLightIntensity 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void SetWOWLightIntensity(uint ID, uint LightIntensity);
        
        /// <summary>
        /// Method SetWOWLightPulsation 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void SetWOWLightPulsation(uint ID, uint LightPulsation);
        
        /// <summary>
        /// Method SetWOWDpi 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        void SetWOWDpi(uint ID, uint DPI);
        
        /// <summary>
        /// Method SetMouseButtonCaptureMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void SetMouseButtonCaptureMode(uint ID, bool IsMouseButtonCaptureMode);
        
        /// <summary>
        /// Method SetKeyLink 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void SetKeyLink(uint ID, uint UsagePage, uint UsageID, uint LinkedID);
        
        /// <summary>
        /// Method SetZBoardModeSync 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void SetZBoardModeSync(uint ID, bool IsZboardMode);
        
        /// <summary>
        /// Method ReadZboard2FunctionKey 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void ReadZboard2FunctionKey(uint ID, int KeyIndex, [MarshalAs(UnmanagedType.Struct)] out object KeyData);
        
        /// <summary>
        /// Method WriteZboard2FunctionKey 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void WriteZboard2FunctionKey(uint ID, int KeyIndex, [MarshalAs(UnmanagedType.Struct)] object KeyData);
        
        /// <summary>
        /// Method ReadMacroTable 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void ReadMacroTable(uint ID, [MarshalAs(UnmanagedType.Struct)] out object MacroTable);
        
        /// <summary>
        /// Method WriteMacroTable 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void WriteMacroTable(uint ID, [MarshalAs(UnmanagedType.Struct)] object MacroTable);
        
        /// <summary>
        /// Method SetLed 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        void SetLed(uint ID, uint LedIndex, bool IsOn);
        
        /// <summary>
        /// Method SetDeviceEntrySetLayerWithLed 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        void SetDeviceEntrySetLayerWithLed(uint ID, uint Layer, uint UsagePage, uint UsageID, bool IsPress, uint TargetLayer, uint LedBitmapOn, uint LedBitmapOff);
        
        /// <summary>
        /// Method GetVersion 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        void GetVersion(uint ID, out uint SoftwareVersion, out uint HardwareVersion);
        
        /// <summary>
        /// Method UpdateFlash 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        void UpdateFlash(string Filename);
        
        /// <summary>
        /// Method RebootZboardInBootMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        void RebootZboardInBootMode(uint ID);
        
        /// <summary>
        /// Method CheckIfBootmodeDeviceExists 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        bool CheckIfBootmodeDeviceExists();
        
        /// <summary>
        /// Method CMP_WaitNoPendingInstallEvents 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        void CMP_WaitNoPendingInstallEvents();
        
        /// <summary>
        /// Method UpdateKeyset 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        void UpdateKeyset(uint ID, string Filename);
        
        /// <summary>
        /// Method KeyboardHook 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        void KeyboardHook(uint Index);
        
        /// <summary>
        /// Method EnumerateHIDDevices 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        uint EnumerateHIDDevices();  
        
        /// <summary>
        /// Method GetHIDDeviceType 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        uint GetHIDDeviceType(uint Index);
        
        /// <summary>
        /// Method GetHIDDeviceName 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        string GetHIDDeviceName(uint Index);
        
        /// <summary>
        /// Method KeyboardUnhook 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void KeyboardUnhook();
        
        /// <summary>
        /// Method BlockKeyboard 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void BlockKeyboard(BlockKeyboardMode Mode);
        
        /// <summary>
        /// Method KeyboardHookAll 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        void KeyboardHookAll();
        
        /// <summary>
        /// Method KKDResetDevice 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        void KKDResetDevice(uint ID);
        
        /// <summary>
        /// Method get_KKDModelNumber 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        uint get_KKDModelNumber(uint ID);

        /// <summary>
        /// Method KKGetDeviceParameters 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        void KKGetDeviceParameters(uint ID, out uint PoolingRate, out uint CurrentResolution, out uint ResolutionLevel1, out uint ResolutionLevel2, out uint LedBrightness, out uint LedColor);
        
        /// <summary>
        /// Method get_KKDMouseResolution 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        uint get_KKDMouseResolution(uint ID, uint Level);
        
        /// <summary>
        /// Method set_KKDMouseResolution 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void set_KKDMouseResolution(uint ID, uint Level, uint pVal);
        
        /// <summary>
        /// Method get_KKDUsbPoolingRate 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        uint get_KKDUsbPoolingRate(uint ID);

        /// <summary>
        /// Method set_KKDUsbPoolingRate 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void set_KKDUsbPoolingRate(uint ID, uint pVal);
        
        /// <summary>
        /// Method get_KKDLedBrightness 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        uint get_KKDLedBrightness(uint ID, uint Index);
        
        /// <summary>
        /// Method set_KKDLedBrightness 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void set_KKDLedBrightness(uint ID, uint Index, uint pVal);
        
        /// <summary>
        /// Method get_KKDResolutionLevel 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        uint get_KKDResolutionLevel(uint ID);
        
        /// <summary>
        /// Method set_KKDResolutionLevel 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        void set_KKDResolutionLevel(uint ID, uint pVal);
        
        /// <summary>
        /// Method KKDSaveProfileSetting 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void KKDSaveProfileSetting(uint ID);
        
        /// <summary>
        /// Method DiabloGetDeviceParameters 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void DiabloGetDeviceParameters(uint ID, out uint PoolingRate, out uint CurrentResolution, out uint ResolutionLevel1, out uint ResolutionLevel2, out uint Led1PulsationMode, out uint Led1Brightness, out uint LiftDistance, out uint LeftClickCount, out uint RightClickCount);
        
        /// <summary>
        /// Method get_DiabloLedPulsationSpeed 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        uint get_DiabloLedPulsationSpeed(uint ID, uint Index);
        
        /// <summary>
        /// Method set_DiabloLedPulsationSpeed 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void set_DiabloLedPulsationSpeed(uint ID, uint Index, uint pVal);
        
        /// <summary>
        /// Method DiabloSaveClickTrackingCount 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        void DiabloSaveClickTrackingCount(uint ID);
        
        /// <summary>
        /// Method get_DiabloMouseLiftoffDistance 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        uint get_DiabloMouseLiftoffDistance(uint ID);
        
        /// <summary>
        /// Method set_DiabloMouseLiftoffDistance 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void set_DiabloMouseLiftoffDistance(uint ID, uint pVal);
        
        /// <summary>
        /// Method DiabloMapButton 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        void DiabloMapButton(uint ButtonIndex, uint FunctionID, uint KeyCode1, uint KeyCode2);
        
        /// <summary>
        /// Method DiabloClearMappingTable 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void DiabloClearMappingTable();
        
        /// <summary>
        /// Method DiabloWriteMappingTable 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        void DiabloWriteMappingTable(uint ID);
        
        /// <summary>
        /// Method KKDSetMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        void KKDSetMode(uint ID, KKDModes Mode);
        
        /// <summary>
        /// Method DiabloGetDeviceParametersEx 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        void DiabloGetDeviceParametersEx(uint ID, out uint MClickCount, out uint Button4ClickCount, out uint Button5ClickCount, out uint M1ClickCount, out uint M2ClickCount);
        
        /// <summary>
        /// Method get_DeviceModel 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        DeviceModels get_DeviceModel(uint ID);
        
        /// <summary>
        /// Method SetNullMapping 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        void SetNullMapping(uint ID);
        
        /// <summary>
        /// Method SetListenMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        void SetListenMode(uint ID, bool IsListenMode);
        
        /// <summary>
        /// Method KKDGetChargerStatus 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        void KKDGetChargerStatus(uint ID, out uint ChargeMode, out uint BattaryStatus);
        
        /// <summary>
        /// Method KKDPoolRFStatus 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        void KKDPoolRFStatus(uint ID, out uint RFMode, out uint RFStatus);
        
        /// <summary>
        /// Method SetDeviceEntryMouseMovement 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        void SetDeviceEntryMouseMovement(uint ID, uint Layer, uint UsagePage, uint UsageID, bool IsPress, int SpeedX, int SpeedY, int SpeedW);
        
        /// <summary>
        /// Method SetJoystickEntryMouseMovement 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        void SetJoystickEntryMouseMovement(uint ID, JoystickAxe Axe, int Value, int SpeedX, int SpeedY, int SpeedW);
        
        /// <summary>
        /// Method ClearHotspots 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        void ClearHotspots(uint ID);
        
        /// <summary>
        /// Method RegisterHotspot 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void RegisterHotspot(uint ID, JoystickIndex Joystick, int x, int y, uint UsageID);
        
        /// <summary>
        /// Method DefineDeadzone 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void DefineDeadzone(uint ID, JoystickIndex Joystick, int Radius);
        
        /// <summary>
        /// Method SetJoystick2DEntryMouseMovement 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        void SetJoystick2DEntryMouseMovement(uint ID, JoystickIndex Joystick, int x, int y, int SpeedX, int SpeedY);
        
        /// <summary>
        /// Method SetJoystick2DMouseMovementArray 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        void SetJoystick2DMouseMovementArray(uint ID, JoystickIndex Joystick, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=System.Runtime.InteropServices.VarEnum.VT_RECORD, SafeArrayUserDefinedSubType=typeof(MouseSpeedDef))] Array SpeedArray);
        
        /// <summary>
        /// Method ClearJoystick2D 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void ClearJoystick2D(uint ID, JoystickIndex Joystick);
        
        /// <summary>
        /// Method EnableFree 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void EnableFree(uint ID, bool IsEnabled);
        
        /// <summary>
        /// Method get_FreeVersion 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        string get_FreeVersion(uint ID);
        
        /// <summary>
        /// Method Z11GetDeviceParameters 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        void Z11GetDeviceParameters(uint ID, out uint PollingRate, out uint BackLightBrightness, out uint RedWeight, out uint GreenWeight, out uint BlueWeight, out uint WindowsLock);
        
        /// <summary>
        /// Method Z11GetLanguageID 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        void Z11GetLanguageID(uint ID, out uint LangID);
        
        /// <summary>
        /// Method Z11SetLanguageID 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        void Z11SetLanguageID(uint ID, uint LangID);
        
        /// <summary>
        /// Method Z11GetMode 
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void Z11GetMode(uint ID, out KKDModes Mode, out uint Status);
    }
}
