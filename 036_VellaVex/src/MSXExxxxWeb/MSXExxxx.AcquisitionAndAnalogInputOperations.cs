/*
 * Wraps a set of remote acquisition, analog-input and calibration operations as SOAP-over-HTTP
 * calls on a single client proxy class. Most operations come as a pair of paths: a blocking method
 * that calls Invoke and unpacks the returned object array into its return value and out
 * parameters, and Async overloads that call InvokeAsync and later raise a per-operation Completed
 * event. The asynchronous path shares one cached SendOrPostCallback field per operation, created
 * on first use, and a private handler that turns the library's InvokeCompletedEventArgs into a
 * typed event-args object. Results are positional: index 0 holds the return value and the
 * following indexes hold the out parameters in declaration order. Status comes back either as a
 * DefaultResponse or as an int paired with a syserrno out value.
 */
namespace VellaVex.MSXExxxxWeb {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void AcquisitionAutoRefreshInitAndStartAsync(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            // The callback delegate is built only on the first asynchronous call for this
            // operation and then stored, so every later call reuses the same delegate instead of
            // allocating a new one. The library invokes it through the synchronization context
            // captured when the call starts, so in a UI application the Completed event is raised
            // on the thread that started the call.
            if ((this.AcquisitionAutoRefreshInitAndStartOperationCompleted == null)) {
                this.AcquisitionAutoRefreshInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshInitAndStartOperationCompleted);
            }
            // The string must name this class's SOAP method for the operation, because InvokeAsync
            // looks up that method's metadata by name and serializes the array against its
            // in-parameters. The fourteen values must therefore stay in exactly the order of those
            // parameters. userState is not sent to the server; it comes back unchanged in the
            // event args so the caller can match overlapping calls to their results.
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
        /// Runs when the asynchronous request finishes, whether it succeeded, failed or was
        /// cancelled. The argument is the InvokeCompletedEventArgs the library posts to the
        /// callback, so the cast holds for calls started through InvokeAsync above.
        /// </summary>
        private void OnAcquisitionAutoRefreshInitAndStartOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error, so a caller
            // that starts the call without handling the event never learns whether it worked.
            if ((this.AcquisitionAutoRefreshInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over as the raw object array; the typed event-args class reads
                // the individual values from it. When Error is set, the request failed and the
                // results should not be relied on.
                this.AcquisitionAutoRefreshInitAndStartCompleted(this, new AcquisitionAutoRefreshInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionAutoRefreshGetValues(ulong ulBlocking, out ulong ulTimeStampLow, out ulong ulTimeStampHigh, out ulong ulCounterValue, out double[] dValue) {
            // Blocking call: the thread waits for the HTTP response, and a SOAP fault or a
            // transport failure surfaces as an exception rather than as a return value. On success
            // the array holds five entries: the response at index 0, then the four out values.
            object[] results = this.Invoke("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking});
            // The indexes follow the order in which the out parameters are declared, so adding or
            // reordering out parameters means shifting these indexes to match. The low and high
            // timestamp parts are returned as two separate values and are not combined here.
            ulTimeStampLow = ((ulong)(results[1]));
            ulTimeStampHigh = ((ulong)(results[2]));
            ulCounterValue = ((ulong)(results[3]));
            // The array length is whatever the response carries; nothing here compares it against
            // the channel mask or any channel count.
            dValue = ((double[])(results[4]));
            // Although read last, the return value sits at index 0. All out parameters are
            // assigned before returning, which C# requires on every path that returns normally.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionAutoRefreshGetValuesAsync(ulong ulBlocking) {
            // The overload without state passes null, so the Completed event carries no UserState
            // that could tell two overlapping calls apart.
            this.AcquisitionAutoRefreshGetValuesAsync(ulBlocking, null);
        }
        
        /// <remarks/>
        public void AcquisitionAutoRefreshGetValuesAsync(ulong ulBlocking, object userState) {
            // Same lazy caching as for the other operations: the delegate is created once and then
            // reused by later calls to this overload.
            if ((this.AcquisitionAutoRefreshGetValuesOperationCompleted == null)) {
                this.AcquisitionAutoRefreshGetValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshGetValuesOperationCompleted);
            }
            // A single-element array whose value must line up with the in-parameter of the
            // synchronous method of the same name.
            this.InvokeAsync("AcquisitionAutoRefreshGetValues", new object[] {
                        ulBlocking}, this.AcquisitionAutoRefreshGetValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call to AcquisitionAutoRefreshGetValuesCompleted; its event args
        /// read the timestamps, counter and values positionally from Results, in the same order as
        /// the blocking method.
        /// </summary>
        private void OnAcquisitionAutoRefreshGetValuesOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshGetValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives the whole result array, including the DefaultResponse at
                // index 0, so a failure reported by the service inside that response does not show
                // up as Error.
                this.AcquisitionAutoRefreshGetValuesCompleted(this, new AcquisitionAutoRefreshGetValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionAutoRefreshStopAndRelease(out int syserrno) {
            // The operation has no in-parameters, so an empty array is sent. The reply has two
            // entries: the int return value at index 0 and syserrno at index 1.
            object[] results = this.Invoke("AcquisitionAutoRefreshStopAndRelease", new object[0]);
            // The explicit unboxing cast needs an int in the array; any other type there throws
            // InvalidCastException instead of converting.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionAutoRefreshStopAndReleaseAsync() {
            // Starts the stop-and-release call without a user state; completion is reported only
            // through AcquisitionAutoRefreshStopAndReleaseCompleted.
            this.AcquisitionAutoRefreshStopAndReleaseAsync(null);
        }
        
        /// <remarks/>
        public void AcquisitionAutoRefreshStopAndReleaseAsync(object userState) {
            // The delegate is cached in its own field, separate from the other operations, so each
            // operation raises only its own Completed event.
            if ((this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted == null)) {
                this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionAutoRefreshStopAndReleaseOperationCompleted);
            }
            // Again an empty argument array, matching the parameterless synchronous method of the
            // same name.
            this.InvokeAsync("AcquisitionAutoRefreshStopAndRelease", new object[0], this.AcquisitionAutoRefreshStopAndReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result for AcquisitionAutoRefreshStopAndReleaseCompleted; the return value and
        /// syserrno stay at indexes 0 and 1 of Results.
        /// </summary>
        private void OnAcquisitionAutoRefreshStopAndReleaseOperationCompleted(object arg) {
            if ((this.AcquisitionAutoRefreshStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisitionAutoRefreshStopAndReleaseCompleted(this, new AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceInitAndStart(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            // Sixteen in-values are sent, in parameter order. psChannelList is a complex object
            // that the XML serializer writes as a structured SOAP element, unlike the plain ulong
            // values around it. The reply again holds the int return value followed by syserrno.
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
            // syserrno is taken from index 1, so the out value is assigned before the return value
            // is passed back.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionSequenceInitAndStartAsync(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            // Forwards all sixteen arguments unchanged and appends a null user state; the argument
            // order must stay identical to the overload below.
            this.AcquisitionSequenceInitAndStartAsync(ulNbrOfChannel, psChannelList, ulAcquisitionTime, ulAcquisitionTimeUnit, ulNbrOfSequence, ulNbrMaxSequenceToTransfer, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulForceStart, ulOption1, ulOption2, ulOption3, null);
        }
        
        /// <remarks/>
        public void AcquisitionSequenceInitAndStartAsync(ulong ulNbrOfChannel, AcquisitionSequenceInitAndStartChannelListParam psChannelList, ulong ulAcquisitionTime, ulong ulAcquisitionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            // Lazy creation of the shared callback for this operation, as with the other Async
            // overloads.
            if ((this.AcquisitionSequenceInitAndStartOperationCompleted == null)) {
                this.AcquisitionSequenceInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionSequenceInitAndStartOperationCompleted);
            }
            // This array has to mirror the one in the blocking method exactly: same sixteen values
            // in the same order, because both are serialized against the same method description.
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
        /// Raises AcquisitionSequenceInitAndStartCompleted only when a handler is attached;
        /// otherwise the result, and any error, is discarded.
        /// </summary>
        private void OnAcquisitionSequenceInitAndStartOperationCompleted(object arg) {
            if ((this.AcquisitionSequenceInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error come from the library, so a failed or cancelled request
                // still raises the event, with those fields set.
                this.AcquisitionSequenceInitAndStartCompleted(this, new AcquisitionSequenceInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionSequenceStopAndRelease(out int syserrno) {
            // No in-parameters; the reply carries the int return value and syserrno, in that
            // order.
            object[] results = this.Invoke("AcquisitionSequenceStopAndRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionSequenceStopAndReleaseAsync() {
            // Null user state, so completion can only be matched to its call by timing, not by
            // state.
            this.AcquisitionSequenceStopAndReleaseAsync(null);
        }
        
        /// <remarks/>
        public void AcquisitionSequenceStopAndReleaseAsync(object userState) {
            // The callback field is set once and reused; without the null check every call would
            // replace the stored delegate with a new one.
            if ((this.AcquisitionSequenceStopAndReleaseOperationCompleted == null)) {
                this.AcquisitionSequenceStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionSequenceStopAndReleaseOperationCompleted);
            }
            // Empty argument array matching the parameterless synchronous
            // AcquisitionSequenceStopAndRelease.
            this.InvokeAsync("AcquisitionSequenceStopAndRelease", new object[0], this.AcquisitionSequenceStopAndReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the finished call to AcquisitionSequenceStopAndReleaseCompleted with its raw
        /// results and status.
        /// </summary>
        private void OnAcquisitionSequenceStopAndReleaseOperationCompleted(object arg) {
            if ((this.AcquisitionSequenceStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcquisitionSequenceStopAndReleaseCompleted(this, new AcquisitionSequenceStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // One option value is sent; the reply has two entries: the DefaultResponse at index 0
            // and the channel count at index 1.
            object[] results = this.Invoke("AnalogInputGetNumberOfChannels", new object[] {
                        ulOption1});
            // The count comes back as a ulong and is not checked or converted here; callers using
            // it as an array size or loop bound must range-check it themselves.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputGetNumberOfChannelsAsync(ulong ulOption1) {
            // Null user state is passed on to the full overload.
            this.AnalogInputGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void AnalogInputGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Caches the completion delegate for this operation on first use.
            if ((this.AnalogInputGetNumberOfChannelsOperationCompleted == null)) {
                this.AnalogInputGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("AnalogInputGetNumberOfChannels", new object[] {
                        ulOption1}, this.AnalogInputGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps results for AnalogInputGetNumberOfChannelsCompleted; without a subscriber the
        /// result is ignored.
        /// </summary>
        private void OnAnalogInputGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AnalogInputGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetNumberOfChannelsCompleted(this, new AnalogInputGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetChannelsType(ulong ulOption1, out ulong[] ulType, out ulong[] ulICP) {
            // The reply holds three entries: the DefaultResponse and two ulong arrays. Their
            // lengths come from the service; nothing here checks that they match each other or the
            // channel count.
            object[] results = this.Invoke("AnalogInputGetChannelsType", new object[] {
                        ulOption1});
            ulType = ((ulong[])(results[1]));
            // Index 2 follows index 1 because ulICP is declared after ulType in the out parameter
            // list.
            ulICP = ((ulong[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputGetChannelsTypeAsync(ulong ulOption1) {
            // Passes a null user state to the full overload.
            this.AnalogInputGetChannelsTypeAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void AnalogInputGetChannelsTypeAsync(ulong ulOption1, object userState) {
            // Lazily creates the shared completion delegate for AnalogInputGetChannelsType.
            if ((this.AnalogInputGetChannelsTypeOperationCompleted == null)) {
                this.AnalogInputGetChannelsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetChannelsTypeOperationCompleted);
            }
            this.InvokeAsync("AnalogInputGetChannelsType", new object[] {
                        ulOption1}, this.AnalogInputGetChannelsTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to AnalogInputGetChannelsTypeCompleted, whose event args read the
        /// two arrays at indexes 1 and 2.
        /// </summary>
        private void OnAnalogInputGetChannelsTypeOperationCompleted(object arg) {
            if ((this.AnalogInputGetChannelsTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetChannelsTypeCompleted(this, new AnalogInputGetChannelsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputSetChannelConfiguration(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, out int syserrno) {
            // Eight in-values are sent in parameter order; the values are passed through without
            // any range check against the channel count or the allowed settings.
            object[] results = this.Invoke("AnalogInputSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulAcDc,
                        ulSingleDiff,
                        ulPolarity,
                        ulGain,
                        ulICP,
                        ulOption1,
                        ulOption2});
            // Index 1 carries syserrno and index 0 the int status, the same layout as the other
            // int-returning operations.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputSetChannelConfigurationAsync(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2) {
            // Convenience overload: the same eight arguments plus a null user state.
            this.AnalogInputSetChannelConfigurationAsync(ulChannel, ulAcDc, ulSingleDiff, ulPolarity, ulGain, ulICP, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void AnalogInputSetChannelConfigurationAsync(ulong ulChannel, ulong ulAcDc, ulong ulSingleDiff, ulong ulPolarity, ulong ulGain, ulong ulICP, ulong ulOption1, ulong ulOption2, object userState) {
            // Creates the callback for this operation once and stores it for reuse.
            if ((this.AnalogInputSetChannelConfigurationOperationCompleted == null)) {
                this.AnalogInputSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputSetChannelConfigurationOperationCompleted);
            }
            // Must mirror the blocking method's argument array in content and order, since both
            // are serialized against the same method description.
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
        /// Raises AnalogInputSetChannelConfigurationCompleted when subscribed; errors travel in the
        /// event args, not as exceptions.
        /// </summary>
        private void OnAnalogInputSetChannelConfigurationOperationCompleted(object arg) {
            if ((this.AnalogInputSetChannelConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputSetChannelConfigurationCompleted(this, new AnalogInputSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputSetSamplingRate(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, out int syserrno) {
            // Five in-values in parameter order. The time base, its unit and the rate are sent as
            // separate numbers; nothing is computed or validated locally.
            object[] results = this.Invoke("AnalogInputSetSamplingRate", new object[] {
                        ulTimeBase,
                        ulTimeBaseUnity,
                        ulSamplingRate,
                        ulOption1,
                        ulOption2});
            // syserrno at index 1, status at index 0.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputSetSamplingRateAsync(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2) {
            // Adds a null user state and delegates to the full overload.
            this.AnalogInputSetSamplingRateAsync(ulTimeBase, ulTimeBaseUnity, ulSamplingRate, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void AnalogInputSetSamplingRateAsync(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, object userState) {
            // Lazy, one-time creation of the completion delegate.
            if ((this.AnalogInputSetSamplingRateOperationCompleted == null)) {
                this.AnalogInputSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputSetSamplingRateOperationCompleted);
            }
            // Argument order has to match the blocking AnalogInputSetSamplingRate exactly.
            this.InvokeAsync("AnalogInputSetSamplingRate", new object[] {
                        ulTimeBase,
                        ulTimeBaseUnity,
                        ulSamplingRate,
                        ulOption1,
                        ulOption2}, this.AnalogInputSetSamplingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to AnalogInputSetSamplingRateCompleted, carrying the raw results,
        /// error, cancel flag and user state.
        /// </summary>
        private void OnAnalogInputSetSamplingRateOperationCompleted(object arg) {
            if ((this.AnalogInputSetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputSetSamplingRateCompleted(this, new AnalogInputSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetConfiguration(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulICPAvailable, out ulong ulAcDc, out ulong ulSingleDiff, out ulong ulPolarity, out ulong ulGain, out ulong ulICP, out ulong ulTimeBase, out ulong ulTimeBaseUnity, out ulong ulSamplingRate) {
            // Two in-values go out and eleven entries come back: the DefaultResponse at index 0
            // and ten ulong settings at indexes 1 to 10. For example, ulSamplingRate, the tenth
            // out parameter, is read from results[10].
            object[] results = this.Invoke("AnalogInputGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1});
            // The out assignments follow the declaration order one to one; inserting a new out
            // parameter means shifting every later index.
            ulType = ((ulong)(results[1]));
            ulICPAvailable = ((ulong)(results[2]));
            ulAcDc = ((ulong)(results[3]));
            ulSingleDiff = ((ulong)(results[4]));
            ulPolarity = ((ulong)(results[5]));
            ulGain = ((ulong)(results[6]));
            ulICP = ((ulong)(results[7]));
            ulTimeBase = ((ulong)(results[8]));
            ulTimeBaseUnity = ((ulong)(results[9]));
            ulSamplingRate = ((ulong)(results[10]));
            // The DefaultResponse is returned last but read from index 0; any status reported by
            // the service is in that object, while transport faults throw instead.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputGetConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            // Null user state passed to the full overload.
            this.AnalogInputGetConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        /// <remarks/>
        public void AnalogInputGetConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Caches the callback for this operation on first use.
            if ((this.AnalogInputGetConfigurationOperationCompleted == null)) {
                this.AnalogInputGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetConfigurationOperationCompleted);
            }
            this.InvokeAsync("AnalogInputGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, this.AnalogInputGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the eleven-entry result array for AnalogInputGetConfigurationCompleted.
        /// </summary>
        private void OnAnalogInputGetConfigurationOperationCompleted(object arg) {
            if ((this.AnalogInputGetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetConfigurationCompleted(this, new AnalogInputGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationStart(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, out int syserrno) {
            // The array mixes boxed ulong and double values; dRefValue is sent as a double, so its
            // fractional part reaches the service. The reply holds the int status and syserrno.
            object[] results = this.Invoke("AnalogInputCalibrationStart", new object[] {
                        ulChannel,
                        ulGainSelection,
                        ulRefSource,
                        dRefValue,
                        ulOption1,
                        ulOption2});
            // syserrno comes from index 1 of the two-entry reply.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationStartAsync(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2) {
            // Passes the six arguments on with a null user state.
            this.AnalogInputCalibrationStartAsync(ulChannel, ulGainSelection, ulRefSource, dRefValue, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationStartAsync(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, object userState) {
            // Creates the completion delegate once and keeps it for later calls.
            if ((this.AnalogInputCalibrationStartOperationCompleted == null)) {
                this.AnalogInputCalibrationStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationStartOperationCompleted);
            }
            // Same six values in the same order as the blocking AnalogInputCalibrationStart.
            this.InvokeAsync("AnalogInputCalibrationStart", new object[] {
                        ulChannel,
                        ulGainSelection,
                        ulRefSource,
                        dRefValue,
                        ulOption1,
                        ulOption2}, this.AnalogInputCalibrationStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogInputCalibrationStartCompleted when a handler is attached.
        /// </summary>
        private void OnAnalogInputCalibrationStartOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationStartCompleted(this, new AnalogInputCalibrationStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputCalibrationGetCurrentStatus(ulong ulOption1, out ulong ulStatus, out ulong ulChannel, out double dRefValue, out double dCurrentValue) {
            // One option value is sent; five entries return: the DefaultResponse, two ulong status
            // values and two doubles, read in out parameter order.
            object[] results = this.Invoke("AnalogInputCalibrationGetCurrentStatus", new object[] {
                        ulOption1});
            ulStatus = ((ulong)(results[1]));
            ulChannel = ((ulong)(results[2]));
            // Unboxing to double requires the array entry to be a double; a value of another
            // numeric type would throw InvalidCastException instead of converting.
            dRefValue = ((double)(results[3]));
            dCurrentValue = ((double)(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationGetCurrentStatusAsync(ulong ulOption1) {
            // Null user state passed to the full overload.
            this.AnalogInputCalibrationGetCurrentStatusAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationGetCurrentStatusAsync(ulong ulOption1, object userState) {
            // One-time creation of the shared callback for this operation.
            if ((this.AnalogInputCalibrationGetCurrentStatusOperationCompleted == null)) {
                this.AnalogInputCalibrationGetCurrentStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationGetCurrentStatusOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationGetCurrentStatus", new object[] {
                        ulOption1}, this.AnalogInputCalibrationGetCurrentStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the calibration status results to AnalogInputCalibrationGetCurrentStatusCompleted.
        /// </summary>
        private void OnAnalogInputCalibrationGetCurrentStatusOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationGetCurrentStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationGetCurrentStatusCompleted(this, new AnalogInputCalibrationGetCurrentStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationNextStep(ulong ulOption1, out int syserrno) {
            // One option value is sent; the reply holds the int status and syserrno.
            object[] results = this.Invoke("AnalogInputCalibrationNextStep", new object[] {
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationNextStepAsync(ulong ulOption1) {
            // Delegates with a null user state.
            this.AnalogInputCalibrationNextStepAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationNextStepAsync(ulong ulOption1, object userState) {
            // Lazily creates the completion delegate for AnalogInputCalibrationNextStep.
            if ((this.AnalogInputCalibrationNextStepOperationCompleted == null)) {
                this.AnalogInputCalibrationNextStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationNextStepOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationNextStep", new object[] {
                        ulOption1}, this.AnalogInputCalibrationNextStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogInputCalibrationNextStepCompleted when subscribed, passing along any error
        /// or cancellation.
        /// </summary>
        private void OnAnalogInputCalibrationNextStepOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationNextStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationNextStepCompleted(this, new AnalogInputCalibrationNextStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationBreak(ulong ulOption1, out int syserrno) {
            // Sends one option value and returns the int status, with syserrno taken from index 1.
            object[] results = this.Invoke("AnalogInputCalibrationBreak", new object[] {
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputCalibrationBreakAsync(ulong ulOption1) {
            // Starts the asynchronous call with a null user state through the overload that takes
            // a state argument.
            this.AnalogInputCalibrationBreakAsync(ulOption1, null);
        }
    }
}
