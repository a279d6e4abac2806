using System;
using System.Runtime.InteropServices;

namespace PCI3701_NET
{
    /// <summary>
    /// Entry points of the PCI-3701 driver library "PCI3701.dll". Every function returns 0 on
    /// success; the handle is the one i_PCI3701_OpenBoardViaIndex gives.
    /// </summary>
    public class DllImport
    {
        /// <summary>
        /// Called by the driver on an interrupt; args points at argsSize 32-bit words.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void InterruptFunctionEventHandler(IntPtr handle, byte overflow, uint source, uint mask, IntPtr args, uint argsSize);

        /// <summary>
        /// Interrupt sources, as bits of the source argument of the interrupt callback.
        /// </summary>
        [Flags]
        public enum InterruptSource : uint
        {
            /// <summary>
            /// Each value is one bit, so a single callback can report several sources at once; test
            /// each one with a bitwise AND rather than comparing the whole value.
            /// </summary>
            COUNTER_LOAD_VALUE_REACHED = 0x01,
            END_OF_SEQUENCE_REACHED = 0x02,
            DMA_REACHED = 0x04,
            DMA_COUNTER = 0x08,
            PLD_FIFO_OVERFLOW = 0x10,
            TIMER_REACHED = 0x20,
            SHORT_CIRCUIT = 0x40
        }

        /// <summary>
        /// These imports use the default platform-invoke calling convention. Only the interrupt
        /// callback is declared Cdecl, so do not copy that attribute across.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_CloseBoard(IntPtr handle);

        /// <summary>
        /// The index is a byte, so at most 256 boards can be addressed. The handle this returns is
        /// the one every other entry point in this class takes.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_OpenBoardViaIndex(byte index, out IntPtr handle);

        /// <summary>
        /// boardCount is a byte as well, which matches the byte index taken by
        /// i_PCI3701_OpenBoardViaIndex.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetNumberOfBoards(out byte boardCount);

        /// <summary>
        /// This is declared as IntPtr so that the marshaller does not try to free the returned
        /// text. Read it with one of the Marshal.PtrToString methods.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern IntPtr pc_PCI3701_GetLastError(IntPtr handle);

        /// <summary>
        /// The marshalled function pointer does not keep the delegate alive. Managed code must hold
        /// a reference to the delegate until i_PCI3701_ResetBoardIntRoutine has been called, or the
        /// driver can call into a collected delegate.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_SetBoardIntRoutine(IntPtr handle, [MarshalAs(UnmanagedType.FunctionPtr)] InterruptFunctionEventHandler interruptFunction);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_ResetBoardIntRoutine(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetNumberOfTransducerChannels(IntPtr handle, out byte channelCount);

        /// <summary>
        /// indexes must have at least arraySize elements, and arraySize is a byte, so at most 255
        /// entries can be passed. count gives how many entries the driver reports.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetAvailableTransducerTypes(IntPtr handle, [In, Out] byte[] indexes, byte arraySize, out byte count);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Init1TransducerChannel(IntPtr handle, byte channel, byte transducerIndex, double frequency);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Read1TransducerChannel(IntPtr handle, byte channel, out UInt16 value);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Convert1RawToMetricValue(IntPtr handle, byte channel, UInt16 rawValue, out double realValue);

        /// <summary>
        /// channels and values must both hold at least channelCount elements. Only values is marked
        /// [In, Out], so the readings are copied back into that array.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_ReadMoreTransducerChannels(IntPtr handle, byte channelCount, byte[] channels, [In, Out] UInt16[] values);

        /// <summary>
        /// channels, rawValues and realValues are matched by position, and each needs at least
        /// channelCount elements. Only realValues is copied back.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_ConvertMoreRawToMetricValues(IntPtr handle, byte channelCount, byte[] channels, UInt16[] rawValues, [In, Out] double[] realValues);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_TransducerDatabaseReadTransducerInfo(IntPtr handle, byte transducerIndex, out double range, out double sensitivity, out double frequency, out double voltage, out byte calibrationState);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_TransducerDatabaseDelete(IntPtr handle, byte transducerIndex);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_TransducerDatabaseAdd(IntPtr handle, byte transducerIndex, double range, double sensitivity, double frequency, double voltage, double impedance);

        /// <summary>
        /// autoRefreshPointer is native memory that the driver fills. Read it through Marshal, not
        /// as a managed array.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_InitAndStartAutoRefreshAcquisition(IntPtr handle, byte channelCount, byte[] channels, byte[] transducerIndexes, out IntPtr autoRefreshPointer);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_InitAndStartTransducerSequence(IntPtr handle, UInt16 sequenceCount, UInt32 sequencesBeforeInterrupt, byte sequenceSize, byte[] channels, byte[] transducerIndexes, UInt32 delayTime, byte softTriggerMode, byte extTriggerMode, UInt32 triggerCount);

        /// <summary>
        /// data is [In, Out], so whatever the driver writes into it is copied back into the same
        /// array.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int l_PCI3701_ReadSequenceData(IntPtr handle, UInt32 size, [In, Out] UInt16[] data);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_TriggerTransducerAcquisition(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_StopTransducerAcquisition(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_SetConvertTimeDivisionFactor(IntPtr handle, byte divisionFactor);

        /// <summary>
        /// autoRefreshPointer is returned the same way as in
        /// i_PCI3701_InitAndStartAutoRefreshAcquisition.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_StartCalibration(IntPtr handle, byte transducerIndex, byte firstChannel, byte secondChannel, double position, out IntPtr autoRefreshPointer);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_NextCalibrationStep(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_BreakCalibration(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_CalibrationStart(IntPtr handle, byte transducerIndex, byte group0Channel, byte group1Channel, UInt32 impedance, double position, byte transducerModel);

        /// <summary>
        /// values is [In, Out]. The caller allocates it and the driver fills it.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_CalibrationGetCurrentStatus(IntPtr handle, out UInt32 status, [In, Out] UInt32[] values);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_CalibrationNextStep(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_CalibrationBreak(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_TestPrimaryLine(IntPtr handle, out byte status);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_RearmPrimaryLine(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_CalibratePrimaryLineTest(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_EnableDisableShortCircuitInterrupts(IntPtr handle, byte enabled);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Read1DigitalInput(IntPtr handle, byte channel, out byte value);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Read8DigitalInputs(IntPtr handle, out byte value);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Set1DigitalOutputOn(IntPtr handle, byte channel);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Set1DigitalOutputOff(IntPtr handle, byte channel);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Set8DigitalOutputsOn(IntPtr handle, byte mask);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Set8DigitalOutputsOff(IntPtr handle, byte mask);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_SetDigitalOutputMemoryOn(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_SetDigitalOutputMemoryOff(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Get1DigitalOutputStatus(IntPtr handle, byte channel, out byte outputStatus);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_Get8DigitalOutputsStatus(IntPtr handle, out byte outputStatus);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_InitAndStartTimer(IntPtr handle, byte timeBase, UInt16 reloadValue, byte interruptEnabled);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_StopTimer(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_TriggerTimer(IntPtr handle);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_ReadTimerStatus(IntPtr handle, out byte timerStatus, out byte softwareTriggerStatus, out UInt16 timerValue);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_ReadTimerValue(IntPtr handle, out UInt16 timerValue);

        /// <summary>
        /// revision is a signed byte, unlike the unsigned outputs of the other functions.
        /// </summary>
        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetBoardHardwareRevision(IntPtr handle, out sbyte revision);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetBoardSerialNumber(IntPtr handle, out uint serialNumber);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_LoadLogicCommand(IntPtr handle, UInt32 command);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_LoadLogicWrite(IntPtr handle, UInt32 data);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_LoadLogicRead(IntPtr handle, out UInt32 data);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetLoadLogicStatus(IntPtr handle, out byte status);

        [DllImport("PCI3701.dll")]
        public static extern int i_PCI3701_GetFirmwareVersion(IntPtr handle, out uint version);
    }
}
