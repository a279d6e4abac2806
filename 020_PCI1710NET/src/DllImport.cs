/*
 * Declares the native entry points of PCI1710.dll, through which managed code opens a PCI-1710
 * board, loads the four slave files, registers an interrupt callback and then drives the counter,
 * timer, SSI, ETM, PWM and digital I/O functions of each slave module. A session opens a board by
 * index, makes every further call on the IntPtr handle it gets back, and ends with
 * i_PCI1710_CloseBoard. Results come back through out parameters or through arrays the caller
 * allocates, while the int result only carries the status, whose success value ErrorCode.SUCCESS
 * names. Most calls pick one module of the opened board through a byte module number.
 */
using System;
using System.Runtime.InteropServices;

namespace PCI1710_NET
{
    /// <summary>
    /// Entry points of the PCI-1710 driver library "PCI1710.dll". Every function returns 0 on
    /// success; the handle is the one i_PCI1710_OpenBoardViaIndex gives.
    /// </summary>
    public class DllImport
    {
        /// <summary>
        /// Called by the driver on an interrupt; args points at argsSize 32-bit words.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void InterruptFunctionEventHandler(IntPtr handle, byte overflow, UInt32 source, UInt32 mask, UInt32 argsSize, IntPtr args);

        /// <summary>
        /// Ends the session begun by i_PCI1710_OpenBoardViaIndex; the same IntPtr must not be
        /// passed to any entry point afterwards.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_CloseBoard(IntPtr handle);

        /// <summary>
        /// The handle is written through an out IntPtr, so it only holds a board when the returned
        /// status is 0; index is a byte, matching the byte count of i_PCI1710_GetNumberOfBoards.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_OpenBoardViaIndex(byte index, out IntPtr handle);

        /// <summary>
        /// The count arrives as an out byte, so at most 255 boards can be reported, and a count of
        /// 0 leaves no index to open.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetNumberOfBoards(out byte numberOfBoards);

        /// <summary>
        /// Unlike the other functions this returns a raw pointer rather than a status, so the
        /// caller converts it to a managed string itself, and only for a handle that is still open.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern IntPtr pc_PCI1710_GetLastError(IntPtr handle);

        /// <summary>
        /// The marshaller turns the delegate into a native function pointer, but the driver does
        /// not keep the delegate alive: the caller must hold a reference to it for as long as the
        /// driver may call it, or the garbage collector can free it under the driver.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetBoardIntRoutine(IntPtr handle, [MarshalAs(UnmanagedType.FunctionPtr)] InterruptFunctionEventHandler interruptFunction);

        /// <summary>
        /// Pairs with i_PCI1710_SetBoardIntRoutine; only once the driver stops calling the callback
        /// may the managed delegate be released.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ResetBoardIntRoutine(IntPtr handle);

        /// <summary>
        /// Each byte[] is passed as a pointer to its first byte and read as a C string, so every
        /// name must end in a NUL byte, as UpdateWorkerParams builds them with Encoding.Default and
        /// a trailing "\0". writeAddressError is reported alongside the status.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ConfigureAllModule(IntPtr handle, byte[] fileName0, byte[] fileName1, byte[] fileName2, byte[] fileName3, out UInt32 writeAddressError);

        /// <summary>
        /// The out byte is the value BoardHardwareType numbers: 0 BT_F8, 1 BT_S, 2 BT_H.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetBoardHardwareType(IntPtr handle, out byte hardwareType);

        /// <summary>
        /// Reads one 32-bit word describing the module at uc_ModuleNbr.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetModuleConfiguration(IntPtr handle, byte uc_ModuleNbr, out UInt32 pdw_ModuleConfiguration);

        /// <summary>
        /// Offset and value are both 32-bit; a write changes the EEPROM of the board, not just the
        /// session.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EepromAMCCWrite(IntPtr handle, UInt32 dw_Offset, UInt32 dw_EepromValue);

        /// <summary>
        /// Reads back the word at dw_Offset, the same offset space i_PCI1710_EepromAMCCWrite
        /// writes.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EepromAMCCRead(IntPtr handle, UInt32 dw_Offset, out UInt32 dw_Value);

        /// <summary>
        /// Configures both counters of one module in a single call, each with its own modus and
        /// option byte.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitCounter(IntPtr handle, byte moduleNumber, byte counterRange, byte firstCounterModus, byte firstCounterOption, byte secondCounterModus, byte secondCounterOption);

        /// <summary>
        /// Takes no module number, so the test result in testStatus covers the board as a whole.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_CounterAutoTest(IntPtr handle, out byte testStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ClearCounterValue(IntPtr handle, byte moduleNumber);

        /// <summary>
        /// Board-wide form of i_PCI1710_ClearCounterValue, with no module number.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ClearAllCounterValue(IntPtr handle);

        /// <summary>
        /// Two filter setters exist: this one takes the PCI input clock as well, the EFG variant
        /// takes only the filter.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetInputFilter(IntPtr handle, byte moduleNumber, byte PCIInputClock, byte filter);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetInputFilterEFG(IntPtr handle, byte moduleNumber, byte filter);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ConfigDigitalChlUse(IntPtr handle, byte moduleNumber, byte sourceSelect);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitModuloCompareLogic(IntPtr handle, byte moduleNumber, UInt32 compareValue, byte compareHysteresis);

        /// <summary>
        /// The latch value is a full 32-bit word, written through the out parameter.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadCompareLatchRegister(IntPtr handle, byte moduleNumber, out UInt32 latchValue);

        /// <summary>
        /// latchReg selects which latch register captures the counter; the status and value readers
        /// below take the same latchReg to read it back.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_LatchCounter(IntPtr handle, byte moduleNumber, byte latchReg);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadLatchRegisterStatus(IntPtr handle, byte moduleNumber, byte latchReg, out byte latchStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadLatchRegisterValue(IntPtr handle, byte moduleNumber, byte latchReg, out UInt32 latchValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnableLatchInterrupt(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisableLatchInterrupt(IntPtr handle, byte moduleNumber);

        /// <summary>
        /// selectedCounter picks one half of a module run as two 16-bit counters; the value still
        /// comes back in a UInt32.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Read16BitCounterValue(IntPtr handle, byte moduleNumber, byte selectedCounter, out UInt32 counterValue);

        /// <summary>
        /// Reads the module as one 32-bit counter, so there is no counter selector.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Read32BitCounterValue(IntPtr handle, byte moduleNumber, out UInt32 counterValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Write16BitCounterValue(IntPtr handle, byte moduleNumber, byte selectedCounter, UInt32 writeValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Write32BitCounterValue(IntPtr handle, byte moduleNumber, UInt32 writeValue);

        /// <summary>
        /// Sets up index handling, including whether it raises an interrupt; the enable and disable
        /// calls below switch it without reconfiguring.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitIndex(IntPtr handle, byte moduleNumber, byte referenceAction, byte indexOperation, byte autoMode, byte interruptEnable);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnableIndex(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisableIndex(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetIndexStatus(IntPtr handle, byte moduleNumber, out byte indexStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetIndexAndReferenceSource(IntPtr handle, byte moduleNumber, byte sourceSelection);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitReference(IntPtr handle, byte moduleNumber, byte referenceLevel);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetReferenceStatus(IntPtr handle, byte moduleNumber, out byte referenceStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetUASStatus(IntPtr handle, byte moduleNumber, out byte UASStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetCBStatus(IntPtr handle, byte moduleNumber, out byte CBStatus);

        /// <summary>
        /// Reports the status of both 16-bit counters of the module at once, one out byte each.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Get16BitCBStatus(IntPtr handle, byte moduleNumber, out byte CBStatusCounter0, out byte CBStatusCounter1);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetUDStatus(IntPtr handle, byte moduleNumber, out byte UDStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetInterruptUDLatchedStatus(IntPtr handle, byte moduleNumber, out byte UDStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitExternalStrobe(IntPtr handle, byte moduleNumber, byte externalStrobe, byte externalStrobeLevel);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitCompareLogic(IntPtr handle, byte moduleNumber, UInt32 compareValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnableCompareLogic(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisableCompareLogic(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetDigitalChlOn(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetDigitalChlOff(IntPtr handle, byte moduleNumber);

        /// <summary>
        /// dw_StartValue seeds the pulse encoder named by pulseEncoderNumber; enabling it is a
        /// separate step.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitPulseEncoder(IntPtr handle, byte moduleNumber, byte pulseEncoderNumber, byte inputLevelSelection, byte triggerOutputAction, UInt32 dw_StartValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnablePulseEncoder(IntPtr handle, byte moduleNumber, byte pulseEncoderNumber, byte cycleSelection, byte interruptHandling);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisablePulseEncoder(IntPtr handle, byte moduleNumber, byte pulseEncoderNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadPulseEncoderStatus(IntPtr handle, byte moduleNumber, byte pulseEncoderNumber, out byte status);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadPulseEncoderValue(IntPtr handle, byte moduleNumber, byte pulseEncoderNumber, out UInt32 readValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_WritePulseEncoderValue(IntPtr handle, byte moduleNumber, byte pulseEncoderNumber, UInt32 writeValue);

        /// <summary>
        /// Sets every timer parameter in one call; i_PCI1710_EnableTimer must follow before the
        /// timer runs, and it also chooses whether the timer interrupts.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitTimer(IntPtr handle, byte moduleNumber, byte timerNumber, byte timerMode, UInt32 reloadValue, byte inputClockSelection, byte inputClockLevel, byte outputLevel, byte hardwareGateLevel);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnableTimer(IntPtr handle, byte moduleNumber, byte timerNumber, byte interruptEnable);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisableTimer(IntPtr handle, byte moduleNumber, byte timerNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadTimerValue(IntPtr handle, byte moduleNumber, byte timerNumber, out UInt32 timerValue);

        /// <summary>
        /// The array is marshalled [In, Out] and no length is passed, so the driver fills the
        /// caller's array in place and the caller must make it at least as long as the number of
        /// values the driver writes.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadAllTimerValue(IntPtr handle, byte moduleNumber, [In, Out] UInt32[] timerValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetTimerOutputLevel(IntPtr handle, byte moduleNumber, byte timerNumber, out byte outputLevel);

        /// <summary>
        /// Two status readers exist for the same timer; both return one byte through the out
        /// parameter.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetTimerProgressStatus(IntPtr handle, byte moduleNumber, byte timerNumber, out byte timerStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetTimerProgressStatusEx(IntPtr handle, byte moduleNumber, byte timerNumber, out byte timerStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_WriteTimerValue(IntPtr handle, byte moduleNumber, byte timerNumber, UInt32 value);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadDigitalInputs(IntPtr handle, byte moduleNumber, out byte digitalInputs);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetDigitalOutputsOn(IntPtr handle, byte moduleNumber, byte digitalOutputs);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetDigitalOutputsOff(IntPtr handle, byte moduleNumber, byte digitalOutputs);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetPortConfiguration(IntPtr handle, byte moduleNumber, byte portAMode, byte portBMode);

        /// <summary>
        /// Takes no module number, so the memory flag applies to the whole board.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetDigitalOutputMemory(IntPtr handle, byte memoryFlag);

        /// <summary>
        /// Sets the direction of four ports A to D of one module in a single call.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitTTLIODirection(IntPtr handle, byte moduleNumber, byte portAMode, byte portBMode, byte portCMode, byte portDMode);

        /// <summary>
        /// Three readers give increasing width: one channel of a port, one whole port as a byte, or
        /// all ports packed into one UInt32.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadTTLIOChannelValue(IntPtr handle, byte moduleNumber, byte portNbr, byte channelNbr, out byte value);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadTTLIOPortValue(IntPtr handle, byte moduleNumber, byte portNbr, out byte value);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadTTLIOAllPortValue(IntPtr handle, byte moduleNumber, out UInt32 value);

        /// <summary>
        /// The Chl pair addresses a channel by number alone, while the Channel pair below adds a
        /// port number.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetTTLIOChlOn(IntPtr handle, byte moduleNumber, byte channelNbr);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetTTLIOChlOff(IntPtr handle, byte moduleNumber, byte channelNbr);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetTTLIOChannelOn(IntPtr handle, byte moduleNumber, byte portNbr, byte channelNbr);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetTTLIOChannelOff(IntPtr handle, byte moduleNumber, byte portNbr, byte channelNbr);

        /// <summary>
        /// Configures an SSI module with separate lengths for profile, position and turn count; the
        /// raw-data variant below takes only the profile length.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitSSI(IntPtr handle, byte moduleNumber, byte profileLength, byte positionLength, byte turnCptLength, byte PCIInputClock, UInt32 outputClock, byte countingMode);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitSSIRawData(IntPtr handle, byte moduleNumber, byte profileLength, byte PCIInputClock, UInt32 outputClock);

        /// <summary>
        /// Position and turn come back as two separate 32-bit values for the SSI input named by
        /// SSINbr.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Read1SSIValue(IntPtr handle, byte moduleNumber, byte SSINbr, out UInt32 position, out UInt32 turn);

        /// <summary>
        /// arraySize is a byte, so at most 255 words can be requested; the driver fills valueArray
        /// in place, so the array must hold at least arraySize words.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_Read1SSIRawDataValue(IntPtr handle, byte moduleNumber, byte SSINbr, [In, Out] UInt32[] valueArray, byte arraySize);

        /// <summary>
        /// Both arrays are filled in place without a length, one position and one turn per SSI
        /// input, so each must be large enough for every input of the module.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadAllSSIValue(IntPtr handle, byte moduleNumber, [In, Out] UInt32[] position, [In, Out] UInt32[] turn);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadAllSSIRawDataValue(IntPtr handle, byte moduleNumber, [In, Out] UInt32[] valueArray, byte arraySize);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadSSI1DigitalInput(IntPtr handle, byte moduleNumber, byte channel, out byte value);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadSSIAllDigitalInput(IntPtr handle, byte moduleNumber, out byte value);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetSSIDigitalOutputOn(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetSSIDigitalOutputOff(IntPtr handle, byte moduleNumber);

        /// <summary>
        /// Starts a module acquisition whose progress i_PCI1710_GetSSIAcquisitionStatus reports;
        /// the Get value readers follow it.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_StartSSIAcquisition(IntPtr handle, byte moduleNumber);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetSSIAcquisitionStatus(IntPtr handle, byte moduleNumber, out byte status);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetSSIValue(IntPtr handle, byte moduleNumber, byte SSINumber, out UInt32 position, out UInt32 turn);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetSSIRawDataValue(IntPtr handle, byte moduleNumber, byte SSINumber, [In, Out] UInt32[] valueArray, byte arraySize);

        /// <summary>
        /// The out realTiming is reported apart from the requested timing, so callers read it back
        /// rather than reuse timing.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitETM(IntPtr handle, byte moduleNumber, byte clockSelection, byte timingUnit, UInt32 timing, out UInt32 realTiming);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnableETM(IntPtr handle, byte moduleNumber, byte ETM, byte edgeLevel, byte triggerLevel, byte cycleMode, byte firstTriggerMode, byte interruptEnable);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisableETM(IntPtr handle, byte moduleNumber, byte ETM);

        /// <summary>
        /// Returns every ETM setting in one call through out parameters, including whether it is
        /// enabled.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetETMInitialisation(IntPtr handle, byte moduleNumber, byte ETM, out byte timingUnit, out UInt32 timing, out byte edgeLevel, out byte triggerLevel, out byte cycleMode, out byte firstTriggerMode, out byte interruptEnable, out byte enable);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetETMProgressStatus(IntPtr handle, byte moduleNumber, byte ETM, out byte ETMStatus);

        /// <summary>
        /// The three ETM readers share a timeOut and report ETMStatus next to the value; the
        /// duty-cycle reader alone returns a double.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadETMValue(IntPtr handle, byte moduleNumber, byte ETM, UInt32 timeOut, out byte ETMStatus, out UInt32 ETMValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadETMTotalTime(IntPtr handle, byte moduleNumber, byte ETM, UInt32 timeOut, out byte ETMStatus, out UInt32 ETMValue);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadETMDutyCycleValue(IntPtr handle, byte moduleNumber, byte ETM, UInt32 timeOut, out byte ETMStatus, out double dutyCycle);

        /// <summary>
        /// Splits one ETM value into hour, minute, second, millisecond, microsecond and nanosecond;
        /// minute and second come back as bytes, the rest as UInt32.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ConvertETMValue(IntPtr handle, byte moduleNumber, UInt32 ETMValue, out UInt32 hour, out byte minute, out byte second, out UInt32 millisecond, out UInt32 microsecond, out UInt32 nanosecond);

        /// <summary>
        /// Low and high timings are set in one timing unit and the driver reports both real timings
        /// back; i_PCI1710_SetNewPWMTiming changes timings later without the out values.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_InitPWM(IntPtr handle, byte moduleNumber, byte PWM, byte timingUnit, UInt32 lowTiming, UInt32 highTiming, out UInt32 realLowTiming, out UInt32 realHighTiming);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetNewPWMTiming(IntPtr handle, byte moduleNumber, byte PWM, byte timingUnit, UInt32 lowTiming, UInt32 highTiming);

        /// <summary>
        /// Starting a PWM sets its start and stop behaviour, external gate use and interrupt in one
        /// call.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnablePWM(IntPtr handle, byte moduleNumber, byte PWM, byte startLevel, byte stopMode, byte stopLevel, byte externGate, byte interruptEnable);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_DisablePWM(IntPtr handle, byte moduleNumber, byte PWM);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetPWMInitialisation(IntPtr handle, byte moduleNumber, byte PWM, out byte timingUnit, out UInt32 lowTiming, out UInt32 highTiming, out byte startLevel, out byte stopMode, out byte stopLevel, out byte externGate, out byte interruptEnable, out byte enable);

        /// <summary>
        /// The first byte is the PWM output level, the second the external gate status, both for
        /// the PWM chosen.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_GetPWMStatus(IntPtr handle, byte modulNbr, byte PWM, out byte PWMOutputStatus, out byte externGateStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadPWM1DigitalInput(IntPtr handle, byte modulNbr, byte inputChannel, out byte channelStatus);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_ReadPWMAllDigitalInputs(IntPtr handle, byte modulNbr, out byte inputStatus);

        /// <summary>
        /// flag turns manual setting of the PWM digital output on or off; the On and Off calls
        /// below set the output.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_EnableDisablePWMDigitalOutputManualSetting(IntPtr handle, byte modulNbr, byte flag);

        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetPWMDigitalOutputOn(IntPtr handle, byte modulNbr);

        /// <summary>
        /// Counterpart of i_PCI1710_SetPWMDigitalOutputOn for the same module.
        /// </summary>
        [DllImport("PCI1710.dll")]
        public static extern int i_PCI1710_SetPWMDigitalOutputOff(IntPtr handle, byte modulNbr);
    }
}
