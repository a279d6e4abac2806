/*
 * Wraps a remote acquisition and analog-input SOAP service as client methods, each sending its
 * arguments through the base protocol's Invoke or InvokeAsync as an RPC-style call. Synchronous
 * methods read the returned object array by position: the return value at index 0, then the out
 * parameters in declared order. Most operations also have two asynchronous methods: the short one
 * forwards a null user state, and the long one creates a SendOrPostCallback once per instance and
 * starts the call. The private On...OperationCompleted method for that operation then raises a
 * typed Completed event. No client-side field records whether an acquisition is running, so every
 * call is sent as given, whatever came before.
 */
namespace VellaVex.MSXExxxxWeb
{
#pragma warning disable 1591
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like event, so it stays null until a handler subscribes; any code that raises it
        /// has to test for null first, as the On...OperationCompleted methods below do for their
        /// own events.
        /// </summary>
        public event TransducerDataBaseDownLoadCompletedEventHandler TransducerDataBaseDownLoadCompleted;
        
        public event TransducerDataBaseUpLoadCompletedEventHandler TransducerDataBaseUpLoadCompleted;
        
        public event TransducerCalibrationStartCompletedEventHandler TransducerCalibrationStartCompleted;
        
        public event TransducerCalibrationGetCurrentStatusCompletedEventHandler TransducerCalibrationGetCurrentStatusCompleted;
        
        public event TransducerCalibrationNextStepCompletedEventHandler TransducerCalibrationNextStepCompleted;
        
        public event TransducerCalibrationBreakCompletedEventHandler TransducerCalibrationBreakCompleted;
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction, and both namespaces qualify the RPC
        /// request and response wrappers; the return attribute names the response element
        /// ("sResponse") that the serializer maps to the DefaultResponse return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Invoke serializes the argument, sends the request and blocks until the reply arrives
            // or the protocol's Timeout elapses; a SOAP fault comes back as a SoapException, and
            // the method then exits by throwing, so the caller never receives ulValue.
            object[] results = this.Invoke("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1});
            // Index 0 holds the return value and index 1 the first out parameter; a reply whose
            // element deserializes to another type makes this cast throw InvalidCastException.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so the Completed event args carry null and callers cannot use
        /// it to tell overlapping calls apart.
        /// </summary>
        public void AcquisitionGetNumberOfChannelsAsync(ulong ulOption1) {
            this.AcquisitionGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void AcquisitionGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Creates the callback on first use and keeps it in the field, so every later async
            // call on this instance reuses the same delegate.
            if ((this.AcquisitionGetNumberOfChannelsOperationCompleted == null)) {
                this.AcquisitionGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionGetNumberOfChannelsOperationCompleted);
            }
            // Returns at once; when the reply, a fault or a cancellation arrives, the base class
            // calls the stored callback with an InvokeCompletedEventArgs, posted through the
            // synchronization context captured when the call started.
            this.InvokeAsync("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1}, this.AcquisitionGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// When no handler is subscribed, the results and any Error object are discarded without a
        /// trace, so a failed async call goes unnoticed.
        /// </summary>
        private void OnAcquisitionGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AcquisitionGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array unchanged, so the typed args get the same positional
                // layout the synchronous method reads: Results[0] is the DefaultResponse and
                // Results[1] the channel count.
                this.AcquisitionGetNumberOfChannelsCompleted(this, new AcquisitionGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetChannelInfo(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulHwPosition, out ulong ulChannelIndex) {
            // The array order must match the method's non-out parameters, because Invoke maps each
            // element to the parameter at the same position: ulChannel first, then ulOption1.
            object[] results = this.Invoke("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1});
            // The three out values follow the return value in declared order: a reply carrying
            // type, hardware position and channel index puts them at indexes 1, 2 and 3.
            ulType = ((ulong)(results[1]));
            ulHwPosition = ((ulong)(results[2]));
            ulChannelIndex = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Short form that supplies null as userState to the overload below.
        /// </summary>
        public void AcquisitionGetChannelInfoAsync(ulong ulChannel, ulong ulOption1) {
            this.AcquisitionGetChannelInfoAsync(ulChannel, ulOption1, null);
        }
        
        public void AcquisitionGetChannelInfoAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Same lazy one-time creation of the completion callback as for the other operations.
            if ((this.AcquisitionGetChannelInfoOperationCompleted == null)) {
                this.AcquisitionGetChannelInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionGetChannelInfoOperationCompleted);
            }
            // Sends the same two-element array as the synchronous form, in the same order.
            this.InvokeAsync("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1}, this.AcquisitionGetChannelInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises nothing when no handler is attached, so the reply is dropped.
        /// </summary>
        private void OnAcquisitionGetChannelInfoOperationCompleted(object arg) {
            if ((this.AcquisitionGetChannelInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the synchronous layout: index 0 is DefaultResponse, and indexes 1
                // to 3 are type, hardware position and channel index.
                this.AcquisitionGetChannelInfoCompleted(this, new AcquisitionGetChannelInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response maps to an int element named "iReturnValue" rather than a DefaultResponse,
        /// so status arrives as the int return plus the syserrno out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionAutoRefreshInitAndStart(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            // All fourteen arguments are ulong and are sent in declared order, so swapping two of
            // them, such as the channel mask and the trigger mask, still compiles and reaches the
            // service with the values exchanged.
            object[] results = this.Invoke("AcquisitionAutoRefreshInitAndStart", new object[] {
                        ulChannelMask,
                        ulAverageValue,
                        ulRefreshTime,
                        ulRefreshTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            // Index 1 holds syserrno as int; index 0 holds the int return value read on the next
            // line.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen values with a null userState.
        /// </summary>
        public void AcquisitionAutoRefreshInitAndStartAsync(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            this.AcquisitionAutoRefreshInitAndStartAsync(ulChannelMask, ulAverageValue, ulRefreshTime, ulRefreshTimeUnit, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulForceStart, ulOption1, ulOption2, ulOption3, null);
        }
        
        public void AcquisitionAutoRefreshInitAndStartAsync(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            // Builds the callback once for this operation and keeps it in its own field.
            if ((this.AcquisitionAutoRefreshInitAndStartOperationCompleted == null)) {
                this.AcquisitionAutoRefreshInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshInitAndStartOperationCompleted);
            }
            // The array must list the fourteen values in the same order as the synchronous form so
            // the service sees identical arguments either way.
            this.InvokeAsync("AcquisitionAutoRefreshInitAndStart", new object[] {
                        ulChannelMask,
                        ulAverageValue,
                        ulRefreshTime,
                        ulRefreshTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3}, this.AcquisitionAutoRefreshInitAndStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when nobody subscribed to AcquisitionAutoRefreshInitAndStartCompleted.
        /// </summary>
        private void OnAcquisitionAutoRefreshInitAndStartOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] is the int return and Results[1] is syserrno, as in the synchronous
                // method.
                this.AcquisitionAutoRefreshInitAndStartCompleted(this, new AcquisitionAutoRefreshInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionAutoRefreshGetValues(ulong ulBlocking, out ulong ulTimeStampLow, out ulong ulTimeStampHigh, out ulong ulCounterValue, out double[] dValue) {
            // Whatever the service does with ulBlocking, the synchronous call holds the calling
            // thread until the HTTP reply arrives or Timeout elapses, so a long wait on the
            // service side can end in a timeout here.
            object[] results = this.Invoke("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking});
            // The two timestamp parts come back as separate ulong values at indexes 1 and 2; this
            // class does not combine them.
            ulTimeStampLow = ((ulong)(results[1]));
            ulTimeStampHigh = ((ulong)(results[2]));
            ulCounterValue = ((ulong)(results[3]));
            // The array is taken as deserialized; its length depends on the reply and is not
            // checked against any channel count.
            dValue = ((double[])(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AcquisitionAutoRefreshGetValuesAsync(ulong ulBlocking) {
            this.AcquisitionAutoRefreshGetValuesAsync(ulBlocking, null);
        }
        
        public void AcquisitionAutoRefreshGetValuesAsync(ulong ulBlocking, object userState) {
            // One-time creation of the callback for the values request.
            if ((this.AcquisitionAutoRefreshGetValuesOperationCompleted == null)) {
                this.AcquisitionAutoRefreshGetValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshGetValuesOperationCompleted);
            }
            // Sends only ulBlocking; the four outputs arrive later in the Results array.
            this.InvokeAsync("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking}, this.AcquisitionAutoRefreshGetValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the values read by this request are lost.
        /// </summary>
        private void OnAcquisitionAutoRefreshGetValuesOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshGetValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results order matches the synchronous form: DefaultResponse, low and high
                // timestamp parts, counter value, then the double array.
                this.AcquisitionAutoRefreshGetValuesCompleted(this, new AcquisitionAutoRefreshGetValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionAutoRefreshStopAndRelease(out int syserrno) {
            // Sends an empty argument array because the operation takes no inputs; the reply still
            // has the int return at index 0 and syserrno at index 1.
            object[] results = this.Invoke("AcquisitionAutoRefreshStopAndRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the overload below.
        /// </summary>
        public void AcquisitionAutoRefreshStopAndReleaseAsync() {
            this.AcquisitionAutoRefreshStopAndReleaseAsync(null);
        }
        
        public void AcquisitionAutoRefreshStopAndReleaseAsync(object userState) {
            // Creates the callback on first use only.
            if ((this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted == null)) {
                this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshStopAndReleaseOperationCompleted);
            }
            // Starts the call with no arguments; the completion callback receives the two-element
            // result.
            this.InvokeAsync("AcquisitionAutoRefreshStopAndRelease", new object[0], this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns without raising when no handler is attached, so a stop that fails asynchronously
        /// goes unreported.
        /// </summary>
        private void OnAcquisitionAutoRefreshStopAndReleaseOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] is the int return and Results[1] is syserrno.
                this.AcquisitionAutoRefreshStopAndReleaseCompleted(this, new AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceInitAndStart(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            // psChannelList is handed to the serializer as is, and ulNbrOfChannel is sent as a
            // separate value; nothing on the client checks that the two agree.
            object[] results = this.Invoke("AcquisitionSequenceInitAndStart", new object[] {
                        ulNbrOfChannel,
                        psChannelList,
                        ulAcquisitionTime,
                        ulAcquisitionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            // Same status layout as the auto-refresh start: syserrno at index 1, int return at
            // index 0.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AcquisitionSequenceInitAndStartAsync(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            // Passes the sixteen inputs through unchanged and adds a null userState.
            this.AcquisitionSequenceInitAndStartAsync(ulNbrOfChannel, psChannelList, ulAcquisitionTime, ulAcquisitionTimeUnit, ulNbrOfSequence, ulNbrMaxSequenceToTransfer, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulForceStart, ulOption1, ulOption2, ulOption3, null);
        }
        
        public void AcquisitionSequenceInitAndStartAsync(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            // Lazily builds the callback for this operation.
            if ((this.AcquisitionSequenceInitAndStartOperationCompleted == null)) {
                this.AcquisitionSequenceInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionSequenceInitAndStartOperationCompleted);
            }
            // Uses the same sixteen-element order as the synchronous method, with the channel list
            // object second.
            this.InvokeAsync("AcquisitionSequenceInitAndStart", new object[] {
                        ulNbrOfChannel,
                        psChannelList,
                        ulAcquisitionTime,
                        ulAcquisitionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulForceStart,
                        ulOption1,
                        ulOption2,
                        ulOption3}, this.AcquisitionSequenceInitAndStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the start result and any error are discarded.
        /// </summary>
        private void OnAcquisitionSequenceInitAndStartOperationCompleted(object arg) {
            if ((this.AcquisitionSequenceInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] holds the int return and Results[1] holds syserrno.
                this.AcquisitionSequenceInitAndStartCompleted(this, new AcquisitionSequenceInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceStopAndRelease(out int syserrno) {
            // Takes no inputs; only the int return and syserrno come back.
            object[] results = this.Invoke("AcquisitionSequenceStopAndRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void AcquisitionSequenceStopAndReleaseAsync() {
            this.AcquisitionSequenceStopAndReleaseAsync(null);
        }
        
        public void AcquisitionSequenceStopAndReleaseAsync(object userState) {
            // One-time callback creation for the sequence stop.
            if ((this.AcquisitionSequenceStopAndReleaseOperationCompleted == null)) {
                this.AcquisitionSequenceStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionSequenceStopAndReleaseOperationCompleted);
            }
            // Sends an empty argument array, as the synchronous form does.
            this.InvokeAsync("AcquisitionSequenceStopAndRelease", new object[0], this.AcquisitionSequenceStopAndReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising when there is no subscriber.
        /// </summary>
        private void OnAcquisitionSequenceStopAndReleaseOperationCompleted(object arg) {
            if ((this.AcquisitionSequenceStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results layout: int return, then syserrno.
                this.AcquisitionSequenceStopAndReleaseCompleted(this, new AcquisitionSequenceStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Same shape as AcquisitionGetNumberOfChannels under a different operation name: one
            // input, with the count at index 1 of the results.
            object[] results = this.Invoke("AnalogInputGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void AnalogInputGetNumberOfChannelsAsync(ulong ulOption1) {
            this.AnalogInputGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void AnalogInputGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Lazily creates the callback for this count request.
            if ((this.AnalogInputGetNumberOfChannelsOperationCompleted == null)) {
                this.AnalogInputGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetNumberOfChannelsOperationCompleted);
            }
            // Sends only ulOption1; the count returns in the completed results.
            this.InvokeAsync("AnalogInputGetNumberOfChannels", new object[] {
                        ulOption1}, this.AnalogInputGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The count is dropped when no handler is attached.
        /// </summary>
        private void OnAnalogInputGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AnalogInputGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetNumberOfChannelsCompleted(this, new AnalogInputGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetChannelsType(ulong ulOption1, out ulong[] ulType, out ulong[] ulICP) {
            // Both arrays come from one reply; the client does not check that their lengths match
            // each other or the channel count.
            object[] results = this.Invoke("AnalogInputGetChannelsType", new object[] {
                        ulOption1});
            // Index 1 is ulType and index 2 is ulICP, both taken as deserialized ulong arrays.
            ulType = ((ulong[])(results[1]));
            ulICP = ((ulong[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void AnalogInputGetChannelsTypeAsync(ulong ulOption1) {
            this.AnalogInputGetChannelsTypeAsync(ulOption1, null);
        }
        
        public void AnalogInputGetChannelsTypeAsync(ulong ulOption1, object userState) {
            // Builds the callback once for the channel-type request.
            if ((this.AnalogInputGetChannelsTypeOperationCompleted == null)) {
                this.AnalogInputGetChannelsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetChannelsTypeOperationCompleted);
            }
            // Sends ulOption1 alone, as the synchronous form does.
            this.InvokeAsync("AnalogInputGetChannelsType", new object[] {
                        ulOption1}, this.AnalogInputGetChannelsTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, both arrays are discarded.
        /// </summary>
        private void OnAnalogInputGetChannelsTypeOperationCompleted(object arg) {
            if ((this.AnalogInputGetChannelsTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the DefaultResponse, then the type array, then the ICP array.
                this.AnalogInputGetChannelsTypeCompleted(this, new AnalogInputGetChannelsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputSetChannelConfiguration(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, out int syserrno) {
            // Eight ulong values are sent in declared order, channel first; because they share one
            // type, a misplaced argument compiles and reaches the service unchanged.
            object[] results = this.Invoke("AnalogInputSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulAcDc,
                        ulSingleDiff,
                        ulPolarity,
                        ulGain,
                        ulICP,
                        ulOption1,
                        ulOption2});
            // syserrno is read from index 1 and the int status from index 0.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AnalogInputSetChannelConfigurationAsync(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2) {
            // Passes all eight settings through with a null userState.
            this.AnalogInputSetChannelConfigurationAsync(ulChannel, ulAcDc, ulSingleDiff, ulPolarity, ulGain, ulICP, ulOption1, ulOption2, null);
        }
        
        public void AnalogInputSetChannelConfigurationAsync(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, object userState) {
            // Creates this operation's callback on first use.
            if ((this.AnalogInputSetChannelConfigurationOperationCompleted == null)) {
                this.AnalogInputSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputSetChannelConfigurationOperationCompleted);
            }
            // The eight-element array repeats the synchronous order exactly.
            this.InvokeAsync("AnalogInputSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulAcDc,
                        ulSingleDiff,
                        ulPolarity,
                        ulGain,
                        ulICP,
                        ulOption1,
                        ulOption2}, this.AnalogInputSetChannelConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns silently when no handler is subscribed.
        /// </summary>
        private void OnAnalogInputSetChannelConfigurationOperationCompleted(object arg) {
            if ((this.AnalogInputSetChannelConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] is the int return and Results[1] is syserrno.
                this.AnalogInputSetChannelConfigurationCompleted(this, new AnalogInputSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputSetSamplingRate(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, out int syserrno) {
            // Five ulong values in declared order: time base, its unit, sampling rate, then the
            // two option values.
            object[] results = this.Invoke("AnalogInputSetSamplingRate", new object[] {
                        ulTimeBase,
                        ulTimeBaseUnity,
                        ulSamplingRate,
                        ulOption1,
                        ulOption2});
            // syserrno at index 1 and the int return at index 0, as in the other methods that
            // return "iReturnValue".
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
    }
#pragma warning restore 1591
}
