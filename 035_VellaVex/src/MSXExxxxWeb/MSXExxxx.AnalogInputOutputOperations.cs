/*
 * Exposes operations of a remote service as SOAP RPC calls on the MSXExxxx client, for analog
 * input sampling and calibration, analog output channels and digital IO ports. Each blocking
 * method passes an operation name and a positional argument array to Invoke, then unpacks the
 * reply array: element 0 is the return value and the later elements fill the out parameters in
 * declaration order. Each operation also has a pair of Async overloads. These call InvokeAsync
 * with a SendOrPostCallback that is created on first use. The callback's handler wraps the
 * InvokeCompletedEventArgs in an operation-specific event args object and raises the matching
 * Completed event. Query operations return a DefaultResponse in the sResponse element, while
 * command operations return an int in iReturnValue and report syserrno through an out parameter.
 */
namespace VellaVex.MSXExxxxWeb {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the completion handler receives null as UserState for a call
        /// started through this overload.
        /// </summary>
        public void AnalogInputSetSamplingRateAsync(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2) {
            this.AnalogInputSetSamplingRateAsync(ulTimeBase, ulTimeBaseUnity, ulSamplingRate, ulOption1, ulOption2, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The five values go into the array in the order listed,
        /// and that order has to match the parameter order of the operation named by the first
        /// argument, because the array carries no names.
        /// </summary>
        public void AnalogInputSetSamplingRateAsync(ulong ulTimeBase, ulong ulTimeBaseUnity, ulong ulSamplingRate, ulong ulOption1, ulong ulOption2, object userState) {
            // The delegate is created once and stored in
            // AnalogInputSetSamplingRateOperationCompleted, so later calls reuse the same instance
            // instead of allocating a new one each time.
            if ((this.AnalogInputSetSamplingRateOperationCompleted == null)) {
                this.AnalogInputSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputSetSamplingRateOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the stored callback
            // is posted through the synchronization context that was current when the call
            // started. The userState object is handed back unchanged as UserState, so a caller can
            // match completions to calls.
            this.InvokeAsync("AnalogInputSetSamplingRate", new object[] {
                        ulTimeBase,
                        ulTimeBaseUnity,
                        ulSamplingRate,
                        ulOption1,
                        ulOption2}, this.AnalogInputSetSamplingRateOperationCompleted, userState);
        }

        /// <summary>
        /// Links the callback to the public event: arg is the InvokeCompletedEventArgs built by
        /// InvokeAsync, and its Results, Error, Cancelled and UserState are passed to the
        /// operation's own event args. If nothing is subscribed, the outcome, including any Error,
        /// is dropped.
        /// </summary>
        private void OnAnalogInputSetSamplingRateOperationCompleted(object arg) {
            if ((this.AnalogInputSetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputSetSamplingRateCompleted(this, new AnalogInputSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and the request and response namespaces in this attribute identify the
        /// operation to the service. The return attribute names the reply element sResponse, which
        /// is deserialized into DefaultResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogInputGetSamplingRate", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetSamplingRate(ulong ulOption1, ulong ulOption2, out ulong ulClk, out ulong ulDivisionFactor) {
            // Invoke blocks until the reply arrives. In the returned array, index 0 is the
            // DefaultResponse and indexes 1 and 2 are ulClk and ulDivisionFactor. If Invoke
            // throws, the exception reaches the caller and no out value is observed.
            object[] results = this.Invoke("AnalogInputGetSamplingRate", new object[] {
                        ulOption1,
                        ulOption2});
            // Out values are unboxed with direct casts, so if a reply element has another CLR
            // type, such as int instead of ulong, the method throws InvalidCastException rather
            // than converting it.
            ulClk = ((ulong)(results[1]));
            ulDivisionFactor = ((ulong)(results[2]));
            // The return value is read last but sits at index 0, ahead of every out value.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Uses null as userState and otherwise behaves exactly like the three-argument overload.
        /// </summary>
        public void AnalogInputGetSamplingRateAsync(ulong ulOption1, ulong ulOption2) {
            this.AnalogInputGetSamplingRateAsync(ulOption1, ulOption2, null);
        }
        
        public void AnalogInputGetSamplingRateAsync(ulong ulOption1, ulong ulOption2, object userState) {
            // The callback is stored in a field specific to this operation, so completions of this
            // operation never reach another operation's handler.
            if ((this.AnalogInputGetSamplingRateOperationCompleted == null)) {
                this.AnalogInputGetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetSamplingRateOperationCompleted);
            }
            // Only the two option values are sent; ulClk and ulDivisionFactor are reached through
            // the event args of AnalogInputGetSamplingRateCompleted, because an async call has no
            // out parameters.
            this.InvokeAsync("AnalogInputGetSamplingRate", new object[] {
                        ulOption1,
                        ulOption2}, this.AnalogInputGetSamplingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, whether it succeeded, failed or was cancelled.
        /// Subscribers tell these cases apart through Error and Cancelled on the wrapped args.
        /// </summary>
        private void OnAnalogInputGetSamplingRateOperationCompleted(object arg) {
            if ((this.AnalogInputGetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetSamplingRateCompleted(this, new AnalogInputGetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the settings of one channel in a single round trip. The reply has eleven parts:
        /// the DefaultResponse plus ten ulong values, among them the ulTimeBase, ulTimeBaseUnity
        /// and ulSamplingRate fields that AnalogInputSetSamplingRateAsync sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogInputGetConfiguration", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetConfiguration(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulICPAvailable, out ulong ulAcDc, out ulong ulSingleDiff, out ulong ulPolarity, out ulong ulGain, out ulong ulICP, out ulong ulTimeBase, out ulong ulTimeBaseUnity, out ulong ulSamplingRate) {
            // The mapping is purely by position: for an eleven-element reply, results[1] becomes
            // ulType and results[10] becomes ulSamplingRate. A shorter array throws
            // IndexOutOfRangeException at the first missing index.
            object[] results = this.Invoke("AnalogInputGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1});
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
            // The status object comes from index 0 even though every out value has already been
            // filled from indexes 1 to 10.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void AnalogInputGetConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            this.AnalogInputGetConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        public void AnalogInputGetConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Creates the completion delegate on the first asynchronous call and keeps it for all
            // later calls on this client instance.
            if ((this.AnalogInputGetConfigurationOperationCompleted == null)) {
                this.AnalogInputGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetConfigurationOperationCompleted);
            }
            // The request carries only ulChannel and ulOption1; the ten settings arrive later
            // inside AnalogInputGetConfigurationCompletedEventArgs.
            this.InvokeAsync("AnalogInputGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, this.AnalogInputGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast to InvokeCompletedEventArgs depends on InvokeAsync supplying that type to this
        /// callback. The handler only reads its properties and does not change them.
        /// </summary>
        private void OnAnalogInputGetConfigurationOperationCompleted(object arg) {
            if ((this.AnalogInputGetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetConfigurationCompleted(this, new AnalogInputGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A command-style operation: the reply element iReturnValue is an int status, and syserrno
        /// comes back as the second reply part. A caller sees both and has to inspect both, because
        /// this method throws only when Invoke or a cast fails.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogInputCalibrationStart", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationStart(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, out int syserrno) {
            // dRefValue is the only double in the request. It sits fourth in the array, between
            // ulRefSource and ulOption1, and its boxed type has to stay double for the call to
            // serialize as declared.
            object[] results = this.Invoke("AnalogInputCalibrationStart", new object[] {
                        ulChannel,
                        ulGainSelection,
                        ulRefSource,
                        dRefValue,
                        ulOption1,
                        ulOption2});
            // syserrno is read from index 1 and the int status from index 0. Both are unboxed as
            // int, so an element of another numeric type throws InvalidCastException.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, with the other six arguments forwarded in the same order.
        /// </summary>
        public void AnalogInputCalibrationStartAsync(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2) {
            this.AnalogInputCalibrationStartAsync(ulChannel, ulGainSelection, ulRefSource, dRefValue, ulOption1, ulOption2, null);
        }
        
        public void AnalogInputCalibrationStartAsync(ulong ulChannel, ulong ulGainSelection, ulong ulRefSource, double dRefValue, ulong ulOption1, ulong ulOption2, object userState) {
            // Creates the delegate for this operation only once; after that, the null check skips
            // the allocation.
            if ((this.AnalogInputCalibrationStartOperationCompleted == null)) {
                this.AnalogInputCalibrationStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationStartOperationCompleted);
            }
            // Sends the same six values in the same order as the blocking
            // AnalogInputCalibrationStart, so both paths reach the service with identical
            // requests.
            this.InvokeAsync("AnalogInputCalibrationStart", new object[] {
                        ulChannel,
                        ulGainSelection,
                        ulRefSource,
                        dRefValue,
                        ulOption1,
                        ulOption2}, this.AnalogInputCalibrationStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogInputCalibrationStartCompleted only when it has subscribers. The int status
        /// and syserrno are then available through the event args built from Results.
        /// </summary>
        private void OnAnalogInputCalibrationStartOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationStartCompleted(this, new AnalogInputCalibrationStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only ulOption1 and receives four values: two ulong values followed by two double
        /// values. Nothing in this client enforces an order between this call and the other
        /// calibration calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogInputCalibrationGetCurrentStatus", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputCalibrationGetCurrentStatus(ulong ulOption1, out ulong ulStatus, out ulong ulChannel, out double dRefValue, out double dCurrentValue) {
            // The reply array is expected to hold five parts: the DefaultResponse at index 0 and
            // the four out values at indexes 1 to 4.
            object[] results = this.Invoke("AnalogInputCalibrationGetCurrentStatus", new object[] {
                        ulOption1});
            ulStatus = ((ulong)(results[1]));
            ulChannel = ((ulong)(results[2]));
            // dRefValue and dCurrentValue are unboxed as double, so results[3] and results[4] have
            // to carry doubles; a boxed ulong in either place would throw InvalidCastException.
            dRefValue = ((double)(results[3]));
            dCurrentValue = ((double)(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void AnalogInputCalibrationGetCurrentStatusAsync(ulong ulOption1) {
            this.AnalogInputCalibrationGetCurrentStatusAsync(ulOption1, null);
        }
        
        public void AnalogInputCalibrationGetCurrentStatusAsync(ulong ulOption1, object userState) {
            // Stores the callback in AnalogInputCalibrationGetCurrentStatusOperationCompleted so
            // that repeated polling calls share one delegate.
            if ((this.AnalogInputCalibrationGetCurrentStatusOperationCompleted == null)) {
                this.AnalogInputCalibrationGetCurrentStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationGetCurrentStatusOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationGetCurrentStatus", new object[] {
                        ulOption1}, this.AnalogInputCalibrationGetCurrentStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to AnalogInputCalibrationGetCurrentStatusCompleted. When Error is
        /// set, the status values in Results are not meaningful.
        /// </summary>
        private void OnAnalogInputCalibrationGetCurrentStatusOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationGetCurrentStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationGetCurrentStatusCompleted(this, new AnalogInputCalibrationGetCurrentStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only an option value and follows the same int status plus syserrno reply shape as
        /// AnalogInputCalibrationStart.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogInputCalibrationNextStep", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationNextStep(ulong ulOption1, out int syserrno) {
            // The reply is expected to hold two parts: the int status at index 0 and syserrno at
            // index 1.
            object[] results = this.Invoke("AnalogInputCalibrationNextStep", new object[] {
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void AnalogInputCalibrationNextStepAsync(ulong ulOption1) {
            this.AnalogInputCalibrationNextStepAsync(ulOption1, null);
        }
        
        public void AnalogInputCalibrationNextStepAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.AnalogInputCalibrationNextStepOperationCompleted == null)) {
                this.AnalogInputCalibrationNextStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationNextStepOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationNextStep", new object[] {
                        ulOption1}, this.AnalogInputCalibrationNextStepOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState on to
        /// AnalogInputCalibrationNextStepCompletedEventArgs, without looking at them, whenever
        /// there is a subscriber.
        /// </summary>
        private void OnAnalogInputCalibrationNextStepOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationNextStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationNextStepCompleted(this, new AnalogInputCalibrationNextStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request and reply shape as AnalogInputCalibrationNextStep: one option value in, and
        /// an int status plus syserrno out.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogInputCalibrationBreak", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputCalibrationBreak(ulong ulOption1, out int syserrno) {
            // The operation name string selects the call; it has to match the SOAP action in the
            // attribute above for the request to reach this operation.
            object[] results = this.Invoke("AnalogInputCalibrationBreak", new object[] {
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void AnalogInputCalibrationBreakAsync(ulong ulOption1) {
            this.AnalogInputCalibrationBreakAsync(ulOption1, null);
        }
        
        public void AnalogInputCalibrationBreakAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate once and keeps it for later calls.
            if ((this.AnalogInputCalibrationBreakOperationCompleted == null)) {
                this.AnalogInputCalibrationBreakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationBreakOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationBreak", new object[] {
                        ulOption1}, this.AnalogInputCalibrationBreakOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogInputCalibrationBreakCompleted only when a handler is attached; otherwise
        /// the reply is discarded.
        /// </summary>
        private void OnAnalogInputCalibrationBreakOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationBreakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationBreakCompleted(this, new AnalogInputCalibrationBreakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single count through ulValue alongside the DefaultResponse, using the same
        /// reply shape as DigitalIOGetNumberOfChannels.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogOutputGetNumberOfChannels", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // The reply is expected to hold two parts: the DefaultResponse at index 0 and the
            // ulong count at index 1.
            object[] results = this.Invoke("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void AnalogOutputGetNumberOfChannelsAsync(ulong ulOption1) {
            this.AnalogOutputGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void AnalogOutputGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.AnalogOutputGetNumberOfChannelsOperationCompleted == null)) {
                this.AnalogOutputGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1}, this.AnalogOutputGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion data on to AnalogOutputGetNumberOfChannelsCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnAnalogOutputGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AnalogOutputGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetNumberOfChannelsCompleted(this, new AnalogOutputGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the largest request here, ten ulong arguments, and receives an int status plus
        /// syserrno.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogOutputWrite1Value", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputWrite1Value(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, out int syserrno) {
            // Values go into the array in declaration order, from ulChannel at index 0 to
            // ulOption03 at index 9. Because every slot is a boxed ulong, swapping two arguments
            // still compiles and sends without error, so the order has to be checked by eye.
            object[] results = this.Invoke("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03});
            // Only syserrno and the int status come back; the written value is not echoed.
            // AnalogOutputGetChannelValue reads a channel value back.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState after the ten request values.
        /// </summary>
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.AnalogOutputWrite1ValueAsync(ulChannel, ulOutputType, ulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, ulValue, ulOption01, ulOption02, ulOption03, null);
        }
        
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, object userState) {
            // Creates the completion delegate only when the field is still null.
            if ((this.AnalogOutputWrite1ValueOperationCompleted == null)) {
                this.AnalogOutputWrite1ValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputWrite1ValueOperationCompleted);
            }
            // Uses the same ten-element order as the blocking AnalogOutputWrite1Value, so the two
            // paths send identical requests.
            this.InvokeAsync("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03}, this.AnalogOutputWrite1ValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogOutputWrite1ValueCompleted with the wrapped results when it has a
        /// subscriber.
        /// </summary>
        private void OnAnalogOutputWrite1ValueOperationCompleted(object arg) {
            if ((this.AnalogOutputWrite1ValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputWrite1ValueCompleted(this, new AnalogOutputWrite1ValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries one output channel and returns its value as a ulong through ulValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogOutputGetChannelValue", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetChannelValue(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            // Sends ulChannel first and ulOption1 second; the reply puts the DefaultResponse at
            // index 0 and the value at index 1.
            object[] results = this.Invoke("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void AnalogOutputGetChannelValueAsync(ulong ulChannel, ulong ulOption1) {
            this.AnalogOutputGetChannelValueAsync(ulChannel, ulOption1, null);
        }
        
        public void AnalogOutputGetChannelValueAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.AnalogOutputGetChannelValueOperationCompleted == null)) {
                this.AnalogOutputGetChannelValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetChannelValueOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1}, this.AnalogOutputGetChannelValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the channel value on to subscribers through
        /// AnalogOutputGetChannelValueCompletedEventArgs.
        /// </summary>
        private void OnAnalogOutputGetChannelValueOperationCompleted(object arg) {
            if ((this.AnalogOutputGetChannelValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetChannelValueCompleted(this, new AnalogOutputGetChannelValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only ulOption01 and returns an int status plus syserrno. No channel or value is
        /// sent with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#AnalogOutputTriggerOutputs", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputTriggerOutputs(ulong ulOption01, out int syserrno) {
            // The reply is expected to hold two parts: the status at index 0 and syserrno at index
            // 1.
            object[] results = this.Invoke("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void AnalogOutputTriggerOutputsAsync(ulong ulOption01) {
            this.AnalogOutputTriggerOutputsAsync(ulOption01, null);
        }
        
        public void AnalogOutputTriggerOutputsAsync(ulong ulOption01, object userState) {
            // Creates the completion delegate on first use.
            if ((this.AnalogOutputTriggerOutputsOperationCompleted == null)) {
                this.AnalogOutputTriggerOutputsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputTriggerOutputsOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01}, this.AnalogOutputTriggerOutputsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AnalogOutputTriggerOutputsCompleted only when a handler is attached.
        /// </summary>
        private void OnAnalogOutputTriggerOutputsOperationCompleted(object arg) {
            if ((this.AnalogOutputTriggerOutputsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputTriggerOutputsCompleted(this, new AnalogOutputTriggerOutputsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as AnalogOutputGetNumberOfChannels: one option in, and a DefaultResponse plus
        /// one ulong count out.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#DigitalIOGetNumberOfChannels", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // The count comes from index 1 and the DefaultResponse from index 0.
            object[] results = this.Invoke("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DigitalIOGetNumberOfChannelsAsync(ulong ulOption1) {
            this.DigitalIOGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void DigitalIOGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.DigitalIOGetNumberOfChannelsOperationCompleted == null)) {
                this.DigitalIOGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1}, this.DigitalIOGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the count on to DigitalIOGetNumberOfChannelsCompleted subscribers.
        /// </summary>
        private void OnDigitalIOGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.DigitalIOGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetNumberOfChannelsCompleted(this, new DigitalIOGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the port count through ulValue. The port arguments of the direction operations
        /// below are sent as given, with no check against this count.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#DigitalIOGetNumberOfPorts", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetNumberOfPorts(ulong ulOption1, out ulong ulValue) {
            // The reply is expected to hold two parts: the DefaultResponse and the ulong port
            // count.
            object[] results = this.Invoke("DigitalIOGetNumberOfPorts", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DigitalIOGetNumberOfPortsAsync(ulong ulOption1) {
            this.DigitalIOGetNumberOfPortsAsync(ulOption1, null);
        }
        
        public void DigitalIOGetNumberOfPortsAsync(ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.DigitalIOGetNumberOfPortsOperationCompleted == null)) {
                this.DigitalIOGetNumberOfPortsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetNumberOfPortsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetNumberOfPorts", new object[] {
                        ulOption1}, this.DigitalIOGetNumberOfPortsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalIOGetNumberOfPortsCompleted only when there is a subscriber.
        /// </summary>
        private void OnDigitalIOGetNumberOfPortsOperationCompleted(object arg) {
            if ((this.DigitalIOGetNumberOfPortsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetNumberOfPortsCompleted(this, new DigitalIOGetNumberOfPortsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// For one port, returns two separate ulong values, ulInputs and ulOutputs, from reply
        /// indexes 1 and 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#DigitalIOGetPortAvailableDirections", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetPortAvailableDirections(ulong ulPort, ulong ulOption1, out ulong ulInputs, out ulong ulOutputs) {
            // Sends ulPort first and ulOption1 second; swapping them would still compile and send.
            object[] results = this.Invoke("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1});
            ulInputs = ((ulong)(results[1]));
            ulOutputs = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DigitalIOGetPortAvailableDirectionsAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOGetPortAvailableDirectionsAsync(ulPort, ulOption1, null);
        }
        
        public void DigitalIOGetPortAvailableDirectionsAsync(ulong ulPort, ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.DigitalIOGetPortAvailableDirectionsOperationCompleted == null)) {
                this.DigitalIOGetPortAvailableDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetPortAvailableDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOGetPortAvailableDirectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes both direction values on through
        /// DigitalIOGetPortAvailableDirectionsCompletedEventArgs.
        /// </summary>
        private void OnDigitalIOGetPortAvailableDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOGetPortAvailableDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetPortAvailableDirectionsCompleted(this, new DigitalIOGetPortAvailableDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets the direction of one port with a single ulong and returns an int status plus
        /// syserrno. This client does not compare the value against the result of
        /// DigitalIOGetPortAvailableDirections.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#DigitalIOSetPortDirections", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOSetPortDirections(ulong ulPort, ulong ulDirection, ulong ulOption1, out int syserrno) {
            // The request is three ulong values in the order ulPort, ulDirection, ulOption1.
            object[] results = this.Invoke("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DigitalIOSetPortDirectionsAsync(ulong ulPort, ulong ulDirection, ulong ulOption1) {
            this.DigitalIOSetPortDirectionsAsync(ulPort, ulDirection, ulOption1, null);
        }
        
        public void DigitalIOSetPortDirectionsAsync(ulong ulPort, ulong ulDirection, ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.DigitalIOSetPortDirectionsOperationCompleted == null)) {
                this.DigitalIOSetPortDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOSetPortDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1}, this.DigitalIOSetPortDirectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalIOSetPortDirectionsCompleted with the status and syserrno when a handler
        /// is attached.
        /// </summary>
        private void OnDigitalIOSetPortDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOSetPortDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOSetPortDirectionsCompleted(this, new DigitalIOSetPortDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other port queries, this takes only ulPort, with no option argument, so the
        /// request array has a single element.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#DigitalIOGetPortDirections", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetPortDirections(ulong ulPort, out ulong ulValue) {
            // The direction comes back at index 1 as a ulong, in the same form that
            // DigitalIOSetPortDirections sends.
            object[] results = this.Invoke("DigitalIOGetPortDirections", new object[] {
                        ulPort});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DigitalIOGetPortDirectionsAsync(ulong ulPort) {
            this.DigitalIOGetPortDirectionsAsync(ulPort, null);
        }
        
        public void DigitalIOGetPortDirectionsAsync(ulong ulPort, object userState) {
            // Creates the completion delegate on first use.
            if ((this.DigitalIOGetPortDirectionsOperationCompleted == null)) {
                this.DigitalIOGetPortDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetPortDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetPortDirections", new object[] {
                        ulPort}, this.DigitalIOGetPortDirectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the port direction on to DigitalIOGetPortDirectionsCompleted subscribers.
        /// </summary>
        private void OnDigitalIOGetPortDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOGetPortDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetPortDirectionsCompleted(this, new DigitalIOGetPortDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one ulFilterTime value with no port or channel argument and returns an int status
        /// plus syserrno.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://tempuri.org/MSXExxxx.xsd#DigitalIOSetInputsFilterTime", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOSetInputsFilterTime(ulong ulFilterTime, ulong ulOption1, out int syserrno) {
            // The request order is ulFilterTime, then ulOption1.
            object[] results = this.Invoke("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void DigitalIOSetInputsFilterTimeAsync(ulong ulFilterTime, ulong ulOption1) {
            this.DigitalIOSetInputsFilterTimeAsync(ulFilterTime, ulOption1, null);
        }
        
        public void DigitalIOSetInputsFilterTimeAsync(ulong ulFilterTime, ulong ulOption1, object userState) {
            // Creates the completion delegate on first use.
            if ((this.DigitalIOSetInputsFilterTimeOperationCompleted == null)) {
                this.DigitalIOSetInputsFilterTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOSetInputsFilterTimeOperationCompleted);
            }
            this.InvokeAsync("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1}, this.DigitalIOSetInputsFilterTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DigitalIOSetInputsFilterTimeCompleted only when it has subscribers; otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OnDigitalIOSetInputsFilterTimeOperationCompleted(object arg) {
            if ((this.DigitalIOSetInputsFilterTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOSetInputsFilterTimeCompleted(this, new DigitalIOSetInputsFilterTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
