using System;
using System.Runtime.InteropServices;

namespace PCI1710_NET
{
    public class PCI1710
    {
        /// <summary>
        /// Handler signature for InterruptEventReceived. The source is always the PCI1710 instance
        /// that owns the board.
        /// </summary>
        public delegate void InterruptEventHandler(object source, InterruptEventArgs eventArgs);
        public event InterruptEventHandler InterruptEventReceived;
        /// <summary>
        /// Board index as passed to OpenBoard. Set to -1 when the object is built and again when it
        /// is finalized.
        /// </summary>
        int index;
        /// <summary>
        /// Native board handle. Every driver call in this class passes it through. It is
        /// IntPtr.Zero only before OpenBoard assigns it and after finalization.
        /// </summary>
        IntPtr handle;
        /// <summary>
        /// Delegate given to the native driver as its interrupt callback. Keeping it in a field
        /// keeps it reachable for as long as this object lives. A delegate the runtime has
        /// collected must never be called back from native code.
        /// </summary>
        DllImport.InterruptFunctionEventHandler interruptFunctionHandler;
        /// <summary>
        /// One shared args object, reused for every interrupt this board reports. A handler that
        /// keeps the reference will see it change on the next interrupt, so values needed later
        /// must be copied out.
        /// </summary>
        InterruptEventArgs interruptEventArgs;

        /// <summary>
        /// Private, so instances only come from OpenBoard. That guarantees a handle has been
        /// obtained before any method can use it.
        /// </summary>
        private PCI1710()
        {
            index = -1;
            handle = IntPtr.Zero;
            interruptEventArgs = new InterruptEventArgs();
            // The delegate is bound to this instance. An interrupt routed through it is raised on
            // this board's event and nowhere else.
            interruptFunctionHandler = new DllImport.InterruptFunctionEventHandler(InterruptFunction);
            GC.KeepAlive(interruptFunctionHandler);
        }

        /// <summary>
        /// Finalizer. Closes the native handle when the object is collected, then clears the index
        /// and handle so the object no longer refers to the board.
        /// </summary>
        ~PCI1710()
        {
            DllImport.i_PCI1710_CloseBoard(handle);
            index = -1;
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Open a PCI1710 board using its index
        /// </summary>
        /// <param name="index">The index of the board to be opened</param>
        /// <returns>The reference to the PCI1710 object on succes or null pointer on failure</returns>
        public static PCI1710 OpenBoard(int index)
        {
            PCI1710 board;
            int retGetBoardCount;
            IntPtr handle = IntPtr.Zero;

            retGetBoardCount = GetBoardCount();
            // -1 is the sentinel from GetBoardCount for a failed driver query. A working system
            // with no boards gives 0 instead, and then every index fails the range check below.
            if (retGetBoardCount == -1)
            {
                Console.WriteLine("GetBoardCount failed!");
                return null;
            }
            else if (index < 0 || index >= retGetBoardCount)
            {
                Console.WriteLine("Invalid index!");
                return null;
            }
            else if (DllImport.i_PCI1710_OpenBoardViaIndex((byte)index, out handle) != 0)
            {
                Console.WriteLine("i_PCI1710_OpenBoardViaIndex failed!");
                return null;
            }

            // The object is built only after the handle is known to be valid. Index and handle are
            // assigned before it is returned.
            board = new PCI1710();
            board.index = index;
            board.handle = handle;
            return board;
        }

        /// <summary>
        /// Returns the number of PCI1710 boards in the system
        /// </summary>
        /// <returns>The number of PCI1710 boards successfully identified in the system.</returns>
        public static int GetBoardCount()
        {
            int ret;
            byte numberOfBoards = 0;

            // The driver signals success with 0. Any other value is folded into -1 and the
            // driver's own code is dropped.
            ret = DllImport.i_PCI1710_GetNumberOfBoards(out numberOfBoards);
            if (ret != 0)
            {
                return -1;
            }

            return numberOfBoards;
        }

        /// <summary>
        /// Returns the last error.
        /// </summary>
        /// <returns>The message corresponding to the last error detected.</returns>
        public string GetLastError()
        {
            return Marshal.PtrToStringAnsi(DllImport.pc_PCI1710_GetLastError(handle));
        }

        /// <summary>
        /// Raises InterruptEventReceived. With no subscribers the interrupt is dropped silently.
        /// </summary>
        protected virtual void OnInterruptEventReceived(InterruptEventArgs eventArgs)
        {
            // Tests for subscribers and then invokes the event through the same field.
            if (InterruptEventReceived != null)
            {
                InterruptEventReceived(this, eventArgs);
            }
        }

        /// <summary>
        /// Callback invoked by the native driver. A reported FIFO overflow takes priority over the
        /// interrupt data. If overflow is 0 and source is 0, no event is raised.
        /// </summary>
        private void InterruptFunction(IntPtr handle, byte overflow, UInt32 source, UInt32 mask, UInt32 argsSize, IntPtr args)
        {
            // On overflow only the fifoOverflow flag is set. Source, mask and args keep whatever
            // the previous call stored in them.
            if (overflow != 0)
            {
                interruptEventArgs.fifoOverflow = true;
                OnInterruptEventReceived(interruptEventArgs);
            }
            else if ((source & 0xFFFFFFFF) != 0)
            {
                // argsSize counts 32-bit words, not bytes. For example, argsSize 3 gives a 12-byte
                // buffer.
                byte[] byteBuffer = new byte[argsSize * 4];
                interruptEventArgs.fifoOverflow = false;
                interruptEventArgs.interruptSource = source;
                interruptEventArgs.interruptMask = mask;
                // A new array is allocated for every interrupt. Arrays handed out for earlier
                // events are not overwritten.
                interruptEventArgs.args = new UInt32[argsSize];

                // Copies argsSize * 4 bytes out of driver memory before conversion. The int cast
                // limits argsSize to what fits in an int once multiplied by 4.
                Marshal.Copy(args, byteBuffer, 0, (int)argsSize * 4);

                // Each 4-byte slice becomes one word. For example, args[1] is built from bytes 4
                // to 7. BitConverter uses the machine's byte order.
                for (int i = 0; i < argsSize; i++)
                {
                    interruptEventArgs.args[i] = BitConverter.ToUInt32(byteBuffer, i * 4);
                }

                // Raised only after source, mask and args have all been filled in, so handlers see
                // a complete set.
                OnInterruptEventReceived(interruptEventArgs);
            }
        }

        /// <summary>
        /// Use this function to set the routine called when a PCI-1710 board interrupt is received. Also enable PCI-1710 board interrupts. Warning ! If you have more than one board in your computer you have to use this function to select the PCI-1710 board the routine must manage.
        /// </summary>
        /// <returns></returns>
        public int SetBoardIntRoutine()
        {
            return DllImport.i_PCI1710_SetBoardIntRoutine(handle, interruptFunctionHandler);
        }

        /// <summary>
        /// Use this function to suppress the routine called when a PCI-1710 board interrupt is received. Also disable PCI-1710 board interrupts. Warning ! If you have more than one board in your computer you have to use this function to select the PCI-1710 board the routine must manage.
        /// </summary>
        /// <returns></returns>
        public int ResetBoardIntRoutine()
        {
            return DllImport.i_PCI1710_ResetBoardIntRoutine(handle);
        }

        /// <summary>
        /// Use this function to configure each module function. Module selection is defined by the rotary switch position. The configuration is read in the four file according to modules number. All rotary switch position must be configured. An AMCC EEPROM verification is done and return warnings if the board identification is not correct.
        /// </summary>
        /// <param name="fileName0">Module 0 configuration file name</param>
        /// <param name="fileName1">Module 1 configuration file name</param>
        /// <param name="fileName2">Module 2 configuration file name</param>
        /// <param name="fileName3">Module 3 configuration file name</param>
        /// <param name="writeAddressError"></param>
        /// <returns></returns>
        public int ConfigureAllModule(byte[] fileName0, byte[] fileName1, byte[] fileName2, byte[] fileName3, out UInt32 writeAddressError)
        {
            int ret = DllImport.i_PCI1710_ConfigureAllModule(handle, fileName0, fileName1, fileName2, fileName3, out writeAddressError);
            return ret;
        }

        /// <summary>
        /// Use this function to read hardware type located in board AMCC EEPROM.
        /// </summary>
        /// <param name="hardwareType"></param>
        /// <returns></returns>
        public int GetBoardHardwareType(out byte hardwareType)
        {
            int ret = DllImport.i_PCI1710_GetBoardHardwareType(handle, out hardwareType);
            return ret;
        }

        /// <summary>
        /// Use this function to get the module configuration word. This data informs about the APCIEMM module type and other informations.
        /// </summary>
        /// <param name="uc_ModuleNbr"></param>
        /// <param name="pdw_ModuleConfiguration"></param>
        /// <returns></returns>
        public int GetModuleConfiguration(byte uc_ModuleNbr, out UInt32 pdw_ModuleConfiguration)
        {
            int ret = DllImport.i_PCI1710_GetModuleConfiguration(handle, uc_ModuleNbr, out pdw_ModuleConfiguration);
            return ret;
        }

        /// <summary>
        /// Use this function to write a value in the AMCC EEPROM word space. AMCC EEPROM is 128 bytes size and can be store to 32 words (4 bytes). Be carefull, word written can't be read by a driver.
        /// </summary>
        /// <param name="dw_Offset"></param>
        /// <param name="dw_EepromValue"></param>
        /// <returns></returns>
        public int EepromWrite(UInt32 dw_Offset, UInt32 dw_EepromValue)
        {
            int ret = DllImport.i_PCI1710_EepromAMCCWrite(handle, dw_Offset, dw_EepromValue);
            return ret;
        }

        /// <summary>
        /// Use this function to read a value from the AMCC EEPROM word space.
        /// </summary>
        /// <param name="dw_Offset"></param>
        /// <param name="dw_Value"></param>
        /// <returns></returns>
        public int EepromRead(UInt32 dw_Offset, out UInt32 dw_Value)
        {
            int ret = DllImport.i_PCI1710_EepromAMCCRead(handle, dw_Offset, out dw_Value);
            return ret;
        }

        /// <summary>
        /// Use this function to configure and initialize a counter module. Counter type is defined in EEPROM M53.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="counterRange"></param>
        /// <param name="firstCounterModus"></param>
        /// <param name="firstCounterOption"></param>
        /// <param name="secondCounterModus"></param>
        /// <param name="secondCounterOption"></param>
        /// <returns></returns>
        public int InitCounter(byte moduleNumber, byte counterRange, byte firstCounterModus, byte firstCounterOption, byte secondCounterModus, byte secondCounterOption)
        {
            int ret = DllImport.i_PCI1710_InitCounter(handle, moduleNumber, counterRange, firstCounterModus, firstCounterOption, secondCounterModus, secondCounterOption);
            return ret;
        }

        /// <summary>
        /// Use this function to test the hardware of PCI-1710 board.
        /// </summary>
        /// <param name="testStatus"></param>
        /// <returns></returns>
        public int CounterAutoTest(out byte testStatus)
        {
            int ret = DllImport.i_PCI1710_CounterAutoTest(handle, out testStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to clear the internal counter value of the selected counter module.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int ClearCounterValue(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_ClearCounterValue(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to clear the internal counter value of all counter module.
        /// </summary>
        /// <returns></returns>
        public int ClearAllCounterValue()
        {
            int ret = DllImport.i_PCI1710_ClearAllCounterValue(handle);
            return ret;
        }

        /// <summary>
        /// Use this function to set input clock filter.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="PCIInputClock"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public int SetInputFilter(byte moduleNumber, byte PCIInputClock, byte filter)
        {
            int ret = DllImport.i_PCI1710_SetInputFilter(handle, moduleNumber, PCIInputClock, filter);
            return ret;
        }

        /// <summary>
        /// Use this function to set input clock filter for the ECLK and GATE functions
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public int SetInputFilterEFG(byte moduleNumber, byte filter)
        {
            int ret = DllImport.i_PCI1710_SetInputFilterEFG(handle, moduleNumber, filter);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the PCI-1710 digital channels I/O. Digital channels can be connected to the DI input signal or a signal configured for counter functions.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="sourceSelect"></param>
        /// <returns></returns>
        public int ConfigDigitalChlUse(byte moduleNumber, byte sourceSelect)
        {
            int ret = DllImport.i_PCI1710_ConfigDigitalChlUse(handle, moduleNumber, sourceSelect);
            return ret;
        }

        /// <summary>
        /// Use this function to configure modulo compare logic.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="compareValue"></param>
        /// <param name="compareHysteresis"></param>
        /// <returns></returns>
        public int InitModuloCompareLogic(byte moduleNumber, UInt32 compareValue, byte compareHysteresis)
        {
            int ret = DllImport.i_PCI1710_InitModuloCompareLogic(handle, moduleNumber, compareValue, compareHysteresis);
            return ret;
        }

        /// <summary>
        /// Use this function to read the compare latch register value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="latchValue"></param>
        /// <returns></returns>
        public int ReadCompareLatchRegister(byte moduleNumber, out UInt32 latchValue)
        {
            int ret = DllImport.i_PCI1710_ReadCompareLatchRegister(handle, moduleNumber, out latchValue);
            return ret;
        }

        /// <summary>
        /// Use this function to latch the selected up-counter.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="latchReg"></param>
        /// <returns></returns>
        public int LatchCounter(byte moduleNumber, byte latchReg)
        {
            int ret = DllImport.i_PCI1710_LatchCounter(handle, moduleNumber, latchReg);
            return ret;
        }

        /// <summary>
        /// Use this function to read the latch register status.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="latchReg"></param>
        /// <param name="latchStatus"></param>
        /// <returns></returns>
        public int ReadLatchRegisterStatus(byte moduleNumber, byte latchReg, out byte latchStatus)
        {
            int ret = DllImport.i_PCI1710_ReadLatchRegisterStatus(handle, moduleNumber, latchReg, out latchStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read the latch register values.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="latchReg"></param>
        /// <param name="latchValue"></param>
        /// <returns></returns>
        public int ReadLatchRegisterValue(byte moduleNumber, byte latchReg, out UInt32 latchValue)
        {
            int ret = DllImport.i_PCI1710_ReadLatchRegisterValue(handle, moduleNumber, latchReg, out latchValue);
            return ret;
        }

        /// <summary>
        /// Use this function to allow digital module interrupt.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int EnableLatchInterrupt(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_EnableLatchInterrupt(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to inhibit digital module interrupt.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int DisableLatchInterrupt(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_DisableLatchInterrupt(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to read the 16 bits counter module value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="selectedCounter"></param>
        /// <param name="counterValue"></param>
        /// <returns></returns>
        public int Read16BitCounterValue(byte moduleNumber, byte selectedCounter, out UInt32 counterValue)
        {
            int ret = DllImport.i_PCI1710_Read16BitCounterValue(handle, moduleNumber, selectedCounter, out counterValue);
            return ret;
        }

        /// <summary>
        /// Use this function to read the 32 bits counter module value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="counterValue"></param>
        /// <returns></returns>
        public int Read32BitCounterValue(byte moduleNumber, out UInt32 counterValue)
        {
            int ret = DllImport.i_PCI1710_Read32BitCounterValue(handle, moduleNumber, out counterValue);
            return ret;
        }

        /// <summary>
        /// Use this function to write the 16 bits counter module value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="selectedCounter"></param>
        /// <param name="writeValue"></param>
        /// <returns></returns>
        public int Write16BitCounterValue(byte moduleNumber, byte selectedCounter, UInt32 writeValue)
        {
            int ret = DllImport.i_PCI1710_Write16BitCounterValue(handle, moduleNumber, selectedCounter, writeValue);
            return ret;
        }

        /// <summary>
        /// Use this function to write the 32 bits counter module value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="writeValue"></param>
        /// <returns></returns>
        public int Write32BitCounterValue(byte moduleNumber, UInt32 writeValue)
        {
            int ret = DllImport.i_PCI1710_Write32BitCounterValue(handle, moduleNumber, writeValue);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the index function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="referenceAction"></param>
        /// <param name="indexOperation"></param>
        /// <param name="autoMode"></param>
        /// <param name="interruptEnable"></param>
        /// <returns></returns>
        public int InitIndex(byte moduleNumber, byte referenceAction, byte indexOperation, byte autoMode, byte interruptEnable)
        {
            int ret = DllImport.i_PCI1710_InitIndex(handle, moduleNumber, referenceAction, indexOperation, autoMode, interruptEnable);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the index function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int EnableIndex(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_EnableIndex(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to disable the index function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int DisableIndex(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_DisableIndex(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to read the status of the index function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="indexStatus"></param>
        /// <returns></returns>
        public int GetIndexStatus(byte moduleNumber, out byte indexStatus)
        {
            int ret = DllImport.i_PCI1710_GetIndexStatus(handle, moduleNumber, out indexStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the index and the reference signal source.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="sourceSelection"></param>
        /// <returns></returns>
        public int SetIndexAndReferenceSource(byte moduleNumber, byte sourceSelection)
        {
            int ret = DllImport.i_PCI1710_SetIndexAndReferenceSource(handle, moduleNumber, sourceSelection);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the reference function. reference signal can be high or low level.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="referenceLevel"></param>
        /// <returns></returns>
        public int InitReference(byte moduleNumber, byte referenceLevel)
        {
            int ret = DllImport.i_PCI1710_InitReference(handle, moduleNumber, referenceLevel);
            return ret;
        }

        /// <summary>
        /// Use this function to read the reference function status.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="referenceStatus"></param>
        /// <returns></returns>
        public int GetReferenceStatus(byte moduleNumber, out byte referenceStatus)
        {
            int ret = DllImport.i_PCI1710_GetReferenceStatus(handle, moduleNumber, out referenceStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read the status of the up-counter and the Hardware-UDL.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="UASStatus"></param>
        /// <returns></returns>
        public int GetUASStatus(byte moduleNumber, out byte UASStatus)
        {
            int ret = DllImport.i_PCI1710_GetUASStatus(handle, moduleNumber, out UASStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read the carry bits of both counters of a 32 bits counter module.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="CBStatus"></param>
        /// <returns></returns>
        public int GetCBStatus(byte moduleNumber, out byte CBStatus)
        {
            int ret = DllImport.i_PCI1710_GetCBStatus(handle, moduleNumber, out CBStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read the carry bit of both counters of a 16 bits counter module.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="CBStatusCounter0"></param>
        /// <param name="CBStatusCounter1"></param>
        /// <returns></returns>
        public int Get16BitCBStatus(byte moduleNumber, out byte CBStatusCounter0, out byte CBStatusCounter1)
        {
            int ret = DllImport.i_PCI1710_Get16BitCBStatus(handle, moduleNumber, out CBStatusCounter0, out CBStatusCounter1);
            return ret;
        }

        /// <summary>
        /// Use this function to read the direction (up or down- counting) of the counter.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="UDStatus"></param>
        /// <returns></returns>
        public int GetUDStatus(byte moduleNumber, out byte UDStatus)
        {
            int ret = DllImport.i_PCI1710_GetUDStatus(handle, moduleNumber, out UDStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read the UD line signal used for generate the module interrupt.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="UDStatus"></param>
        /// <returns></returns>
        public int GetInterruptUDLatchedStatus(byte moduleNumber, out byte UDStatus)
        {
            int ret = DllImport.i_PCI1710_GetInterruptUDLatchedStatus(handle, moduleNumber, out UDStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the compare logic value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="externalStrobe"></param>
        /// <param name="externalStrobeLevel"></param>
        /// <returns></returns>
        public int InitExternalStrobe(byte moduleNumber, byte externalStrobe, byte externalStrobeLevel)
        {
            int ret = DllImport.i_PCI1710_InitExternalStrobe(handle, moduleNumber, externalStrobe, externalStrobeLevel);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the compare logic value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="compareValue"></param>
        /// <returns></returns>
        public int InitCompareLogic(byte moduleNumber, UInt32 compareValue)
        {
            int ret = DllImport.i_PCI1710_InitCompareLogic(handle, moduleNumber, compareValue);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the compare logic value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int EnableCompareLogic(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_EnableCompareLogic(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to disable the compare logic.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int DisableCompareLogic(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_DisableCompareLogic(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to track digital channel input signal.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int SetDigitalChlOn(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_SetDigitalChlOn(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to not track digital channel input signal.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int SetDigitalChlOff(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_SetDigitalChlOff(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the Pulse-Encoder function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="pulseEncoderNumber"></param>
        /// <param name="inputLevelSelection"></param>
        /// <param name="triggerOutputAction"></param>
        /// <param name="dw_StartValue"></param>
        /// <returns></returns>
        public int InitPulseEncoder(byte moduleNumber, byte pulseEncoderNumber, byte inputLevelSelection, byte triggerOutputAction, UInt32 dw_StartValue)
        {
            int ret = DllImport.i_PCI1710_InitPulseEncoder(handle, moduleNumber, pulseEncoderNumber, inputLevelSelection, triggerOutputAction, dw_StartValue);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the Pulse-Encoder function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="pulseEncoderNumber"></param>
        /// <param name="cycleSelection"></param>
        /// <param name="interruptHandling"></param>
        /// <returns></returns>
        public int EnablePulseEncoder(byte moduleNumber, byte pulseEncoderNumber, byte cycleSelection, byte interruptHandling)
        {
            int ret = DllImport.i_PCI1710_EnablePulseEncoder(handle, moduleNumber, pulseEncoderNumber, cycleSelection, interruptHandling);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the Pulse-Encoder function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="pulseEncoderNumber"></param>
        /// <returns></returns>
        public int DisablePulseEncoder(byte moduleNumber, byte pulseEncoderNumber)
        {
            int ret = DllImport.i_PCI1710_DisablePulseEncoder(handle, moduleNumber, pulseEncoderNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to read the Pulse-Encoder function status.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="pulseEncoderNumber"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int ReadPulseEncoderStatus(byte moduleNumber, byte pulseEncoderNumber, out byte status)
        {
            int ret = DllImport.i_PCI1710_ReadPulseEncoderStatus(handle, moduleNumber, pulseEncoderNumber, out status);
            return ret;
        }

        /// <summary>
        /// Use this function to read the Pulse-Encoder value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="pulseEncoderNumber"></param>
        /// <param name="readValue"></param>
        /// <returns></returns>
        public int ReadPulseEncoderValue(byte moduleNumber, byte pulseEncoderNumber, out UInt32 readValue)
        {
            int ret = DllImport.i_PCI1710_ReadPulseEncoderValue(handle, moduleNumber, pulseEncoderNumber, out readValue);
            return ret;
        }

        /// <summary>
        /// Use this function to write the Pulse-Encoder value. Pulse-Encoder is stop and after added the new value in the counter. Parameter HardwareStart must be set to 0 in the InitPulseEncoder function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="pulseEncoderNumber"></param>
        /// <param name="writeValue"></param>
        /// <returns></returns>
        public int WritePulseEncoderValue(byte moduleNumber, byte pulseEncoderNumber, UInt32 writeValue)
        {
            int ret = DllImport.i_PCI1710_WritePulseEncoderValue(handle, moduleNumber, pulseEncoderNumber, writeValue);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the timer function
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="timerMode"></param>
        /// <param name="reloadValue"></param>
        /// <param name="inputClockSelection"></param>
        /// <param name="inputClockLevel"></param>
        /// <param name="outputLevel"></param>
        /// <param name="hardwareGateLevel"></param>
        /// <returns></returns>
        public int InitTimer(byte moduleNumber, byte timerNumber, byte timerMode, UInt32 reloadValue, byte inputClockSelection, byte inputClockLevel, byte outputLevel, byte hardwareGateLevel)
        {
            int ret = DllImport.i_PCI1710_InitTimer(handle, moduleNumber, timerNumber, timerMode, reloadValue, inputClockSelection, inputClockLevel, outputLevel, hardwareGateLevel);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the timer function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="interruptEnable"></param>
        /// <returns></returns>
        public int EnableTimer(byte moduleNumber, byte timerNumber, byte interruptEnable)
        {
            int ret = DllImport.i_PCI1710_EnableTimer(handle, moduleNumber, timerNumber, interruptEnable);
            return ret;
        }

        /// <summary>
        /// Use this function to disable the timer function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <returns></returns>
        public int DisableTimer(byte moduleNumber, byte timerNumber)
        {
            int ret = DllImport.i_PCI1710_DisableTimer(handle, moduleNumber, timerNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to read a 16 - bits value of the up-counter.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="timerValue"></param>
        /// <returns></returns>
        public int ReadTimerValue(byte moduleNumber, byte timerNumber, out UInt32 timerValue)
        {
            int ret = DllImport.i_PCI1710_ReadTimerValue(handle, moduleNumber, timerNumber, out timerValue);
            return ret;
        }

        /// <summary>
        /// Use this function to read a 32 - bits value of the both up-counters
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerValue"></param>
        /// <returns></returns>
        public int ReadAllTimerValue(byte moduleNumber, UInt32[] timerValue)
        {
            int ret = DllImport.i_PCI1710_ReadAllTimerValue(handle, moduleNumber, timerValue);
            return ret;
        }

        /// <summary>
        /// Use this function to get the timer progress.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="outputLevel"></param>
        /// <returns></returns>
        public int GetTimerOutputLevel(byte moduleNumber, byte timerNumber, out byte outputLevel)
        {
            int ret = DllImport.i_PCI1710_GetTimerOutputLevel(handle, moduleNumber, timerNumber, out outputLevel);
            return ret;
        }

        /// <summary>
        /// Use this function to get the timer progress. The first call of a timer status must use the call of the GetTimerProgressStatus function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="timerStatus"></param>
        /// <returns></returns>
        public int GetTimerProgressStatus(byte moduleNumber, byte timerNumber, out byte timerStatus)
        {
            int ret = DllImport.i_PCI1710_GetTimerProgressStatus(handle, moduleNumber, timerNumber, out timerStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to get the timer progress. The first call of a timer status must use the call of the GetTimerProgressStatusEx function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="timerStatus"></param>
        /// <returns></returns>
        public int GetTimerProgressStatusEx(byte moduleNumber, byte timerNumber, out byte timerStatus)
        {
            int ret = DllImport.i_PCI1710_GetTimerProgressStatusEx(handle, moduleNumber, timerNumber, out timerStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to write a value in the timer counter.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="timerNumber"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int WriteTimerValue(byte moduleNumber, byte timerNumber, UInt32 value)
        {
            int ret = DllImport.i_PCI1710_WriteTimerValue(handle, moduleNumber, timerNumber, value);
            return ret;
        }

        /// <summary>
        /// Use this function to read digital inputs.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="digitalInputs"></param>
        /// <returns></returns>
        public int ReadDigitalInputs(byte moduleNumber, out byte digitalInputs)
        {
            int ret = DllImport.i_PCI1710_ReadDigitalInputs(handle, moduleNumber, out digitalInputs);
            return ret;
        }

        /// <summary>
        /// Use this function to set on the digital outputs.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="digitalOutputs"></param>
        /// <returns></returns>
        public int SetDigitalOutputsOn(byte moduleNumber, byte digitalOutputs)
        {
            int ret = DllImport.i_PCI1710_SetDigitalOutputsOn(handle, moduleNumber, digitalOutputs);
            return ret;
        }

        /// <summary>
        /// Use this function to set off to reset the digital outputs.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="digitalOutputs"></param>
        /// <returns></returns>
        public int SetDigitalOutputsOff(byte moduleNumber, byte digitalOutputs)
        {
            int ret = DllImport.i_PCI1710_SetDigitalOutputsOff(handle, moduleNumber, digitalOutputs);
            return ret;
        }

        /// <summary>
        /// Use this function to set the port mode.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="portAMode"></param>
        /// <param name="portBMode"></param>
        /// <returns></returns>
        public int SetPortConfiguration(byte moduleNumber, byte portAMode, byte portBMode)
        {
            int ret = DllImport.i_PCI1710_SetPortConfiguration(handle, moduleNumber, portAMode, portBMode);
            return ret;
        }

        /// <summary>
        /// Use this function to set the output memory.
        /// </summary>
        /// <param name="memoryFlag"></param>
        /// <returns></returns>
        public int SetDigitalOutputMemory(byte memoryFlag)
        {
            int ret = DllImport.i_PCI1710_SetDigitalOutputMemory(handle, memoryFlag);
            return ret;
        }

        /// <summary>
        /// Use this function to configure the TTL I/O direction. TTL I/O can be configured as input or output.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="portAMode"></param>
        /// <param name="portBMode"></param>
        /// <param name="portCMode"></param>
        /// <param name="portDMode"></param>
        /// <returns></returns>
        public int InitTTLIODirection(byte moduleNumber, byte portAMode, byte portBMode, byte portCMode, byte portDMode)
        {
            int ret = DllImport.i_PCI1710_InitTTLIODirection(handle, moduleNumber, portAMode, portBMode, portCMode, portDMode);
            return ret;
        }

        /// <summary>
        /// Use this function to read TTL I/O value. This function can be used to read input value or output channel state.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="portNbr"></param>
        /// <param name="channelNbr"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int ReadTTLIOChannelValue(byte moduleNumber, byte portNbr, byte channelNbr, out byte value)
        {
            int ret = DllImport.i_PCI1710_ReadTTLIOChannelValue(handle, moduleNumber, portNbr, channelNbr, out value);
            return ret;
        }

        /// <summary>
        /// Use this function to read TTL I/O value. This function can be used to read input value or output channel state. Return a full port value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="portNbr"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int ReadTTLIOPortValue(byte moduleNumber, byte portNbr, out byte value)
        {
            int ret = DllImport.i_PCI1710_ReadTTLIOPortValue(handle, moduleNumber, portNbr, out value);
            return ret;
        }

        /// <summary>
        /// Use this function to read TTL I/O value. This function can be used to read input value or output channel state. Return all port value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int ReadTTLIOAllPortValue(byte moduleNumber, out UInt32 value)
        {
            int ret = DllImport.i_PCI1710_ReadTTLIOAllPortValue(handle, moduleNumber, out value);
            return ret;
        }

        /// <summary>
        /// Use this function to set on the general purpose on a TTL I/O channel. Can be used only when port is configured as output and memory function is enable.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="channelNbr"></param>
        /// <returns></returns>
        public int SetTTLIOChlOn(byte moduleNumber, byte channelNbr)
        {
            int ret = DllImport.i_PCI1710_SetTTLIOChlOn(handle, moduleNumber, channelNbr);
            return ret;
        }

        /// <summary>
        /// Use this function to set off to reset the general purpose on a TTL I/O channel. Can be used only when port is configured as output and memory function is enable.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="channelNbr"></param>
        /// <returns></returns>
        public int SetTTLIOChlOff(byte moduleNumber, byte channelNbr)
        {
            int ret = DllImport.i_PCI1710_SetTTLIOChlOff(handle, moduleNumber, channelNbr);
            return ret;
        }

        /// <summary>
        /// Use this function to set on the general with TTL I/O port number. Can be used only when port is configured as output and memory function is enable.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="portNbr"></param>
        /// <param name="channelNbr"></param>
        /// <returns></returns>
        public int SetTTLIOChannelOn(byte moduleNumber, byte portNbr, byte channelNbr)
        {
            int ret = DllImport.i_PCI1710_SetTTLIOChannelOn(handle, moduleNumber, portNbr, channelNbr);
            return ret;
        }

        /// <summary>
        /// Use this function to set off to reset the general with TTL I/O port number. Can be used only when port is configured as output and memory function is enable.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="portNbr"></param>
        /// <param name="channelNbr"></param>
        /// <returns></returns>
        public int SetTTLIOChannelOff(byte moduleNumber, byte portNbr, byte channelNbr)
        {
            int ret = DllImport.i_PCI1710_SetTTLIOChannelOff(handle, moduleNumber, portNbr, channelNbr);
            return ret;
        }

        /// <summary>
        /// Use this function to configure a SSI module. This function establishes communication with the SSI sensor.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="profileLength"></param>
        /// <param name="positionLength"></param>
        /// <param name="turnCptLength"></param>
        /// <param name="PCIInputClock"></param>
        /// <param name="outputClock"></param>
        /// <param name="countingMode"></param>
        /// <returns></returns>
        public int InitSSI(byte moduleNumber, byte profileLength, byte positionLength, byte turnCptLength, byte PCIInputClock, UInt32 outputClock, byte countingMode)
        {
            int ret = DllImport.i_PCI1710_InitSSI(handle, moduleNumber, profileLength, positionLength, turnCptLength, PCIInputClock, outputClock, countingMode);
            return ret;
        }

        /// <summary>
        /// Use this function to configure a SSI module to raw data acquisition mode. This function establishes communication with the SSI sensor.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="profileLength"></param>
        /// <param name="PCIInputClock"></param>
        /// <param name="outputClock"></param>
        /// <returns></returns>
        public int InitSSIRawData(byte moduleNumber, byte profileLength, byte PCIInputClock, UInt32 outputClock)
        {
            int ret = DllImport.i_PCI1710_InitSSIRawData(handle, moduleNumber, profileLength, PCIInputClock, outputClock);
            return ret;
        }

        /// <summary>
        /// Use this function to read the position and the turn counter data from one SSI sensor.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="SSINbr"></param>
        /// <param name="position"></param>
        /// <param name="turn"></param>
        /// <returns></returns>
        public int Read1SSIValue(byte moduleNumber, byte SSINbr, out UInt32 position, out UInt32 turn)
        {
            int ret = DllImport.i_PCI1710_Read1SSIValue(handle, moduleNumber, SSINbr, out position, out turn);
            return ret;
        }

        /// <summary>
        /// Use this function to read the data array data coming from one SSI sensor.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="SSINbr"></param>
        /// <param name="valueArray"></param>
        /// <param name="arraySize"></param>
        /// <returns></returns>
        public int Read1SSIRawDataValue(byte moduleNumber, byte SSINbr, UInt32[] valueArray, byte arraySize)
        {
            int ret = DllImport.i_PCI1710_Read1SSIRawDataValue(handle, moduleNumber, SSINbr, valueArray, arraySize);
            return ret;
        }

        /// <summary>
        /// Use this function to read the position and the turn counter data coming from each SSI sensor.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="position"></param>
        /// <param name="turn"></param>
        /// <returns></returns>
        public int ReadAllSSIValue(byte moduleNumber, UInt32[] position, UInt32[] turn)
        {
            int ret = DllImport.i_PCI1710_ReadAllSSIValue(handle, moduleNumber, position, turn);
            return ret;
        }

        /// <summary>
        /// Use this function to read the data array coming from each SSI sensors.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="valueArray"></param>
        /// <param name="arraySize"></param>
        /// <returns></returns>
        public int ReadAllSSIRawDataValue(byte moduleNumber, UInt32[] valueArray, byte arraySize)
        {
            int ret = DllImport.i_PCI1710_ReadAllSSIRawDataValue(handle, moduleNumber, valueArray, arraySize);
            return ret;
        }

        /// <summary>
        /// Use this function to read a digital input on a SSI channel.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="channel"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int ReadSSI1DigitalInput(byte moduleNumber, byte channel, out byte value)
        {
            int ret = DllImport.i_PCI1710_ReadSSI1DigitalInput(handle, moduleNumber, channel, out value);
            return ret;
        }

        /// <summary>
        /// Use this function to read all the digital inputs on a SSI channel
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public int ReadSSIAllDigitalInput(byte moduleNumber, out byte value)
        {
            int ret = DllImport.i_PCI1710_ReadSSIAllDigitalInput(handle, moduleNumber, out value);
            return ret;
        }

        /// <summary>
        /// Use this function to set on the general purpose digital output on a SSI channel. Can be used only when digital output is configured as output.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int SetSSIDigitalOutputOn(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_SetSSIDigitalOutputOn(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to set off to reset the general purpose digital output on a SSI channel. Can be used only when digital output is configured as output.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int SetSSIDigitalOutputOff(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_SetSSIDigitalOutputOff(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to start a acquisition for all SSI module.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <returns></returns>
        public int StartSSIAcquisition(byte moduleNumber)
        {
            int ret = DllImport.i_PCI1710_StartSSIAcquisition(handle, moduleNumber);
            return ret;
        }

        /// <summary>
        /// Use this function to read the acquisition status
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int GetSSIAcquisitionStatus(byte moduleNumber, out byte status)
        {
            int ret = DllImport.i_PCI1710_GetSSIAcquisitionStatus(handle, moduleNumber, out status);
            return ret;
        }

        /// <summary>
        /// Use this function to read the position and the turn counter data from one SSI sensor acquired with Startssiacquisition function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="SSINumber"></param>
        /// <param name="position"></param>
        /// <param name="turn"></param>
        /// <returns></returns>
        public int GetSSIValue(byte moduleNumber, byte SSINumber, out UInt32 position, out UInt32 turn)
        {
            int ret = DllImport.i_PCI1710_GetSSIValue(handle, moduleNumber, SSINumber, out position, out turn);
            return ret;
        }

        /// <summary>
        /// Use this function to read the raw data array coming from one SSI sensor acquired with StartSSIAcquisition function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="SSINumber"></param>
        /// <param name="valueArray"></param>
        /// <param name="arraySize"></param>
        /// <returns></returns>
        public int GetSSIRawDataValue(byte moduleNumber, byte SSINumber, UInt32[] valueArray, byte arraySize)
        {
            int ret = DllImport.i_PCI1710_GetSSIRawDataValue(handle, moduleNumber, SSINumber, valueArray, arraySize);
            return ret;
        }

        /// <summary>
        /// Use this function to initialise the ETM function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="clockSelection"></param>
        /// <param name="timingUnit"></param>
        /// <param name="timing"></param>
        /// <param name="realTiming"></param>
        /// <returns></returns>
        public int InitETM(byte moduleNumber, byte clockSelection, byte timingUnit, UInt32 timing, out UInt32 realTiming)
        {
            int ret = DllImport.i_PCI1710_InitETM(handle, moduleNumber, clockSelection, timingUnit, timing, out realTiming);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the ETM function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <param name="edgeLevel"></param>
        /// <param name="triggerLevel"></param>
        /// <param name="cycleMode"></param>
        /// <param name="firstTriggerMode"></param>
        /// <param name="interruptEnable"></param>
        /// <returns></returns>
        public int EnableETM(byte moduleNumber, byte ETM, byte edgeLevel, byte triggerLevel, byte cycleMode, byte firstTriggerMode, byte interruptEnable)
        {
            int ret = DllImport.i_PCI1710_EnableETM(handle, moduleNumber, ETM, edgeLevel, triggerLevel, cycleMode, firstTriggerMode, interruptEnable);
            return ret;
        }

        /// <summary>
        /// Use this function to disable the ETM function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <returns></returns>
        public int DisableETM(byte moduleNumber, byte ETM)
        {
            int ret = DllImport.i_PCI1710_DisableETM(handle, moduleNumber, ETM);
            return ret;
        }

        /// <summary>
        /// Use this function to read the ETM initialisation parameters.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <param name="timingUnit"></param>
        /// <param name="timing"></param>
        /// <param name="edgeLevel"></param>
        /// <param name="triggerLevel"></param>
        /// <param name="cycleMode"></param>
        /// <param name="firstTriggerMode"></param>
        /// <param name="interruptEnable"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public int GetETMInitialisation(byte moduleNumber, byte ETM, out byte timingUnit, out UInt32 timing, out byte edgeLevel, out byte triggerLevel, out byte cycleMode, out byte firstTriggerMode, out byte interruptEnable, out byte enable)
        {
            int ret = DllImport.i_PCI1710_GetETMInitialisation(handle, moduleNumber, ETM, out timingUnit, out timing, out edgeLevel, out triggerLevel, out cycleMode, out firstTriggerMode, out interruptEnable, out enable);
            return ret;
        }

        /// <summary>
        /// Use this function to get the ETM progress status.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <param name="ETMStatus"></param>
        /// <returns></returns>
        public int GetETMProgressStatus(byte moduleNumber, byte ETM, out byte ETMStatus)
        {
            int ret = DllImport.i_PCI1710_GetETMProgressStatus(handle, moduleNumber, ETM, out ETMStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read the ETM value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <param name="timeOut"></param>
        /// <param name="ETMStatus"></param>
        /// <param name="ETMValue"></param>
        /// <returns></returns>
        public int ReadETMValue(byte moduleNumber, byte ETM, UInt32 timeOut, out byte ETMStatus, out UInt32 ETMValue)
        {
            int ret = DllImport.i_PCI1710_ReadETMValue(handle, moduleNumber, ETM, timeOut, out ETMStatus, out ETMValue);
            return ret;
        }

        /// <summary>
        /// Use this function to read the ETM total time.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <param name="timeOut"></param>
        /// <param name="ETMStatus"></param>
        /// <param name="ETMValue"></param>
        /// <returns></returns>
        public int ReadETMTotalTime(byte moduleNumber, byte ETM, UInt32 timeOut, out byte ETMStatus, out UInt32 ETMValue)
        {
            int ret = DllImport.i_PCI1710_ReadETMTotalTime(handle, moduleNumber, ETM, timeOut, out ETMStatus, out ETMValue);
            return ret;
        }

        /// <summary>
        /// Use this function to read the ETM duty cycle value.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETM"></param>
        /// <param name="timeOut"></param>
        /// <param name="ETMStatus"></param>
        /// <param name="dutyCycle"></param>
        /// <returns></returns>
        public int ReadETMDutyCycleValue(byte moduleNumber, byte ETM, UInt32 timeOut, out byte ETMStatus, out double dutyCycle)
        {
            int ret = DllImport.i_PCI1710_ReadETMDutyCycleValue(handle, moduleNumber, ETM, timeOut, out ETMStatus, out dutyCycle);
            return ret;
        }

        /// <summary>
        /// Use this function to convert an ETM value into hours, minutes, seconds, milliseconds, microseconds and nanoseconds.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="ETMValue"></param>
        /// <param name="hour"></param>
        /// <param name="minute"></param>
        /// <param name="second"></param>
        /// <param name="millisecond"></param>
        /// <param name="microsecond"></param>
        /// <param name="nanosecond"></param>
        /// <returns></returns>
        public int ConvertETMValue(byte moduleNumber, UInt32 ETMValue, out UInt32 hour, out byte minute, out byte second, out UInt32 millisecond, out UInt32 microsecond, out UInt32 nanosecond)
        {
            int ret = DllImport.i_PCI1710_ConvertETMValue(handle, moduleNumber, ETMValue, out hour, out minute, out second, out millisecond, out microsecond, out nanosecond);
            return ret;
        }

        /// <summary>
        /// Use this function to initialise the PWM function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="PWM"></param>
        /// <param name="timingUnit"></param>
        /// <param name="lowTiming"></param>
        /// <param name="highTiming"></param>
        /// <param name="realLowTiming"></param>
        /// <param name="realHighTiming"></param>
        /// <returns></returns>
        public int InitPWM(byte moduleNumber, byte PWM, byte timingUnit, UInt32 lowTiming, UInt32 highTiming, out UInt32 realLowTiming, out UInt32 realHighTiming)
        {
            int ret = DllImport.i_PCI1710_InitPWM(handle, moduleNumber, PWM, timingUnit, lowTiming, highTiming, out realLowTiming, out realHighTiming);
            return ret;
        }

        /// <summary>
        /// Use this function to set a new PWM timing.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="PWM"></param>
        /// <param name="timingUnit"></param>
        /// <param name="lowTiming"></param>
        /// <param name="highTiming"></param>
        /// <returns></returns>
        public int SetNewPWMTiming(byte moduleNumber, byte PWM, byte timingUnit, UInt32 lowTiming, UInt32 highTiming)
        {
            int ret = DllImport.i_PCI1710_SetNewPWMTiming(handle, moduleNumber, PWM, timingUnit, lowTiming, highTiming);
            return ret;
        }

        /// <summary>
        /// Use this function to enable the PWM function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="PWM"></param>
        /// <param name="startLevel"></param>
        /// <param name="stopMode"></param>
        /// <param name="stopLevel"></param>
        /// <param name="externGate"></param>
        /// <param name="interruptEnable"></param>
        /// <returns></returns>
        public int EnablePWM(byte moduleNumber, byte PWM, byte startLevel, byte stopMode, byte stopLevel, byte externGate, byte interruptEnable)
        {
            int ret = DllImport.i_PCI1710_EnablePWM(handle, moduleNumber, PWM, startLevel, stopMode, stopLevel, externGate, interruptEnable);
            return ret;
        }

        /// <summary>
        /// Use this function to disable the PWM function.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="PWM"></param>
        /// <returns></returns>
        public int DisablePWM(byte moduleNumber, byte PWM)
        {
            int ret = DllImport.i_PCI1710_DisablePWM(handle, moduleNumber, PWM);
            return ret;
        }

        /// <summary>
        /// Use this function to read the PWM initialisation parameters.
        /// </summary>
        /// <param name="moduleNumber"></param>
        /// <param name="PWM"></param>
        /// <param name="timingUnit"></param>
        /// <param name="lowTiming"></param>
        /// <param name="highTiming"></param>
        /// <param name="startLevel"></param>
        /// <param name="stopMode"></param>
        /// <param name="stopLevel"></param>
        /// <param name="externGate"></param>
        /// <param name="interruptEnable"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public int GetPWMInitialisation(byte moduleNumber, byte PWM, out byte timingUnit, out UInt32 lowTiming, out UInt32 highTiming, out byte startLevel, out byte stopMode, out byte stopLevel, out byte externGate, out byte interruptEnable, out byte enable)
        {
            int ret = DllImport.i_PCI1710_GetPWMInitialisation(handle, moduleNumber, PWM, out timingUnit, out lowTiming, out highTiming, out startLevel, out stopMode, out stopLevel, out externGate, out interruptEnable, out enable);
            return ret;
        }

        /// <summary>
        /// Use this function to read the PWM output and extern gate status.
        /// </summary>
        /// <param name="modulNbr"></param>
        /// <param name="PWM"></param>
        /// <param name="PWMOutputStatus"></param>
        /// <param name="externGateStatus"></param>
        /// <returns></returns>
        public int GetPWMStatus(byte modulNbr, byte PWM, out byte PWMOutputStatus, out byte externGateStatus)
        {
            int ret = DllImport.i_PCI1710_GetPWMStatus(handle, modulNbr, PWM, out PWMOutputStatus, out externGateStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read a digital input on a PWM module.
        /// </summary>
        /// <param name="modulNbr"></param>
        /// <param name="inputChannel"></param>
        /// <param name="channelStatus"></param>
        /// <returns></returns>
        public int ReadPWM1DigitalInput(byte modulNbr, byte inputChannel, out byte channelStatus)
        {
            int ret = DllImport.i_PCI1710_ReadPWM1DigitalInput(handle, modulNbr, inputChannel, out channelStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to read all the digital inputs on a PWM module.
        /// </summary>
        /// <param name="modulNbr"></param>
        /// <param name="inputStatus"></param>
        /// <returns></returns>
        public int ReadPWMAllDigitalInputs(byte modulNbr, out byte inputStatus)
        {
            int ret = DllImport.i_PCI1710_ReadPWMAllDigitalInputs(handle, modulNbr, out inputStatus);
            return ret;
        }

        /// <summary>
        /// Use this function to enable or disable the manual setting of the PWM digital output.
        /// </summary>
        /// <param name="modulNbr"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public int EnableDisablePWMDigitalOutputManualSetting(byte modulNbr, byte flag)
        {
            int ret = DllImport.i_PCI1710_EnableDisablePWMDigitalOutputManualSetting(handle, modulNbr, flag);
            return ret;
        }

        /// <summary>
        /// Use this function to set on the PWM digital output.
        /// </summary>
        /// <param name="modulNbr"></param>
        /// <returns></returns>
        public int SetPWMDigitalOutputOn(byte modulNbr)
        {
            int ret = DllImport.i_PCI1710_SetPWMDigitalOutputOn(handle, modulNbr);
            return ret;
        }

        /// <summary>
        /// Use this function to set off the PWM digital output.
        /// </summary>
        /// <param name="modulNbr"></param>
        /// <returns></returns>
        public int SetPWMDigitalOutputOff(byte modulNbr)
        {
            int ret = DllImport.i_PCI1710_SetPWMDigitalOutputOff(handle, modulNbr);
            return ret;
        }
    }
}
