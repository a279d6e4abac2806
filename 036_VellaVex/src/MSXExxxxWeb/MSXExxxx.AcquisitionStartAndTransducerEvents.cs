/*
 * Exposes remote SOAP operations as typed client calls on top of SoapHttpClientProtocol. Each
 * blocking method passes its operation name and its inputs, in order, to Invoke. It then unpacks
 * the returned object array: element 0 is the return value, and later elements fill the out
 * parameters in declaration order. Each Async method creates one SendOrPostCallback on first use,
 * reuses it afterwards, and hands it to InvokeAsync. When that call finishes, the matching private
 * handler rewraps the InvokeCompletedEventArgs and invokes a delegate field if one is set. The
 * event accessors only add or remove handlers on backing fields, so subscribe before starting an
 * async call.
 */
namespace VellaVex.MSXExxxxWeb {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // The string must match the service operation name, and the array order must match the
            // request parameters, here only ulOption1.
            object[] results = this.Invoke("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1});
            // Index 1 holds the first out value; the unboxing cast throws InvalidCastException if
            // the response carries another type there.
            ulValue = ((ulong)(results[1]));
            // A SOAP fault raised inside Invoke skips both assignments, so the out value is only
            // meaningful when this line is reached.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionGetNumberOfChannelsAsync(ulong ulOption1) {
            // Forwards with a null userState, so the completion arguments carry null as UserState.
            this.AcquisitionGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void AcquisitionGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // The callback is built once per proxy instance and reused by later calls; the null
            // check keeps a new delegate from being allocated each time.
            if ((this.AcquisitionGetNumberOfChannelsOperationCompleted == null)) {
                this.AcquisitionGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionGetNumberOfChannelsOperationCompleted);
            }
            // Returns immediately; the result arrives later through the callback, with userState
            // passed back in the completion arguments.
            this.InvokeAsync("AcquisitionGetNumberOfChannels", new object[] {
                        ulOption1}, this.AcquisitionGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync completes; arg is the InvokeCompletedEventArgs that the base class
        /// built for this call.
        /// </summary>
        private void OnAcquisitionGetNumberOfChannelsOperationCompleted(object arg) {
            // If a is null, the results and any error from this call are not delivered anywhere.
            if ((this.a != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, error, cancellation flag and userState in typed
                // arguments, with this proxy as the sender.
                this.a(this, new AcquisitionGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AcquisitionGetChannelInfo(ulong ulChannel, ulong ulOption1, out ulong ulType, out ulong ulHwPosition, out ulong ulChannelIndex) {
            // Inputs go in declared order, ulChannel first and then ulOption1; swapping them still
            // compiles, since both are ulong.
            object[] results = this.Invoke("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1});
            // The array holds four items: for example {response, 2, 5, 0} gives ulType 2,
            // ulHwPosition 5 and ulChannelIndex 0, and the response is returned last.
            ulType = ((ulong)(results[1]));
            ulHwPosition = ((ulong)(results[2]));
            ulChannelIndex = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionGetChannelInfoAsync(ulong ulChannel, ulong ulOption1) {
            // Forwards with a null userState, like the channel-count overload.
            this.AcquisitionGetChannelInfoAsync(ulChannel, ulOption1, null);
        }
        
        /// <remarks/>
        public void AcquisitionGetChannelInfoAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Same create-once callback setup as the channel-count call, but with its own field,
            // so completions reach this operation's handler.
            if ((this.AcquisitionGetChannelInfoOperationCompleted == null)) {
                this.AcquisitionGetChannelInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcquisitionGetChannelInfoOperationCompleted);
            }
            this.InvokeAsync("AcquisitionGetChannelInfo", new object[] {
                        ulChannel,
                        ulOption1}, this.AcquisitionGetChannelInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for channel-info calls; it unpacks arg the same way as the
        /// channel-count handler.
        /// </summary>
        private void OnAcquisitionGetChannelInfoOperationCompleted(object arg) {
            // Invokes b only when it is non-null; otherwise the outcome is not delivered.
            if ((this.b != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.b(this, new AcquisitionGetChannelInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AcquisitionAutoRefreshInitAndStart(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            // All fourteen inputs are sent by position, so two swapped ulong arguments compile and
            // are sent unchanged; check call sites against this order.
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
            // Unlike the DefaultResponse calls, status comes back as plain ints: results[0] is the
            // return value and results[1] fills syserrno.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AcquisitionAutoRefreshInitAndStartAsync(ulong ulChannelMask, ulong ulAverageValue, ulong ulRefreshTime, ulong ulRefreshTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulForceStart, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            // Forwards all fourteen values unchanged, with a null userState.
            this.AcquisitionAutoRefreshInitAndStartAsync(ulChannelMask, ulAverageValue, ulRefreshTime, ulRefreshTimeUnit, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulForceStart, ulOption1, ulOption2, ulOption3, null);
        }
        
        /// <remarks/>
        public event TemperatureGetChannelSensorClassCompletedEventHandler TemperatureGetChannelSensorClassCompleted {
            // Handlers are combined onto backing field ao; each accessor below follows the same +=
            // / -= pattern with its own field.
            add { this.ao += value; }
            // Removing a handler that was never added leaves the field unchanged, because delegate
            // removal ignores a missing entry.
            remove { this.ao -= value; }
        }
        
        /// <remarks/>
        public event TemperatureSetChannelTypeCompletedEventHandler TemperatureSetChannelTypeCompleted {
            add { this.ap += value; }
            remove { this.ap -= value; }
        }
        
        /// <remarks/>
        public event TemperatureSetSamplingRateCompletedEventHandler TemperatureSetSamplingRateCompleted {
            add { this.aq += value; }
            remove { this.aq -= value; }
        }
        
        /// <remarks/>
        public event TemperatureGetConfigurationCompletedEventHandler TemperatureGetConfigurationCompleted {
            add { this.ar += value; }
            remove { this.ar -= value; }
        }
        
        /// <remarks/>
        public event TemperatureDiagnosticCompletedEventHandler TemperatureDiagnosticCompleted {
            add { this.at += value; }
            remove { this.at -= value; }
        }
        
        /// <remarks/>
        public event TransducerGetNumberOfChannelsCompletedEventHandler TransducerGetNumberOfChannelsCompleted {
            // The transducer completion events begin here, each backed by a separate field from au
            // onward.
            add { this.au += value; }
            remove { this.au -= value; }
        }
        
        /// <remarks/>
        public event TransducerGetChannelsTypeCompletedEventHandler TransducerGetChannelsTypeCompleted {
            add { this.av += value; }
            remove { this.av -= value; }
        }
        
        /// <remarks/>
        public event TransducerGetChannelTransducersListCompletedEventHandler TransducerGetChannelTransducersListCompleted {
            add { this.aw += value; }
            remove { this.aw -= value; }
        }
        
        /// <remarks/>
        public event TransducerSetChannelConfigurationCompletedEventHandler TransducerSetChannelConfigurationCompleted {
            add { this.ax += value; }
            remove { this.ax -= value; }
        }
        
        /// <remarks/>
        public event TransducerGetChannelConfigurationCompletedEventHandler TransducerGetChannelConfigurationCompleted {
            add { this.ay += value; }
            remove { this.ay -= value; }
        }
        
        /// <remarks/>
        public event TransducerDataBaseGetListCompletedEventHandler TransducerDataBaseGetListCompleted {
            // The transducer database events use fields az through bd in the same way.
            add { this.az += value; }
            remove { this.az -= value; }
        }
        
        /// <remarks/>
        public event TransducerDataBaseAddCompletedEventHandler TransducerDataBaseAddCompleted {
            add { this.ba += value; }
            remove { this.ba -= value; }
        }
        
        /// <remarks/>
        public event TransducerDataBaseDeleteCompletedEventHandler TransducerDataBaseDeleteCompleted {
            add { this.bb += value; }
            remove { this.bb -= value; }
        }
        
        /// <remarks/>
        public event TransducerDataBaseDownLoadCompletedEventHandler TransducerDataBaseDownLoadCompleted {
            add { this.bc += value; }
            remove { this.bc -= value; }
        }
        
        /// <remarks/>
        public event TransducerDataBaseUpLoadCompletedEventHandler TransducerDataBaseUpLoadCompleted {
            add { this.bd += value; }
            remove { this.bd -= value; }
        }
        
        /// <remarks/>
        public event TransducerCalibrationStartCompletedEventHandler TransducerCalibrationStartCompleted {
            // The calibration events use fields be through bh, again only combining and removing
            // handlers.
            add { this.be += value; }
            remove { this.be -= value; }
        }
        
        /// <remarks/>
        public event TransducerCalibrationGetCurrentStatusCompletedEventHandler TransducerCalibrationGetCurrentStatusCompleted {
            add { this.bf += value; }
            remove { this.bf -= value; }
        }
        
        /// <remarks/>
        public event TransducerCalibrationNextStepCompletedEventHandler TransducerCalibrationNextStepCompleted {
            add { this.bg += value; }
            remove { this.bg -= value; }
        }
        
        /// <remarks/>
        public event TransducerCalibrationBreakCompletedEventHandler TransducerCalibrationBreakCompleted {
            // Last accessor pair; subscribing here does not start any call, it only stores the
            // handler in bh.
            add { this.bh += value; }
            remove { this.bh -= value; }
        }
    }
}
