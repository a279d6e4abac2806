/*
 * Wraps the native driver for one PCI3701 board. OpenBoard checks the board count, opens a board
 * by index and keeps its native handle; each instance method then passes that handle to the
 * matching DllImport call and returns the driver's int status. One private callback,
 * InterruptFunction, is registered through SetBoardIntRoutine. It tests the interrupt source bits
 * and raises the matching .NET events, filling argument objects that are reused across interrupts.
 * Events only arrive after subscribers attach and SetBoardIntRoutine succeeds, and the board is
 * closed only when the finalizer runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCI3701_NET
{
    /// <summary>
    /// The constructor is private, so OpenBoard is the only way to get an instance. It returns null
    /// rather than an object with no handle.
    /// </summary>
    public class PCI3701
    {
        /// <summary>
        /// Holds -1 until OpenBoard stores the board position it opened; the finalizer sets it back
        /// to -1.
        /// </summary>
        private int index;
        /// <summary>
        /// Native board handle from i_PCI3701_OpenBoardViaIndex, passed as the first argument to
        /// every driver call. It is IntPtr.Zero until OpenBoard assigns it and after the finalizer
        /// runs.
        /// </summary>
        private IntPtr handle;
        /// <summary>
        /// Created once per instance and overwritten on every end-of-sequence interrupt, so a
        /// handler that keeps this reference sees later interrupts' values, not a snapshot.
        /// </summary>
        private EndOfSequenceEventArgs endOfSequenceEventArgs;
        /// <summary>
        /// Reused the same way for DMA interrupts; only fifoOverflow, interruptMask and size are
        /// written to it.
        /// </summary>
        private DmaEventArgs dmaEventArgs;
        /// <summary>
        /// Reused for timer interrupts; only fifoOverflow and interruptMask are written, since
        /// TimerEventArgs has no size.
        /// </summary>
        private TimerEventArgs timerEventArgs;

        private PCI3701()
        {
            index = -1;
            handle = IntPtr.Zero;
            endOfSequenceEventArgs = new EndOfSequenceEventArgs();
            dmaEventArgs = new DmaEventArgs();
            timerEventArgs = new TimerEventArgs();
            // The delegate is held in a field, so it stays reachable as long as this object does.
            // The driver only receives a function pointer to it when SetBoardIntRoutine marshals
            // it.
            interruptFunctionHandler = new DllImport.InterruptFunctionEventHandler(InterruptFunction);
            GC.KeepAlive(interruptFunctionHandler);
        }

        /// <summary>
        /// This is the only place in the class that calls i_PCI3701_CloseBoard. With no Dispose,
        /// the board stays open until the garbage collector finalizes the instance.
        /// </summary>
        ~PCI3701()
        {
            DllImport.i_PCI3701_CloseBoard(handle);
            index = -1;
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Each of the three failure paths writes a message to the console and returns null instead
        /// of throwing, so callers must test the result before use.
        /// </summary>
        public static PCI3701 OpenBoard(int index)
        {
            PCI3701 pci3701;
            int totalBoardCount;
            IntPtr boardPointer = IntPtr.Zero;

            // GetBoardCount folds any nonzero driver status into -1, which is told apart here from
            // a real count of zero.
            totalBoardCount = GetBoardCount();
            if (totalBoardCount == -1)
            {
                Console.WriteLine("GetBoardCount failed!");
                return null;
            }

            // The count comes from a byte, so an accepted index is at most 254 and the byte cast
            // below never truncates. Example: with 2 boards, indexes 0 and 1 pass and 2 is
            // rejected; with 0 boards every index is rejected.
            if (index < 0 || index >= totalBoardCount)
            {
                Console.WriteLine("Invalid index!");
                return null;
            }

            // A nonzero driver status counts as failure, and boardPointer is then discarded.
            if (DllImport.i_PCI3701_OpenBoardViaIndex((byte)index, out boardPointer) != 0)
            {
                Console.WriteLine("i_PCI3701_OpenBoardViaIndex failed!");
                return null;
            }

            // The handle is assigned only after a successful open, so no instance exists with a
            // handle that failed to open.
            pci3701 = new PCI3701();
            pci3701.index = index;
            pci3701.handle = boardPointer;
            return pci3701;
        }

        /// <summary>
        /// Returns the driver's byte count widened to int (0 to 255), or -1 on a nonzero status.
        /// The count itself is lost in that case.
        /// </summary>
        public static int GetBoardCount()
        {
            int status;
            byte boardCount = 0;

            status = DllImport.i_PCI3701_GetNumberOfBoards(out boardCount);
            if (status != 0)
            {
                return -1;
            }
            return (int)boardCount;
        }

        /// <summary>
        /// Converts the ANSI string the driver returns for this handle. Marshal.PtrToStringAnsi
        /// yields null if the driver returns a zero pointer.
        /// </summary>
        public string GetLastError()
        {
            return Marshal.PtrToStringAnsi(DllImport.pc_PCI3701_GetLastError(handle));
        }

        // Board events routines

        #region

        // Define callback delegates

        #region CounterOverflow

        public delegate void CounterOverflowEventHandler(Object source);

        /// <summary>
        /// Backing delegate for the event below. It is null while nobody is subscribed, which is
        /// what the On... methods test.
        /// </summary>
        private CounterOverflowEventHandler counterOverflow;

        public event CounterOverflowEventHandler CounterOverflowEventReceived
        {
            // Synchronized on an instance accessor locks this object, so subscriptions on one
            // board are serialized. Every event in this class uses the same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                counterOverflow += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                counterOverflow -= value;
            }
        }

        #endregion CounterOverflow

        #region EndOfSequenceEventArgs

        public delegate void EndOfSequenceEventHandler(Object source, EndOfSequenceEventArgs eventArgs);

        /// <summary>
        /// Receives the shared endOfSequenceEventArgs, whose args array is copied from the driver's
        /// buffer on each end-of-sequence interrupt.
        /// </summary>
        private EndOfSequenceEventHandler endOfSequence;

        public event EndOfSequenceEventHandler EndOfSequenceEventReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                endOfSequence += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                endOfSequence -= value;
            }
        }

        #endregion EndOfSequenceEventArgs

        #region DmaEventArgs

        public delegate void DmaEventHandler(Object source, DmaEventArgs eventArgs);

        /// <summary>
        /// DMA handlers get the buffer size in their args but no copied buffer contents.
        /// </summary>
        private DmaEventHandler dmaEvent;

        public event DmaEventHandler DmaEventReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                dmaEvent += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                dmaEvent -= value;
            }
        }

        #endregion DmaEventArgs

        #region DmaCounter

        /// <summary>
        /// Like the counter overflow, PLD FIFO overflow and short-circuit events, this event passes
        /// only the source object, with no argument data.
        /// </summary>
        public delegate void DmaCounterEventHandler(Object source);

        private DmaCounterEventHandler dmaCounter;

        public event DmaCounterEventHandler DmaCounterEventReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                dmaCounter += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                dmaCounter -= value;
            }
        }

        #endregion DmaCounter

        #region PldFifoOverflow

        public delegate void PldFifoOverflowEventHandler(Object source);

        private PldFifoOverflowEventHandler pldFifoOverflow;

        public event PldFifoOverflowEventHandler PldFifoOverflowEventReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                pldFifoOverflow += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                pldFifoOverflow -= value;
            }
        }

        #endregion PldFifoOverflow

        #region TimerEventArgs

        public delegate void TimerEventHandler(Object source, TimerEventArgs eventArgs);

        private TimerEventHandler timerEvent;

        public event TimerEventHandler TimerEventReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                timerEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                timerEvent -= value;
            }
        }

        #endregion TimerEventArgs

        #region ShortCircuit

        public delegate void ShortCircuitEventHandler(Object source);

        private ShortCircuitEventHandler shortCircuit;

        public event ShortCircuitEventHandler ShortCircuitEventReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                shortCircuit += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                shortCircuit -= value;
            }
        }

        #endregion ShortCircuit

        // Create functions for calling delegates

        #region

        protected virtual void OnCounterOverflowEventReceived()
        {
            // The field is read without the accessor lock. With no subscribers the interrupt is
            // dropped silently, and handlers run on whichever thread the driver uses to invoke the
            // callback.
            if (counterOverflow != null)
            {
                counterOverflow(this);
            }
        }

        protected virtual void OnEndOfSequenceEventReceived(EndOfSequenceEventArgs eventArgs)
        {
            if (endOfSequence != null)
            {
                endOfSequence(this, eventArgs);
            }
        }

        protected virtual void OnDmaEventReceived(DmaEventArgs eventArgs)
        {
            if (dmaEvent != null)
            {
                dmaEvent(this, eventArgs);
            }
        }

        protected virtual void OnDmaCounterEventReceived()
        {
            if (dmaCounter != null)
            {
                dmaCounter(this);
            }
        }

        protected virtual void OnPldFifoOverflowEventReceived()
        {
            if (pldFifoOverflow != null)
            {
                pldFifoOverflow(this);
            }
        }

        protected virtual void OnTimerEventReceived(TimerEventArgs eventArgs)
        {
            if (timerEvent != null)
            {
                timerEvent(this, eventArgs);
            }
        }

        protected virtual void OnShortCircuitEventReceived()
        {
            if (shortCircuit != null)
            {
                shortCircuit(this);
            }
        }
        #endregion
        #endregion Board events routines
        // Board routines

        #region

        private DllImport.InterruptFunctionEventHandler interruptFunctionHandler;

        /// <summary>
        /// Each source bit is tested on its own, so one driver call can raise several events. They
        /// fire in a fixed order: counter overflow, end of sequence, DMA, DMA counter, PLD FIFO
        /// overflow, timer, short circuit. The handle parameter shadows the field of the same name.
        /// </summary>
        private void InterruptFunction(IntPtr handle, byte overflow, uint source, uint mask, IntPtr args, uint argsSize)
        {
            // A result greater than zero means at least one bit of that flag is set in source.
            if ((source & (uint)DllImport.InterruptSource.COUNTER_LOAD_VALUE_REACHED) > 0)
            {
                OnCounterOverflowEventReceived();
            }

            if ((source & (uint)DllImport.InterruptSource.END_OF_SEQUENCE_REACHED) > 0)
            {
                // argsSize counts 32-bit values, so the byte buffer holds four bytes per value;
                // for argsSize 3 that is 12 bytes.
                byte[] intArgsByte = new byte[argsSize * sizeof(uint)];

                // Any nonzero overflow byte becomes true; the same conversion is repeated for the
                // DMA and timer args.
                endOfSequenceEventArgs.fifoOverflow = (overflow == 0) ? false : true;
                endOfSequenceEventArgs.interruptMask = mask;
                endOfSequenceEventArgs.size = argsSize;
                // A fresh array is built on every interrupt, so a handler can keep the args array
                // even though the object holding it is reused.
                endOfSequenceEventArgs.args = new uint[argsSize];

                // Reads argsSize * 4 bytes from the driver's pointer, so args must point to at
                // least that many bytes. With argsSize 0 nothing is copied and args stays empty.
                Marshal.Copy(args, intArgsByte, 0, (int)argsSize * sizeof(uint));
                for (int i = 0; i < argsSize; i++)
                {
                    // BitConverter uses the machine's byte order. Value i comes from bytes i*4 to
                    // i*4+3; for i = 2 that is bytes 8 to 11.
                    endOfSequenceEventArgs.args[i] = BitConverter.ToUInt32(intArgsByte, i * 4);
                }

                OnEndOfSequenceEventReceived(endOfSequenceEventArgs);
            }

            if ((source & (uint)DllImport.InterruptSource.DMA_REACHED) > 0)
            {
                // Unlike end of sequence, the DMA branch copies nothing from args. Only the size
                // is passed on.
                dmaEventArgs.fifoOverflow = (overflow == 0) ? false : true;
                dmaEventArgs.interruptMask = mask;
                dmaEventArgs.size = argsSize;
                OnDmaEventReceived(dmaEventArgs);
            }

            if ((source & (uint)DllImport.InterruptSource.DMA_COUNTER) > 0)
            {
                OnDmaCounterEventReceived();
            }

            if ((source & (uint)DllImport.InterruptSource.PLD_FIFO_OVERFLOW) > 0)
            {
                OnPldFifoOverflowEventReceived();
            }

            if ((source & (uint)DllImport.InterruptSource.TIMER_REACHED) > 0)
            {
                // Timer args carry no size or buffer, just the overflow flag and mask.
                timerEventArgs.fifoOverflow = ((overflow == 0) ? false : true);
                timerEventArgs.interruptMask = mask;
                OnTimerEventReceived(timerEventArgs);
            }

            if ((source & (uint)DllImport.InterruptSource.SHORT_CIRCUIT) > 0)
            {
                OnShortCircuitEventReceived();
            }
        }

        /// <summary>
        /// Hands the stored delegate to the driver. No event in this class fires before this
        /// succeeds, and the return value is the driver status.
        /// </summary>
        public int SetBoardIntRoutine()
        {
            return DllImport.i_PCI3701_SetBoardIntRoutine(handle, interruptFunctionHandler);
        }

        /// <summary>
        /// Stops the driver from calling InterruptFunction. Event subscriptions stay in place but
        /// receive nothing until SetBoardIntRoutine is called again.
        /// </summary>
        public int ResetBoardIntRoutine()
        {
            return DllImport.i_PCI3701_ResetBoardIntRoutine(handle);
        }

        /// <summary>
        /// Like every wrapper below, this passes the stored handle and returns the driver status
        /// unchanged; OpenBoard and GetBoardCount treat 0 as success. Out values are whatever the
        /// driver writes.
        /// </summary>
        public int GetNumberOfTransducerChannels(out byte channelCount)
        {
            int status = DllImport.i_PCI3701_GetNumberOfTransducerChannels(handle, out channelCount);
            return status;
        }

        public int GetAvailableTransducerTypes(byte[] indexes, byte arraySize, out byte count)
        {
            int status = DllImport.i_PCI3701_GetAvailableTransducerTypes(handle, indexes, arraySize, out count);
            return status;
        }

        public int Init1TransducerChannel(byte channel, byte transducerIndex, double frequency)
        {
            int status = DllImport.i_PCI3701_Init1TransducerChannel(handle, channel, transducerIndex, frequency);
            return status;
        }

        public int Read1TransducerChannel(byte channel, out UInt16 value)
        {
            int status = DllImport.i_PCI3701_Read1TransducerChannel(handle, channel, out value);
            return status;
        }

        public int Convert1RawToMetricValue(byte channel, UInt16 rawValue, out double realValue)
        {
            int status = DllImport.i_PCI3701_Convert1RawToMetricValue(handle, channel, rawValue, out realValue);
            return status;
        }

        /// <summary>
        /// channelCount is passed apart from the arrays, and nothing here checks it against their
        /// lengths.
        /// </summary>
        public int ReadMoreTransducerChannels(byte channelCount, byte[] channels, UInt16[] values)
        {
            int status = DllImport.i_PCI3701_ReadMoreTransducerChannels(handle, channelCount, channels, values);
            return status;
        }

        /// <summary>
        /// channelCount goes to the driver next to the three arrays with no length check here.
        /// realValues is passed in for the driver to fill.
        /// </summary>
        public int ConvertMoreRawToMetricValues(byte channelCount, byte[] channels, UInt16[] rawValues, double[] realValues)
        {
            int status = DllImport.i_PCI3701_ConvertMoreRawToMetricValues(handle, channelCount, channels, rawValues, realValues);
            return status;
        }

        public int TransducerDatabaseReadTransducerInfo(byte transducerIndex, out double range, out double sensitivity, out double frequency, out double voltage, out byte calibrationState)
        {
            int status = DllImport.i_PCI3701_TransducerDatabaseReadTransducerInfo(handle, transducerIndex, out range, out sensitivity, out frequency, out voltage, out calibrationState);
            return status;
        }

        public int TransducerDatabaseDelete(byte transducerIndex)
        {
            int status = DllImport.i_PCI3701_TransducerDatabaseDelete(handle, transducerIndex);
            return status;
        }

        public int TransducerDatabaseAdd(byte transducerIndex, double range, double sensitivity, double frequency, double voltage, double impedance)
        {
            int status = DllImport.i_PCI3701_TransducerDatabaseAdd(handle, transducerIndex, range, sensitivity, frequency, voltage, impedance);
            return status;
        }

        /// <summary>
        /// The out pointer refers to driver-side memory and is returned as a raw IntPtr without
        /// copying or conversion.
        /// </summary>
        public int InitAndStartAutoRefreshAcquisition(byte channelCount, byte[] channels, byte[] transducerIndexes, out IntPtr autoRefreshPointer)
        {
            int status = DllImport.i_PCI3701_InitAndStartAutoRefreshAcquisition(handle, channelCount, channels, transducerIndexes, out autoRefreshPointer);
            return status;
        }

        /// <summary>
        /// All nine parameters are forwarded unchanged. The two trigger modes are plain bytes here
        /// and are not checked.
        /// </summary>
        public int InitAndStartTransducerSequence(UInt16 sequenceCount, UInt32 sequencesBeforeInterrupt, byte sequenceSize, byte[] channels, byte[] transducerIndexes, UInt32 delayTime, byte softTriggerMode, byte extTriggerMode, UInt32 triggerCount)
        {
            int status = DllImport.i_PCI3701_InitAndStartTransducerSequence(handle, sequenceCount, sequencesBeforeInterrupt, sequenceSize, channels, transducerIndexes, delayTime, softTriggerMode, extTriggerMode, triggerCount);
            return status;
        }

        /// <summary>
        /// Unlike the other wrappers, this calls l_PCI3701_ReadSequenceData. size and the data
        /// array are passed separately with no length check.
        /// </summary>
        public int ReadSequenceData(UInt32 size, UInt16[] data)
        {
            int status = DllImport.l_PCI3701_ReadSequenceData(handle, size, data);
            return status;
        }

        public int TriggerTransducerAcquisition()
        {
            int status = DllImport.i_PCI3701_TriggerTransducerAcquisition(handle);
            return status;
        }

        public int StopTransducerAcquisition()
        {
            int status = DllImport.i_PCI3701_StopTransducerAcquisition(handle);
            return status;
        }

        public int SetConvertTimeDivisionFactor(byte divisionFactor)
        {
            int status = DllImport.i_PCI3701_SetConvertTimeDivisionFactor(handle, divisionFactor);
            return status;
        }

        /// <summary>
        /// StartCalibration, NextCalibrationStep and BreakCalibration form one calibration family.
        /// CalibrationStart, CalibrationNextStep and CalibrationBreak form another, and each method
        /// calls its own driver entry.
        /// </summary>
        public int StartCalibration(byte transducerIndex, byte firstChannel, byte secondChannel, double position, out IntPtr autoRefreshPointer)
        {
            int status = DllImport.i_PCI3701_StartCalibration(handle, transducerIndex, firstChannel, secondChannel, position, out autoRefreshPointer);
            return status;
        }

        public int NextCalibrationStep()
        {
            int status = DllImport.i_PCI3701_NextCalibrationStep(handle);
            return status;
        }

        public int BreakCalibration()
        {
            int status = DllImport.i_PCI3701_BreakCalibration(handle);
            return status;
        }

        public int CalibrationStart(byte transducerIndex, byte group0Channel, byte group1Channel, UInt32 impedance, double position, byte transducerModel)
        {
            int status = DllImport.i_PCI3701_CalibrationStart(handle, transducerIndex, group0Channel, group1Channel, impedance, position, transducerModel);
            return status;
        }

        /// <summary>
        /// The out status is a value reported by the driver, separate from the returned call
        /// status. values is an array passed in for the driver to fill.
        /// </summary>
        public int CalibrationGetCurrentStatus(out UInt32 status, UInt32[] values)
        {
            int returnedStatus = DllImport.i_PCI3701_CalibrationGetCurrentStatus(handle, out status, values);
            return returnedStatus;
        }

        public int CalibrationNextStep()
        {
            int status = DllImport.i_PCI3701_CalibrationNextStep(handle);
            return status;
        }

        public int CalibrationBreak()
        {
            int status = DllImport.i_PCI3701_CalibrationBreak(handle);
            return status;
        }

        /// <summary>
        /// As in CalibrationGetCurrentStatus, the out byte is the line status and the return value
        /// is the call status.
        /// </summary>
        public int TestPrimaryLine(out byte status)
        {
            int returnedStatus = DllImport.i_PCI3701_TestPrimaryLine(handle, out status);
            return returnedStatus;
        }

        public int RearmPrimaryLine()
        {
            int status = DllImport.i_PCI3701_RearmPrimaryLine(handle);
            return status;
        }

        public int CalibratePrimaryLineTest()
        {
            int status = DllImport.i_PCI3701_CalibratePrimaryLineTest(handle);
            return status;
        }

        /// <summary>
        /// The flag is a byte passed unchanged. ShortCircuitEventReceived only fires if the driver
        /// reports the short-circuit source bit through InterruptFunction.
        /// </summary>
        public int EnableDisableShortCircuitInterrupts(byte enabled)
        {
            int status = DllImport.i_PCI3701_EnableDisableShortCircuitInterrupts(handle, enabled);
            return status;
        }

        public int Read1DigitalInput(byte channel, out byte value)
        {
            int status = DllImport.i_PCI3701_Read1DigitalInput(handle, channel, out value);
            return status;
        }

        public int Read8DigitalInputs(out byte value)
        {
            int status = DllImport.i_PCI3701_Read8DigitalInputs(handle, out value);
            return status;
        }

        public int Set1DigitalOutputOn(byte channel)
        {
            int status = DllImport.i_PCI3701_Set1DigitalOutputOn(handle, channel);
            return status;
        }

        public int Set1DigitalOutputOff(byte channel)
        {
            int status = DllImport.i_PCI3701_Set1DigitalOutputOff(handle, channel);
            return status;
        }

        public int Set8DigitalOutputsOn(byte mask)
        {
            int status = DllImport.i_PCI3701_Set8DigitalOutputsOn(handle, mask);
            return status;
        }

        public int Set8DigitalOutputsOff(byte mask)
        {
            int status = DllImport.i_PCI3701_Set8DigitalOutputsOff(handle, mask);
            return status;
        }

        public int SetDigitalOutputMemoryOn()
        {
            int status = DllImport.i_PCI3701_SetDigitalOutputMemoryOn(handle);
            return status;
        }

        public int SetDigitalOutputMemoryOff()
        {
            int status = DllImport.i_PCI3701_SetDigitalOutputMemoryOff(handle);
            return status;
        }

        public int Get1DigitalOutputStatus(byte channel, out byte outputStatus)
        {
            int status = DllImport.i_PCI3701_Get1DigitalOutputStatus(handle, channel, out outputStatus);
            return status;
        }

        public int Get8DigitalOutputsStatus(out byte outputStatus)
        {
            int status = DllImport.i_PCI3701_Get8DigitalOutputsStatus(handle, out outputStatus);
            return status;
        }

        /// <summary>
        /// interruptEnabled is passed through as a byte. TimerEventReceived can only fire once
        /// SetBoardIntRoutine has registered the callback.
        /// </summary>
        public int InitAndStartTimer(byte timeBase, UInt16 reloadValue, byte interruptEnabled)
        {
            int status = DllImport.i_PCI3701_InitAndStartTimer(handle, timeBase, reloadValue, interruptEnabled);
            return status;
        }

        public int StopTimer()
        {
            int status = DllImport.i_PCI3701_StopTimer(handle);
            return status;
        }

        public int TriggerTimer()
        {
            int status = DllImport.i_PCI3701_TriggerTimer(handle);
            return status;
        }

        /// <summary>
        /// Fills three out values in one driver call; ReadTimerValue below returns only the counter
        /// value.
        /// </summary>
        public int ReadTimerStatus(out byte timerStatus, out byte softwareTriggerStatus, out UInt16 timerValue)
        {
            int status = DllImport.i_PCI3701_ReadTimerStatus(handle, out timerStatus, out softwareTriggerStatus, out timerValue);
            return status;
        }

        public int ReadTimerValue(out UInt16 timerValue)
        {
            int status = DllImport.i_PCI3701_ReadTimerValue(handle, out timerValue);
            return status;
        }

        /// <summary>
        /// The revision is returned as a signed byte exactly as the driver writes it.
        /// </summary>
        public int GetBoardHardwareRevision(out sbyte revision)
        {
            int status = DllImport.i_PCI3701_GetBoardHardwareRevision(handle, out revision);
            return status;
        }

        public int GetBoardSerialNumber(out uint serialNumber)
        {
            int status = DllImport.i_PCI3701_GetBoardSerialNumber(handle, out serialNumber);
            return status;
        }

        public int LoadLogicCommand(UInt32 command)
        {
            int status = DllImport.i_PCI3701_LoadLogicCommand(handle, command);
            return status;
        }

        public int LoadLogicWrite(UInt32 data)
        {
            int status = DllImport.i_PCI3701_LoadLogicWrite(handle, data);
            return status;
        }

        public int LoadLogicRead(out UInt32 data)
        {
            int status = DllImport.i_PCI3701_LoadLogicRead(handle, out data);
            return status;
        }

        /// <summary>
        /// The out parameter named status is the load-logic status from the driver; the returned
        /// value is the call status.
        /// </summary>
        public int GetLoadLogicStatus(out byte status)
        {
            int returnedStatus = DllImport.i_PCI3701_GetLoadLogicStatus(handle, out status);
            return returnedStatus;
        }

        public int GetFirmwareVersion(out uint version)
        {
            int status = DllImport.i_PCI3701_GetFirmwareVersion(handle, out version);
            return status;
        }

        #endregion Board routines
    }
}
