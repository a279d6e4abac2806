/*
 * Declares static P/Invoke bindings to the native PCI1712.dll, grouped by function: board
 * discovery, counters, timers, SSI, BiSS and EnDat sensors, digital and TTL I/O, PWM, sin/cos
 * channels, EEPROM and EPCS. None of the methods has a managed body, so each call goes straight
 * into the native library. The library is loaded on first use, and each entry point is found by
 * the method's own name because no EntryPoint is given. The expected sequence is to count or
 * describe boards, open one to get an IntPtr handle, pass that handle first to every later call
 * except GetDLLVersion, and finally release it with i_PCI1712_CloseBoard. Results come back
 * through the integer return value, out parameters and arrays that the caller allocates.
 */
using System;
using System.Threading;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PCI1712_NET
{
    /// <summary>
    /// Contains only static extern methods and one delegate type, so callers use it through the
    /// class name and never need an instance.
    /// </summary>
    public class DllImport
    {
        #region General Module

        /// <summary>
        /// The count comes back in an out Byte, so it can never exceed 255.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetNumberOfBoards(out Byte pb_NbrOfBoards);

        /// <summary>
        /// Byte is blittable, so the marshaller pins pc_Identifier and passes the address of its
        /// first element without a length. That is why dw_IdentifierStringSize must carry the
        /// buffer size, and the caller turns the returned bytes into text. The remaining board
        /// details are written through out parameters.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetBoardInformation(Byte b_BoardIndex, Byte[] pc_Identifier, UInt32 dw_IdentifierStringSize, 
                                                                 out UInt32 pdw_UINumber, out UInt32 pdw_DeviceNumber, out UInt32 pdw_BusNumber, 
                                                                 out UInt32 pdw_BaseAddress0, out UInt32 pdw_BaseAddress1, out Byte pb_Interrupt);

        /// <summary>
        /// The handle returned in ph_DeviceHandle is a raw IntPtr that the runtime does not track.
        /// If the caller drops it without calling i_PCI1712_CloseBoard, nothing closes it.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_OpenBoardViaIndex(Byte b_BoardIndex, out IntPtr ph_DeviceHandle);

        /// <summary>
        /// The identifier goes in as a pinned byte array with no length, so the caller chooses its
        /// encoding and decides which bytes the native side sees.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_OpenBoardViaIdentifier(Byte[] pc_Identifier, out IntPtr ph_DeviceHandle);

        /// <summary>
        /// Closing leaves the IntPtr value in the caller's variable unchanged, so the caller must
        /// stop passing it to the other imports afterwards.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_CloseBoard(IntPtr h_DeviceHandle);

        /// <summary>
        /// Takes no device handle, so it can be called before any board has been opened.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetDLLVersion(out UInt32 pdw_Version);

        /// <summary>
        /// Unlike i_PCI1712_GetDLLVersion, this needs an open handle, because the version is read
        /// from the opened device.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetDeviceDriverVersion(IntPtr h_DeviceHandle, out UInt32 pdw_Version);

        #endregion

        #region Counter

        /// <summary>
        /// Every configuration value is a single Byte. A caller holding wider integers must narrow
        /// them first, and values above 255 will not fit.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitCounter(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_CounterRange, Byte b_FirstCounterModus, 
                                                         Byte b_FirstCounterOption, Byte b_SecondCounterModus, Byte b_SecondCounterOption);

        /// <summary>
        /// The test outcome is returned only through pb_TestStatus. The Int16 return value is a
        /// separate result.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_CounterAutoTest(IntPtr h_DeviceHandle, out Byte pb_TestStatus);

        /// <summary>
        /// Clears one module, chosen by b_ModuleNbr. i_PCI1712_ClearAllCounterValue below does the
        /// same for every module in a single call that takes only the handle.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ClearCounterValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ClearAllCounterValue(IntPtr h_DeviceHandle);
        
        /// <summary>
        /// The clock and filter selections are plain bytes passed by value, and no managed code
        /// checks their range.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetInputFilter(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_PCIInputClock, Byte b_Filter);
        
        /// <summary>
        /// The latch, latch-status and latch-value calls all take the same module and b_LatchReg
        /// pair. A caller reads back a register by passing the same two bytes it used when
        /// latching.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_LatchCounter(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_LatchReg);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadLatchRegisterStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_LatchReg, out Byte pb_LatchStatus);

        /// <summary>
        /// The latched value is copied out as a full UInt32.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadLatchRegisterValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_LatchReg, out UInt32 pdw_LatchValue);

        /// <summary>
        /// Enables the latch interrupt for one module. Delivery to managed code would go through
        /// whatever routine i_PCI1712_SetBoardIntRoutine has installed.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EnableLatchInterrupt(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_DisableLatchInterrupt(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        /// <summary>
        /// Even the 16-bit read returns a UInt32, so a caller storing it as UInt16 must cast
        /// explicitly.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Read16BitCounterValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SelectedCounter, out UInt32 pdw_CounterValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Read32BitCounterValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out UInt32 pdw_CounterValue);

        /// <summary>
        /// Both write variants take a UInt32 value. Nothing on the managed side checks that a value
        /// for the 16-bit counter fits in 16 bits before it reaches native code.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Write16BitCounterValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SelectedCounter, UInt32 dw_WriteValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Write32BitCounterValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, UInt32 dw_WriteValue);

        /// <summary>
        /// Index setup takes four byte options in one call. Enabling and disabling are separate
        /// calls that take only the module number.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitIndex(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ReferenceAction, Byte b_IndexOperation, 
                                                       Byte b_AutoMode, Byte b_InterruptEnable);
                
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EnableIndex(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_DisableIndex(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        /// <summary>
        /// The reference, UAS, CB and UD status getters share one shape: handle, module byte and
        /// one out Byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetIndexStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_IndexStatus);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetIndexAndReferenceSource(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SourceSelection);
                
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitReference(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ReferenceLevel);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetReferenceStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_ReferenceStatus);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetUASStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_UASStatus);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetCBStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_CBStatus);

        /// <summary>
        /// Reports one status byte per counter of the module through two out parameters, where
        /// i_PCI1712_GetCBStatus returns a single byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Get16BitCBStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_CBStatusCounter0, out Byte pb_CBStatusCounter1);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetUDStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_UDStatus);

        /// <summary>
        /// Has the same signature and output name as i_PCI1712_GetUDStatus. Only the native entry
        /// point differs, so the two calls are easy to swap by mistake.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetInterruptUDLatchedStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_UDStatus);

        /// <summary>
        /// Both the strobe selection and its level are bytes passed by value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitExternalStrobe(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ExternalStrobe, Byte b_ExternalStrobeLevel);

        /// <summary>
        /// The compare value is a full UInt32, written by i_PCI1712_InitCompareLogic and then
        /// switched on or off by the enable and disable calls that follow.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitCompareLogic(IntPtr h_DeviceHandle, Byte b_ModuleNbr, UInt32 dw_CompareValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EnableCompareLogic(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_DisableCompareLogic(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        /// <summary>
        /// The On and Off calls take only the module number, so the native side decides which
        /// channel is affected.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetDigitalChlOn(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetDigitalChlOff(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        /// <summary>
        /// Written with different parameter naming from the imports above, but the marshalling is
        /// identical: pointer-sized handle, byte module index, values passed by value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitModuloCompareLogic(IntPtr deviceHandle, Byte moduleIndex, UInt32 compareValue, Byte compareHysteresis);

        /// <summary>
        /// Begin and end are passed as UInt32 values. The variant below adds one more UInt32 offset
        /// and is otherwise the same.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetInterval(IntPtr deviceHandle, Byte moduleIndex, UInt32 beginValue, UInt32 endValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetIntervalWithOffset(IntPtr deviceHandle, Byte moduleIndex, UInt32 beginValue, UInt32 endValue, UInt32 Offset);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetLengthValueOutputH(IntPtr deviceHandle, Byte moduleIndex, UInt32 lengthValue);

        /// <summary>
        /// Reads the compare latch through an out UInt32. It is separate from the counter latch
        /// registers read by i_PCI1712_ReadLatchRegisterValue.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadCompareLatchRegister(IntPtr deviceHandle, Byte moduleIndex, out UInt32 latchValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetInputFilterEFG(IntPtr deviceHandle, Byte moduleIndex, Byte filter);

        /// <summary>
        /// sourceSelect is a single byte passed straight through to native code.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ConfigDigitalChlUse(IntPtr deviceHandle, Byte moduleIndex, Byte sourceSelect);

        /// <summary>
        /// The native side must call this delegate with the C calling convention. args arrives as a
        /// raw pointer with argsSize alongside it, so a handler has to copy any data out with
        /// Marshal methods before it returns.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void InterruptFunctionEventHandler(IntPtr handle, Byte overflow, UInt32 source, UInt32 mask, IntPtr args, UInt32 argsSize);

        /// <summary>
        /// The marshaller turns the delegate into a native function pointer that stays valid only
        /// while the delegate object is alive. The caller must keep a reference to it until
        /// i_PCI1712_ResetBoardIntRoutine has run, otherwise the garbage collector may free it
        /// while native code can still call it.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetBoardIntRoutine(IntPtr h_DeviceHandle, [MarshalAs(UnmanagedType.FunctionPtr)] InterruptFunctionEventHandler interruptFunction);

        /// <summary>
        /// Once this returns, native code no longer holds the routine, so the delegate passed to
        /// i_PCI1712_SetBoardIntRoutine can safely be released.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ResetBoardIntRoutine(IntPtr h_DeviceHandle);

        /// <summary>
        /// Every acquisition setting goes in as a UInt32 by value in this one call. The start, stop
        /// and release calls that follow take only the handle.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_InitCyclicAcquisition(IntPtr h_DeviceHandle, UInt32 dw_TriggerSource, UInt32 dw_StrobeInputMaskRisingEdge, UInt32 dw_StrobeInputMaskFallingEdge,
                                                                           UInt32 dw_TimerValue, UInt32 dw_TimerMode, UInt32 dw_NbrAcquisitions, UInt32 dw_NbrOfAcquisitionBeforeInterrupt);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_StartCyclicAcquisition(IntPtr h_DeviceHandle);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_StopCyclicAcquisition(IntPtr h_DeviceHandle);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_ReleaseCyclicAcquisition(IntPtr h_DeviceHandle);       
        
        /// <summary>
        /// The inputs are read as one UInt32 through an out parameter.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_ReadDigitalInputs(IntPtr h_DeviceHandle, out UInt32 dw_Value);

        /// <summary>
        /// This is the only import that returns Int32 instead of Int16. A caller that stores the
        /// result in an Int16 silently truncates it. pv_Data is marshalled as a reference to one
        /// UInt32, so the native side receives the address of a single value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int32 l_PCI1712_PI_ReadData(IntPtr h_DeviceHandle, UInt32 dw_Size, out UInt32 pv_Data);

        /// <summary>
        /// b_Value is a single byte. Whether it acts as a flag or a mask is decided by native code.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_EnableDisableExtensionCardsPins(IntPtr h_DeviceHandle, Byte b_Value);

        /// <summary>
        /// The plain and gated duration reads have identical signatures and differ only in entry
        /// point.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_ReadAcquisitionDuration(IntPtr h_DeviceHandle, out UInt32 dw_Value);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_PI_ReadGatedAcquisitionDuration(IntPtr h_DeviceHandle, out UInt32 dw_Value);

        #endregion

        #region Timer

        /// <summary>
        /// Only dw_ReloadValue is wider than a byte. The timer number, mode, clock, level and gate
        /// settings are all single bytes.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitTimer(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, Byte b_TimerMode, UInt32 dw_ReloadValue,
                                                       Byte b_InputClockSelection, Byte b_InputClockLevel, Byte b_OutputLevel, Byte b_HardwareGateLevel);

        /// <summary>
        /// Passing b_InterruptEnable here is separate from installing a handler with
        /// i_PCI1712_SetBoardIntRoutine.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EnableTimer(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, Byte b_InterruptEnable);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_DisableTimer(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadTimerValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out UInt32 pdw_Value);

        /// <summary>
        /// No length is passed with pdw_Values, so the array must already be as long as the number
        /// of values native code writes. [In, Out] copies the filled elements back into it.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadAllTimerValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, [In, Out] UInt32[] pdw_Values);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetTimerOutputLevel(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Value);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetTimerProgressStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Status);

        /// <summary>
        /// Has exactly the same signature as i_PCI1712_GetTimerProgressStatus. Only the native
        /// entry point differs.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetTimerProgressStatusEx(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, out Byte pb_Status);

        /// <summary>
        /// Writes a UInt32 directly to one timer, identified by module and timer number.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_WriteTimerValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_TimerNbr, UInt32 dw_Value);

        #endregion

        #region SSI

        /// <summary>
        /// The three length settings are bytes while the output clock is a UInt32. All are passed
        /// by value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitSSI(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ProfileLength, Byte b_PositionLength,                                                  
                                                     Byte b_TurnCptLength, UInt32 dw_OutputClock, Byte b_CountingMode);

        /// <summary>
        /// The raw-data setup takes only a profile length and a clock. It omits the position, turn
        /// and counting-mode settings that i_PCI1712_InitSSI has.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitSSIRawData(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_ProfileLength, UInt32 dw_OutputClock);

        /// <summary>
        /// Reads one sensor and returns its position and turn as two separate out values.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Read1SSIValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, out UInt32 pdw_Position, out UInt32 pdw_Turn);

        /// <summary>
        /// b_ArraySize is a Byte, so at most 255 elements can be requested. The managed array must
        /// hold at least that many for native writes to stay inside it.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_Read1SSIRawDataValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, [In, Out] UInt32[] pdw_ValueArray, Byte b_ArraySize);

        /// <summary>
        /// Both arrays are passed without a length and are filled in place. Each must be large
        /// enough for every sensor on the module.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadAllSSIValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, [In, Out] UInt32[] pdw_Position, [In, Out] UInt32[] pdw_Turn);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadAllSSIRawDataValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, [In, Out] UInt32[] pdw_ValueArray, Byte b_ArraySize);

        /// <summary>
        /// Reads one input channel, whereas i_PCI1712_ReadSSIAllDigitalInput returns all of them
        /// packed in one byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadSSI1DigitalInput(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_Channel, out Byte pb_Status);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadSSIAllDigitalInput(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_Status);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetSSIDigitalOutputOn(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetSSIDigitalOutputOff(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        /// <summary>
        /// Starting, polling with i_PCI1712_GetSSIAcquisitionStatus and collecting with
        /// i_PCI1712_GetSSIValue are separate calls. i_PCI1712_Read1SSIValue returns position and
        /// turn in a single call instead.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_StartSSIAcquisition(IntPtr h_DeviceHandle, Byte b_ModuleNbr);

        [DllImport("PCI1712.dll")] 
        public static extern Int16 i_PCI1712_GetSSIAcquisitionStatus(IntPtr h_DeviceHandle, Byte b_ModuleNbr, out Byte pb_Status);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetSSIValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, out UInt32 pdw_Position, out UInt32 pdw_Turn);

        /// <summary>
        /// Same array contract as i_PCI1712_Read1SSIRawDataValue: the Byte size is at most 255, and
        /// the caller's array must be at least that long.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetSSIRawDataValue(IntPtr h_DeviceHandle, Byte b_ModuleNbr, Byte b_SSINbr, [In, Out] UInt32[] pdw_ValueArray, Byte b_ArraySize);

        #endregion

        #region BISS

        /// <summary>
        /// The five per-slave arrays are marked [In], so they are copied or pinned for native code
        /// to read and nothing is copied back. No array lengths travel with them, so b_NbrOfSlave
        /// is the only count native code gets, and each array must hold at least that many entries.
        /// </summary>
        [DllImport("PCI1712.dll")]         
        public static extern Int16 i_PCI1712_BissMasterInitSingleCycle(IntPtr h_DeviceHandle, Byte b_ModuleIndex, UInt16 w_SensorDataFreqDivisor, UInt16 w_RegisterDataFreqDivisor,
                                                                       Byte b_Channel0BISSSSIMode, Byte b_Channel0BISSMode, Byte b_Channel1BISSSSIMode, Byte b_Channel1BISSMode,
                                                                       Byte b_NbrOfSlave, [In] Byte[] pb_Channel, [In] Byte[] pb_DataLength, [In] Byte[] pb_Option, 
                                                                       [In] Byte[] pb_CRCPolynom, [In] Byte[] pb_CRCInvert);

        /// <summary>
        /// Each slave's data is returned as two UInt32 outputs, and the caller combines them if it
        /// needs a wider value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_BissMasterSingleCycleDataRead(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_SlaveIndex, out UInt32 pdw_dataLow, out UInt32 pdw_dataHigh);

        /// <summary>
        /// pb_Data is [In, Out] so bytes read from the slave are copied back. The only size sent is
        /// b_Size, so the array must be at least b_Size long.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_BissMasterSingleCycleRegisterRead(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_SlaveIndex, 
                                                                               Byte b_Address, Byte b_Size, [In, Out] Byte[] pb_Data);

        /// <summary>
        /// The write uses [In] only, so the caller's buffer is never changed. b_Size again tells
        /// native code how many bytes to take.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_BissMasterSingleCycleRegisterWrite(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_SlaveIndex,
                                                                                     Byte b_Address, Byte b_Size, [In] Byte[] pb_Data);

        /// <summary>
        /// Takes only the module, so it releases the whole single-cycle setup made by
        /// i_PCI1712_BissMasterInitSingleCycle.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_BissMasterReleaseSingleCycle(IntPtr h_DeviceHandle, Byte b_ModuleIndex);

        #endregion

        #region Endat

        /// <summary>
        /// Each EnDat call addresses one channel of one module. The clock frequency is set here as
        /// a UInt32.
        /// </summary>
        [DllImport("PCI1712.dll")] 
        public static extern Int16 i_PCI1712_EndatInitialiseSensor(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_FreqValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSensorReceiveReset(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatResetErrorBits(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel);

        /// <summary>
        /// Returns eleven error-source bytes through out parameters. Their numbering skips 5 and 6,
        /// so arguments must be matched by name, not by position count.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatGetErrorSources(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, out Byte pb_errorSrc1, 
                                                                  out Byte pb_errorSrc2, out Byte pb_errorSrc3, out Byte pb_errorSrc4, 
                                                                  out Byte pb_errorSrc7, out Byte pb_errorSrc8, out Byte pb_errorSrc9, 
                                                                  out Byte pb_errorSrc10, out Byte pb_errorSrc11, out Byte pb_errorSrc12,
                                                                  out Byte pb_errorSrc13);

        /// <summary>
        /// The MRS code is a UInt32 passed by value, both here and in the combined
        /// position-and-memory-area call below.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSelectMemoryArea(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_MrsCode);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSensorSendPositionAndRecvMemArea(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 ul_MrsCode);

        /// <summary>
        /// Send hands a parameter back to the caller through pdw_Param. Receive, below, takes
        /// dw_Param as an input, so the direction is named from the sensor's point of view.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSensorSendParameter(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_MrsCode, UInt32 dw_Address, out UInt32 pdw_Param);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSensorReceiveParameter(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, UInt32 dw_MrsCode, UInt32 dw_Address, UInt32 dw_Param);

        /// <summary>
        /// The position is split into low and high UInt32 outputs, with a third output
        /// pdw_PositionSz returned alongside them.
        /// </summary>
        [DllImport("PCI1712.dll")] 
        public static extern Int16 i_PCI1712_EndatSensorSendPositionValue(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, 
                                                                          out UInt32 pdw_PositionLow, out UInt32 pdw_PositionHigh, out UInt32 pdw_PositionSz);

        /// <summary>
        /// Chooses how many additional-data codes apply with b_AddDataCount. Both MRS codes are
        /// always passed, whatever the count.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSelectAdditionalData(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, Byte b_AddDataCount, UInt32 dw_MrsCodeAI1, UInt32 dw_MrsCodeAI2);

        /// <summary>
        /// Extends i_PCI1712_EndatSensorSendPositionValue with two more UInt32 outputs for the
        /// additional data chosen by i_PCI1712_EndatSelectAdditionalData.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EndatSensorSendPositionValueWithAdditionalData(IntPtr h_DeviceHandle, Byte b_ModuleIndex, Byte b_Channel, out UInt32 pdw_PositionLow, out UInt32 pdw_PositionHigh, 
                                                                                            out UInt32 pdw_PositionSz, out UInt32 pdw_AddInfo1, out UInt32 pdw_AddInfo2);

        #endregion

        #region Digital Output

        /// <summary>
        /// Returns the module's inputs packed into one out Byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadDigitalInputs(IntPtr h_DeviceHandle, Byte moduleNbr, out Byte digitalInputs);

        /// <summary>
        /// The On and Off calls take the same single-byte argument, so one call can affect at most
        /// what eight bits can encode.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetDigitalOutputsOn(IntPtr h_DeviceHandle, Byte moduleNbr, Byte digitalOutputs);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetDigitalOutputsOff(IntPtr h_DeviceHandle, Byte moduleNbr, Byte digitalOutputs);

        /// <summary>
        /// Sets the modes for two ports in one call, both as bytes.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetPortConfiguration(IntPtr h_DeviceHandle, Byte moduleNbr, Byte portAMode, Byte PortBMode);

        /// <summary>
        /// Takes no module number, so this setting applies to the whole board handle.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetDigitalOutputMemory(IntPtr h_DeviceHandle, Byte DOMOnOff);

        #endregion

        #region Pulse Width Modulation

        /// <summary>
        /// Besides the requested low and high timings, the native side writes two more UInt32
        /// values through realLowTiming and realHighTiming. A caller can compare them with what it
        /// asked for.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitPWM(IntPtr h_DeviceHandle, Byte moduleNbr, Byte PWMNbr, Byte timingUnit, UInt32 lowTiming, UInt32 highTiming, out UInt32 realLowTiming, out UInt32 realHighTiming);

        /// <summary>
        /// Changes only the timings and unit of a PWM. It returns no adjusted values, unlike
        /// i_PCI1712_InitPWM.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetNewPWMTiming(IntPtr h_DeviceHandle, Byte moduleNbr, Byte PWMNbr, Byte timingUnit, UInt32 lowTiming, UInt32 highTiming);

        /// <summary>
        /// All six start, stop, gate and interrupt settings are single bytes passed by value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EnablePWM(IntPtr h_DeviceHandle, Byte moduleNbr, Byte PWMNbr, Byte startLevel, Byte stopMode, Byte stopLevel, Byte externGate, Byte interruptFlag);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_DisablePWM(IntPtr h_DeviceHandle, Byte moduleNbr, Byte PWMNbr);

        /// <summary>
        /// Its outputs mirror the inputs of i_PCI1712_InitPWM and i_PCI1712_EnablePWM, plus
        /// PWMEnable. A caller can read back a configuration using the same types it wrote.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetPWMInitialisation(IntPtr h_DeviceHandle, Byte moduleNbr, Byte PWMNbr, out Byte timingUnit, out UInt32 lowTiming, 
                                                                  out UInt32 highTiming, out Byte startLevel, out Byte stopMode, out Byte stopLevel, 
                                                                  out Byte externGate, out Byte interruptFlag, out Byte PWMEnable);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetPWMStatus(IntPtr h_DeviceHandle, Byte moduleNbr, Byte PWMNbr, out Byte PWMoutputStatus, out Byte externGateStatus);

        /// <summary>
        /// Reads one input channel, whereas i_PCI1712_ReadPWMAllDigitalInputs returns every channel
        /// packed in one byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadPWM1DigitalInput(IntPtr h_DeviceHandle, Byte moduleNbr, Byte inputChannel, out Byte channelStatus);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadPWMAllDigitalInputs(IntPtr h_DeviceHandle, Byte moduleNbr, out Byte inputStatus);

        /// <summary>
        /// flag is a byte passed straight through. The On and Off calls below take only the module
        /// number.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EnableDisablePWMDigitalOutputManualSetting(IntPtr h_DeviceHandle, Byte moduleNbr, Byte flag);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetPWMDigitalOutputOn(IntPtr h_DeviceHandle, Byte moduleNbr);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetPWMDigitalOutputOff(IntPtr h_DeviceHandle, Byte moduleNbr);

        #endregion

        #region SinCos

        /// <summary>
        /// Returns MaxInputFrequency through an out UInt32 after initialising one channel in the
        /// chosen mode and resolution.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosInit(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, Byte Mode, UInt32 Resolution, out UInt32 MaxInputFrequency);

        /// <summary>
        /// Each read returns both a raw value and an error word, which the caller must check
        /// separately from the Int16 return value.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosRead(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, out UInt32 RawValue, out UInt32 Error);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosClear(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosRelease(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex);

        /// <summary>
        /// Each sin/cos feature comes in an InitAndEnable and DisableAndRelease pair. The trigger,
        /// index and compare features follow this pattern, and the release call takes only the
        /// channel address.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosInitAndEnableHardwareTrigger(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, UInt32 EdgeSelection, UInt32 CountValue, UInt32 EnableHardwareTriggerInterrupt);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosDisableAndReleaseHardwareTrigger(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosInitAndEnableIndex(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, UInt32 EdgeSelection, UInt32 IndexActionSelection, UInt32 IndexActionMode, UInt32 EnableIndexInterrupt);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosDisableAndReleaseIndex(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosInitAndEnableCompare(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, UInt32 CompareMode, UInt32 CompareValue, UInt32 EnableCompareInterrupt);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosDisableAndReleaseCompare(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex);

        /// <summary>
        /// EnableLatch is a single byte that links this channel's latching to another channel.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosLatchWithOtherChannel(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, Byte EnableLatch);

        /// <summary>
        /// Reports event status as a UInt32. i_PCI1712_SinCosReadEventValue then reads the value
        /// for one Event selected by a byte, with the same raw value and error outputs as
        /// i_PCI1712_SinCosRead.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosCheckEventStatus(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, out UInt32 Status);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SinCosReadEventValue(IntPtr deviceHandle, Byte ModuleIndex, Byte ChannelIndex, Byte Event, out UInt32 RawValue, out UInt32 Error);

        #endregion

        #region Direct Command

        /// <summary>
        /// Reads the inputs as one packed byte, and i_PCI1712_WriteOutputH writes one byte, each
        /// for a single module.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadInputsEFG(IntPtr deviceHandle, Byte ModuleIndex, out Byte DigitalValue);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_WriteOutputH(IntPtr deviceHandle, Byte ModuleIndex, Byte DigitalValue);

        #endregion

        #region TTL I/O

        /// <summary>
        /// Sets the direction modes of all four ports in one call. It takes one byte per port.
        /// </summary>
        [DllImport("PCI1712.dll")] 
        public static extern Int16 i_PCI1712_InitTTLIODirection(IntPtr deviceHandle, Byte ModuleIndex, Byte PortAMode, Byte PortBMode, Byte PortCMode, Byte PortDMode);

        /// <summary>
        /// Channel, port and all-port reads return a byte, a byte and a UInt32, so the all-port
        /// value is the widest.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadTTLIOChannelValue(IntPtr deviceHandle, Byte ModuleIndex, Byte b_PortIndex, Byte Channel, out Byte Value);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadTTLIOPortValue(IntPtr deviceHandle, Byte ModuleIndex, Byte b_PortIndex, out Byte Value);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_ReadTTLIOAllPortValue(IntPtr deviceHandle, Byte ModuleIndex, out UInt32 Value);

        /// <summary>
        /// These two take only a channel number. The ChannelOn and ChannelOff calls below also take
        /// a port index, so the two pairs address channels differently.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetTTLIOChlOn(IntPtr deviceHandle, Byte ModuleIndex, Byte Channel);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetTTLIOChlOff(IntPtr deviceHandle, Byte ModuleIndex, Byte Channel);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetTTLIOChannelOn(IntPtr deviceHandle, Byte ModuleIndex, Byte PortIndex, Byte Channel);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_SetTTLIOChannelOff(IntPtr deviceHandle, Byte ModuleIndex, Byte PortIndex, Byte Channel);

        /// <summary>
        /// The start flag, time period and data count are all passed by value in one call. The
        /// acquisition is then ended with i_PCI1712_StopDigitalAcquisition.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_InitAndStartDigitalAcquisition(IntPtr deviceHandle, Byte ModuleIndex, Byte Start, UInt32 TimePeriod, UInt32 NbrData);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_StopDigitalAcquisition(IntPtr deviceHandle, Byte ModuleIndex);

        #endregion

        #region EEPROM

        /// <summary>
        /// Returns the master version through an out UInt32.
        /// </summary>
        [DllImport("PCI1712.dll")] 
        public static extern Int16 i_PCI1712_GetMasterVersion(IntPtr deviceHandle, out UInt32 master_version);

        /// <summary>
        /// The out value comes before the address here, while i_PCI1712_EepromWrite takes the
        /// address first and the value second. Swapping them still compiles when both are UInt32.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EepromRead(IntPtr deviceHandle, out UInt32 readed, UInt32 address);

        /// <summary>
        /// Returns the EEPROM size, which callers can use to keep addresses passed to read and
        /// write within range.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetEepromSize(IntPtr deviceHandle, out UInt32 size);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EepromWrite(IntPtr deviceHandle, UInt32 address, UInt32 value);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EepromReset(IntPtr deviceHandle);

        /// <summary>
        /// The path is a raw byte array with no length, unlike the String-typed update calls. The
        /// caller therefore chooses the encoding and any terminating byte that native code expects.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EepromSaveToFile(IntPtr deviceHandle, Byte[] path);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EepromLoadFromFile(IntPtr deviceHandle, Byte[] path);

        #endregion

        #region EPCS

        /// <summary>
        /// The capacity comes back through an out parameter named identifier.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_EPCSReadCapacity(IntPtr deviceHandle, out UInt32 identifier);

        /// <summary>
        /// The access, write, read and read-ID enable calls each take a single byte flag.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_enableEPCSAccess(IntPtr deviceHandle, Byte enable);

        /// <summary>
        /// The whole-device erase and the sector erase both take only the handle. The sector erase
        /// has no argument selecting a sector.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_eraseEPCS(IntPtr deviceHandle);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_eraseEPCSSector(IntPtr deviceHandle);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_enableEPCSWrite(IntPtr deviceHandle, Byte enable);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_enableEPCSRead(IntPtr deviceHandle, Byte enable);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_enableEPCSReadId(IntPtr deviceHandle, Byte enable);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_reloadFromEPCS(IntPtr deviceHandle);

        /// <summary>
        /// Returns the status as one out Byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_getEPCSStatus(IntPtr deviceHandle, out Byte status);

        /// <summary>
        /// Writes or reads exactly one byte per call, so transferring a block takes one call per
        /// byte.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_writeEPCSByte(IntPtr deviceHandle, Byte data);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_readEPCSByte(IntPtr deviceHandle, out Byte readed);

        /// <summary>
        /// The String is marshalled as a null-terminated ANSI copy. Native code sees a temporary
        /// buffer, and the managed string is never modified.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_UpdateMaster(IntPtr deviceHandle, [MarshalAs(UnmanagedType.LPStr)]String masterFile);

        /// <summary>
        /// Updates one module from one file path, while i_PCI1712_UpdateModules below takes four
        /// paths in a single call.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_UpdateModule(IntPtr deviceHandle, [MarshalAs(UnmanagedType.LPStr)]String slave0, Byte ModuleIndex);

        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_UpdateModules(IntPtr deviceHandle, [MarshalAs(UnmanagedType.LPStr)]String slave0, [MarshalAs(UnmanagedType.LPStr)]String slave1, [MarshalAs(UnmanagedType.LPStr)]String slave2, [MarshalAs(UnmanagedType.LPStr)]String slave3);

        /// <summary>
        /// index selects the entry, and the result is written to func.
        /// </summary>
        [DllImport("PCI1712.dll")]
        public static extern Int16 i_PCI1712_GetFmFunc(IntPtr deviceHandle, UInt32 index, out UInt32 func);

        #endregion
    }
}
