/*
 * Wraps a remote SOAP service in calls that write digital I/O and that read or set pressure,
 * temperature and transducer channels. Each blocking method packs its arguments into an object
 * array in declared order and sends them through the inherited Invoke. It then unpacks the
 * returned array: element 0 is the return value and later elements fill the out parameters in
 * order. Each Async pair funnels into its userState overload, which lazily creates a shared
 * SendOrPostCallback field and hands it to InvokeAsync; that callback wraps the raw completion
 * data in typed event args and raises the matching Completed event. Set and Write calls return an
 * int plus syserrno, while Get and Diagnostic calls return a DefaultResponse alongside their data.
 */
namespace VellaVex.MSXExxxxWeb {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;

    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Binds the call as SOAP RPC style, with request and response wrapper elements in the
        /// namespace given here; the next attribute names the returned element iReturnValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWriteChannel(ulong ulChannel, ulong ulState, ulong ulOption1, out int syserrno) {
            // Invoke serializes the three arguments as RPC parameters in this order, sends the
            // request and blocks until the response is parsed; a SOAP fault surfaces as an
            // exception, so the unpacking below never runs in that case.
            object[] results = this.Invoke("DigitalIOWriteChannel", new object[] {
                        ulChannel,
                        ulState,
                        ulOption1});
            // Response parts after the return value map to out parameters in declared order, so
            // index 1 is syserrno; unboxing needs a boxed int, and any other boxed type throws
            // InvalidCastException.
            syserrno = ((int)(results[1]));
            // Index 0 is the iReturnValue element. For a response array {0, 3}, the caller gets 0
            // back and syserrno becomes 3.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping DigitalIOWriteChannel calls
        /// apart by UserState.
        /// </summary>
        public void DigitalIOWriteChannelAsync(ulong ulChannel, ulong ulState, ulong ulOption1) {
            this.DigitalIOWriteChannelAsync(ulChannel, ulState, ulOption1, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome reaches callers only through the
        /// DigitalIOWriteChannelCompleted event, with userState carried unchanged into the event
        /// args.
        /// </summary>
        public void DigitalIOWriteChannelAsync(ulong ulChannel, ulong ulState, ulong ulOption1, object userState) {
            // The delegate is built on the first async call and reused afterwards, so all later
            // DigitalIOWriteChannel calls share one callback instance.
            if ((this.DigitalIOWriteChannelOperationCompleted == null)) {
                this.DigitalIOWriteChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWriteChannelOperationCompleted);
            }
            // Sends the same argument order as the blocking method; InvokeAsync posts the callback
            // through the SynchronizationContext captured when the call starts.
            this.InvokeAsync("DigitalIOWriteChannel", new object[] {
                        ulChannel,
                        ulState,
                        ulOption1}, this.DigitalIOWriteChannelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's generic completion to the typed event, and runs whether the
        /// call succeeded, failed or was cancelled.
        /// </summary>
        private void OnDigitalIOWriteChannelOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.DigitalIOWriteChannelCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs to this callback, so the direct
                // cast holds for the callback wired up above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results has the same layout the blocking path reads, index 0 the return value
                // and index 1 syserrno; Error, Cancelled and UserState pass through unchanged.
                this.DigitalIOWriteChannelCompleted(this, new DigitalIOWriteChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same RPC binding and iReturnValue naming as DigitalIOWriteChannel; only the operation
        /// name and the first argument differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWritePort(ulong ulPort, ulong ulState, ulong ulOption1, out int syserrno) {
            // Sends ulPort, ulState and ulOption1 positionally; reordering them would change which
            // value the service reads as the port.
            object[] results = this.Invoke("DigitalIOWritePort", new object[] {
                        ulPort,
                        ulState,
                        ulOption1});
            // syserrno is assigned only when Invoke returns normally; if it throws, the caller's
            // variable keeps no new value.
            syserrno = ((int)(results[1]));
            // The int status comes from index 0, unboxed the same way as syserrno.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut to the overload below.
        /// </summary>
        public void DigitalIOWritePortAsync(ulong ulPort, ulong ulState, ulong ulOption1) {
            this.DigitalIOWritePortAsync(ulPort, ulState, ulOption1, null);
        }
        
        /// <summary>
        /// The result arrives only through DigitalIOWritePortCompleted; this method itself reports
        /// nothing.
        /// </summary>
        public void DigitalIOWritePortAsync(ulong ulPort, ulong ulState, ulong ulOption1, object userState) {
            // Created once per client instance and kept in a field, so repeated DigitalIOWritePort
            // calls reuse it.
            if ((this.DigitalIOWritePortOperationCompleted == null)) {
                this.DigitalIOWritePortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWritePortOperationCompleted);
            }
            // Argument order must stay identical to the blocking DigitalIOWritePort, because the
            // service reads parameters by position in the RPC body.
            this.InvokeAsync("DigitalIOWritePort", new object[] {
                        ulPort,
                        ulState,
                        ulOption1}, this.DigitalIOWritePortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for DigitalIOWritePort, invoked through the context captured by
        /// InvokeAsync.
        /// </summary>
        private void OnDigitalIOWritePortOperationCompleted(object arg) {
            // Skips raising when nothing is subscribed, so a failed write can go unnoticed.
            if ((this.DigitalIOWritePortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds DigitalIOWritePortCompletedEventArgs from the raw results, error, cancel
                // flag and userState, in that order.
                this.DigitalIOWritePortCompleted(this, new DigitalIOWritePortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the write calls, the returned element is named sResponse and deserializes to
        /// DefaultResponse, while the channel count comes back as an out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // No channel argument is sent; ulOption1 is the only request parameter.
            object[] results = this.Invoke("PressureGetNumberOfChannels", new object[] {
                        ulOption1});
            // results[1] becomes ulValue, and it must unbox as exactly ulong; a boxed int or long
            // would throw.
            ulValue = ((ulong)(results[1]));
            // results[0] is cast to DefaultResponse; if that element deserializes to null, null is
            // returned rather than an exception thrown.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void PressureGetNumberOfChannelsAsync(ulong ulOption1) {
            this.PressureGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// The count is delivered only via PressureGetNumberOfChannelsCompleted.
        /// </summary>
        public void PressureGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Lazily created and then shared by all PressureGetNumberOfChannels async calls on
            // this instance.
            if ((this.PressureGetNumberOfChannelsOperationCompleted == null)) {
                this.PressureGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureGetNumberOfChannelsOperationCompleted);
            }
            // A single-element argument array, matching the blocking call.
            this.InvokeAsync("PressureGetNumberOfChannels", new object[] {
                        ulOption1}, this.PressureGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook that turns the base completion into the typed
        /// PressureGetNumberOfChannels event.
        /// </summary>
        private void OnPressureGetNumberOfChannelsOperationCompleted(object arg) {
            // Unsubscribed completions are discarded.
            if ((this.PressureGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw array, whose index 0 is the DefaultResponse and
                // index 1 the count.
                this.PressureGetNumberOfChannelsCompleted(this, new PressureGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RPC binding with an int iReturnValue status, as in the other setters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int PressureSetChannelConfiguration(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, out int syserrno) {
            // Sends the channel, the two doubles and ulOption1 in this order; both doubles are
            // serialized as-is, with no range check on this side.
            object[] results = this.Invoke("PressureSetChannelConfiguration", new object[] {
                        ulChannel,
                        dSensorSensibility,
                        dSensorOffset,
                        ulOption1});
            // syserrno is read from index 1, the first out part.
            syserrno = ((int)(results[1]));
            // The int status is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void PressureSetChannelConfigurationAsync(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1) {
            this.PressureSetChannelConfigurationAsync(ulChannel, dSensorSensibility, dSensorOffset, ulOption1, null);
        }
        
        /// <summary>
        /// Passes the same four arguments on to InvokeAsync; completion is reported through
        /// PressureSetChannelConfigurationCompleted.
        /// </summary>
        public void PressureSetChannelConfigurationAsync(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, object userState) {
            // One delegate per instance, created on first use.
            if ((this.PressureSetChannelConfigurationOperationCompleted == null)) {
                this.PressureSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureSetChannelConfigurationOperationCompleted);
            }
            // The doubles stay in positions two and three; swapping sensibility and offset would
            // silently configure the channel wrongly.
            this.InvokeAsync("PressureSetChannelConfiguration", new object[] {
                        ulChannel,
                        dSensorSensibility,
                        dSensorOffset,
                        ulOption1}, this.PressureSetChannelConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for PressureSetChannelConfiguration.
        /// </summary>
        private void OnPressureSetChannelConfigurationOperationCompleted(object arg) {
            // Nothing is raised, and any error is lost, when no handler is attached.
            if ((this.PressureSetChannelConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and status flags to the typed event args.
                this.PressureSetChannelConfigurationCompleted(this, new PressureSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same int-status binding as the other setters.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int PressureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, out int syserrno) {
            // The first argument is a channel group, not a single channel, so one call applies the
            // base rate to the whole group.
            object[] results = this.Invoke("PressureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1});
            // syserrno occupies index 1 of the response.
            syserrno = ((int)(results[1]));
            // The int status occupies index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void PressureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1) {
            this.PressureSetSamplingRateAsync(ulChannelGroup, ulBaseSamplingRate, ulOption1, null);
        }
        
        /// <summary>
        /// The outcome surfaces only via PressureSetSamplingRateCompleted.
        /// </summary>
        public void PressureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, object userState) {
            // Built once, then reused by later calls.
            if ((this.PressureSetSamplingRateOperationCompleted == null)) {
                this.PressureSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureSetSamplingRateOperationCompleted);
            }
            // Same positional order as the blocking call: group, rate, option.
            this.InvokeAsync("PressureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1}, this.PressureSetSamplingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for PressureSetSamplingRate.
        /// </summary>
        private void OnPressureSetSamplingRateOperationCompleted(object arg) {
            // Skipped when unsubscribed.
            if ((this.PressureSetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in PressureSetSamplingRateCompletedEventArgs.
                this.PressureSetSamplingRateCompleted(this, new PressureSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns sResponse as DefaultResponse, with three out values filled from the response
        /// parts.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureGetConfiguration(ulong ulChannel, ulong ulOption1, out double dSensorSensibility, out double dSensorOffset, out ulong ulBaseSamplingRate) {
            // Only the channel and option are sent; every configuration value comes back in the
            // response.
            object[] results = this.Invoke("PressureGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1});
            // Out parts follow declared order: index 1 is sensibility, and it must unbox as
            // double.
            dSensorSensibility = ((double)(results[1]));
            // Index 2 is the offset, also a double.
            dSensorOffset = ((double)(results[2]));
            // Index 3 is the base sampling rate, unboxed as ulong; a response with fewer than four
            // parts would throw IndexOutOfRangeException here.
            ulBaseSamplingRate = ((ulong)(results[3]));
            // The DefaultResponse is read last in code but sits at index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void PressureGetConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            this.PressureGetConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// The three values reach callers only through PressureGetConfigurationCompleted.
        /// </summary>
        public void PressureGetConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Lazily created shared callback.
            if ((this.PressureGetConfigurationOperationCompleted == null)) {
                this.PressureGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureGetConfigurationOperationCompleted);
            }
            // Two positional arguments, as in the blocking call.
            this.InvokeAsync("PressureGetConfiguration", new object[] {
                        ulChannel,
                        ulOption1}, this.PressureGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for PressureGetConfiguration.
        /// </summary>
        private void OnPressureGetConfigurationOperationCompleted(object arg) {
            // Unsubscribed results are dropped.
            if ((this.PressureGetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the four-element result array with the same index layout as
                // the blocking call.
                this.PressureGetConfigurationCompleted(this, new PressureGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns sResponse as DefaultResponse plus one ulong diagnostic value.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureDiagnostic(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            // Sends channel, then option.
            object[] results = this.Invoke("PressureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1});
            // results[1] is the diagnostic value, unboxed as ulong.
            ulValue = ((ulong)(results[1]));
            // results[0] is the response object.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void PressureDiagnosticAsync(ulong ulChannel, ulong ulOption1) {
            this.PressureDiagnosticAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Results flow only through PressureDiagnosticCompleted.
        /// </summary>
        public void PressureDiagnosticAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // One callback per instance, created on first use.
            if ((this.PressureDiagnosticOperationCompleted == null)) {
                this.PressureDiagnosticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureDiagnosticOperationCompleted);
            }
            // Arguments match the blocking call's order.
            this.InvokeAsync("PressureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1}, this.PressureDiagnosticOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for PressureDiagnostic.
        /// </summary>
        private void OnPressureDiagnosticOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.PressureDiagnosticCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and userState to the typed args.
                this.PressureDiagnosticCompleted(this, new PressureDiagnosticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Temperature counterpart of PressureGetNumberOfChannels, with the same sResponse/out
        /// ulong shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // The option is the only request parameter.
            object[] results = this.Invoke("TemperatureGetNumberOfChannels", new object[] {
                        ulOption1});
            // The count comes from index 1 as ulong.
            ulValue = ((ulong)(results[1]));
            // The response object comes from index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TemperatureGetNumberOfChannelsAsync(ulong ulOption1) {
            this.TemperatureGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Reports only via TemperatureGetNumberOfChannelsCompleted.
        /// </summary>
        public void TemperatureGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Lazily created shared callback.
            if ((this.TemperatureGetNumberOfChannelsOperationCompleted == null)) {
                this.TemperatureGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetNumberOfChannelsOperationCompleted);
            }
            // Single positional argument.
            this.InvokeAsync("TemperatureGetNumberOfChannels", new object[] {
                        ulOption1}, this.TemperatureGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TemperatureGetNumberOfChannels.
        /// </summary>
        private void OnTemperatureGetNumberOfChannelsOperationCompleted(object arg) {
            // Dropped when unsubscribed.
            if ((this.TemperatureGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw results are forwarded to the typed args.
                this.TemperatureGetNumberOfChannelsCompleted(this, new TemperatureGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one class value per channel as an array out parameter instead of a single ulong.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetChannelSensorClass(ulong ulOption1, out ulong[] ulType) {
            // No channel is sent, so the service decides how many entries the array holds.
            object[] results = this.Invoke("TemperatureGetChannelSensorClass", new object[] {
                        ulOption1});
            // The array is taken as deserialized; its length is not checked here against any
            // channel count, and an empty response part yields an empty or null array.
            ulType = ((ulong[])(results[1]));
            // The response object is at index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TemperatureGetChannelSensorClassAsync(ulong ulOption1) {
            this.TemperatureGetChannelSensorClassAsync(ulOption1, null);
        }
        
        /// <summary>
        /// The array reaches callers only via TemperatureGetChannelSensorClassCompleted.
        /// </summary>
        public void TemperatureGetChannelSensorClassAsync(ulong ulOption1, object userState) {
            // Created once, then reused.
            if ((this.TemperatureGetChannelSensorClassOperationCompleted == null)) {
                this.TemperatureGetChannelSensorClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetChannelSensorClassOperationCompleted);
            }
            // Single positional argument.
            this.InvokeAsync("TemperatureGetChannelSensorClass", new object[] {
                        ulOption1}, this.TemperatureGetChannelSensorClassOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TemperatureGetChannelSensorClass.
        /// </summary>
        private void OnTemperatureGetChannelSensorClassOperationCompleted(object arg) {
            // Skipped with no handler.
            if ((this.TemperatureGetChannelSensorClassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw array with the class array at index 1.
                this.TemperatureGetChannelSensorClassCompleted(this, new TemperatureGetChannelSensorClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Int-status setter binding with iReturnValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TemperatureSetChannelType(ulong ulChannel, ulong ulType, ulong ulOption1, out int syserrno) {
            // Sends channel, type and option positionally.
            object[] results = this.Invoke("TemperatureSetChannelType", new object[] {
                        ulChannel,
                        ulType,
                        ulOption1});
            // syserrno is at index 1.
            syserrno = ((int)(results[1]));
            // The status is at index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TemperatureSetChannelTypeAsync(ulong ulChannel, ulong ulType, ulong ulOption1) {
            this.TemperatureSetChannelTypeAsync(ulChannel, ulType, ulOption1, null);
        }
        
        /// <summary>
        /// Reports via TemperatureSetChannelTypeCompleted only.
        /// </summary>
        public void TemperatureSetChannelTypeAsync(ulong ulChannel, ulong ulType, ulong ulOption1, object userState) {
            // Lazily created shared callback.
            if ((this.TemperatureSetChannelTypeOperationCompleted == null)) {
                this.TemperatureSetChannelTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureSetChannelTypeOperationCompleted);
            }
            // The same order as the blocking call; ulType must stay second.
            this.InvokeAsync("TemperatureSetChannelType", new object[] {
                        ulChannel,
                        ulType,
                        ulOption1}, this.TemperatureSetChannelTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TemperatureSetChannelType.
        /// </summary>
        private void OnTemperatureSetChannelTypeOperationCompleted(object arg) {
            // Unsubscribed outcomes, errors included, are lost.
            if ((this.TemperatureSetChannelTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion data.
                this.TemperatureSetChannelTypeCompleted(this, new TemperatureSetChannelTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Temperature counterpart of PressureSetSamplingRate, taking a channel group.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TemperatureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, out int syserrno) {
            // Group, rate and option are sent in this order.
            object[] results = this.Invoke("TemperatureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1});
            // syserrno is read from index 1.
            syserrno = ((int)(results[1]));
            // The status is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TemperatureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1) {
            this.TemperatureSetSamplingRateAsync(ulChannelGroup, ulBaseSamplingRate, ulOption1, null);
        }
        
        /// <summary>
        /// Reports via TemperatureSetSamplingRateCompleted.
        /// </summary>
        public void TemperatureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, object userState) {
            // Built on first use.
            if ((this.TemperatureSetSamplingRateOperationCompleted == null)) {
                this.TemperatureSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureSetSamplingRateOperationCompleted);
            }
            // Positional arguments matching the blocking call.
            this.InvokeAsync("TemperatureSetSamplingRate", new object[] {
                        ulChannelGroup,
                        ulBaseSamplingRate,
                        ulOption1}, this.TemperatureSetSamplingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TemperatureSetSamplingRate.
        /// </summary>
        private void OnTemperatureSetSamplingRateOperationCompleted(object arg) {
            // Skipped with no handler.
            if ((this.TemperatureSetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw data in the typed args.
                this.TemperatureSetSamplingRateCompleted(this, new TemperatureSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second parameter is spelled ilOption1, but it is still a ulong sent in the option
        /// position.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetConfiguration(ulong ulChannel, ulong ilOption1, out ulong ulClass, out ulong ulType, out ulong ulBaseSamplingRate) {
            // Only channel and ilOption1 are sent; class, type and rate all come back in the
            // response.
            object[] results = this.Invoke("TemperatureGetConfiguration", new object[] {
                        ulChannel,
                        ilOption1});
            // Index 1 is ulClass, unboxed as ulong.
            ulClass = ((ulong)(results[1]));
            // Index 2 is ulType.
            ulType = ((ulong)(results[2]));
            // Index 3 is the base sampling rate; missing parts would throw
            // IndexOutOfRangeException.
            ulBaseSamplingRate = ((ulong)(results[3]));
            // The response object is at index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut, passing ilOption1 through unchanged.
        /// </summary>
        public void TemperatureGetConfigurationAsync(ulong ulChannel, ulong ilOption1) {
            this.TemperatureGetConfigurationAsync(ulChannel, ilOption1, null);
        }
        
        /// <summary>
        /// Results arrive via TemperatureGetConfigurationCompleted.
        /// </summary>
        public void TemperatureGetConfigurationAsync(ulong ulChannel, ulong ilOption1, object userState) {
            // Lazily created shared callback.
            if ((this.TemperatureGetConfigurationOperationCompleted == null)) {
                this.TemperatureGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetConfigurationOperationCompleted);
            }
            // Two positional arguments.
            this.InvokeAsync("TemperatureGetConfiguration", new object[] {
                        ulChannel,
                        ilOption1}, this.TemperatureGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TemperatureGetConfiguration.
        /// </summary>
        private void OnTemperatureGetConfigurationOperationCompleted(object arg) {
            // Dropped when unsubscribed.
            if ((this.TemperatureGetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the four-element result array.
                this.TemperatureGetConfigurationCompleted(this, new TemperatureGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Temperature counterpart of PressureDiagnostic.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureDiagnostic(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            // Sends channel, then option.
            object[] results = this.Invoke("TemperatureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1});
            // The diagnostic value is at index 1, as ulong.
            ulValue = ((ulong)(results[1]));
            // The response object is at index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TemperatureDiagnosticAsync(ulong ulChannel, ulong ulOption1) {
            this.TemperatureDiagnosticAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Reports via TemperatureDiagnosticCompleted.
        /// </summary>
        public void TemperatureDiagnosticAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Created once per instance.
            if ((this.TemperatureDiagnosticOperationCompleted == null)) {
                this.TemperatureDiagnosticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureDiagnosticOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("TemperatureDiagnostic", new object[] {
                        ulChannel,
                        ulOption1}, this.TemperatureDiagnosticOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TemperatureDiagnostic.
        /// </summary>
        private void OnTemperatureDiagnosticOperationCompleted(object arg) {
            // Skipped with no handler.
            if ((this.TemperatureDiagnosticCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results and flags.
                this.TemperatureDiagnosticCompleted(this, new TemperatureDiagnosticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Transducer counterpart of the channel-count queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // The option is the only request parameter.
            object[] results = this.Invoke("TransducerGetNumberOfChannels", new object[] {
                        ulOption1});
            // The count comes from index 1.
            ulValue = ((ulong)(results[1]));
            // The response object comes from index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TransducerGetNumberOfChannelsAsync(ulong ulOption1) {
            this.TransducerGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Reports via TransducerGetNumberOfChannelsCompleted.
        /// </summary>
        public void TransducerGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            // Lazily created shared callback.
            if ((this.TransducerGetNumberOfChannelsOperationCompleted == null)) {
                this.TransducerGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetNumberOfChannelsOperationCompleted);
            }
            // Single positional argument.
            this.InvokeAsync("TransducerGetNumberOfChannels", new object[] {
                        ulOption1}, this.TransducerGetNumberOfChannelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TransducerGetNumberOfChannels.
        /// </summary>
        private void OnTransducerGetNumberOfChannelsOperationCompleted(object arg) {
            // Dropped when unsubscribed.
            if ((this.TransducerGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw data in the typed args.
                this.TransducerGetNumberOfChannelsCompleted(this, new TransducerGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a per-channel type array as an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelsType(ulong ulOption1, out ulong[] ulType) {
            // No channel is sent, so the array's length is whatever the service returns.
            object[] results = this.Invoke("TransducerGetChannelsType", new object[] {
                        ulOption1});
            // The array is taken as deserialized from index 1, with no length check.
            ulType = ((ulong[])(results[1]));
            // The response object is at index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TransducerGetChannelsTypeAsync(ulong ulOption1) {
            this.TransducerGetChannelsTypeAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Reports via TransducerGetChannelsTypeCompleted.
        /// </summary>
        public void TransducerGetChannelsTypeAsync(ulong ulOption1, object userState) {
            // Built on first use.
            if ((this.TransducerGetChannelsTypeOperationCompleted == null)) {
                this.TransducerGetChannelsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelsTypeOperationCompleted);
            }
            // Single positional argument.
            this.InvokeAsync("TransducerGetChannelsType", new object[] {
                        ulOption1}, this.TransducerGetChannelsTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TransducerGetChannelsType.
        /// </summary>
        private void OnTransducerGetChannelsTypeOperationCompleted(object arg) {
            // Skipped with no handler.
            if ((this.TransducerGetChannelsTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion data.
                this.TransducerGetChannelsTypeCompleted(this, new TransducerGetChannelsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count plus two parallel arrays, calibration flags and TransducerTypeInfo
        /// entries, for one channel.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelTransducersList(ulong ulChannel, ulong ulOption1, out ulong ulTransducerNbr, out ulong[] ulCalibrated, out TransducerTypeInfo[] sTransducerTypeInfo) {
            // Sends channel, then option.
            object[] results = this.Invoke("TransducerGetChannelTransducersList", new object[] {
                        ulChannel,
                        ulOption1});
            // Index 1 is the transducer count; it is not compared here with either array's length.
            ulTransducerNbr = ((ulong)(results[1]));
            // Index 2 is the ulong array of calibration values.
            ulCalibrated = ((ulong[])(results[2]));
            // Index 3 is the TransducerTypeInfo array; element positions presumably align with
            // ulCalibrated only as far as the service builds them that way.
            sTransducerTypeInfo = ((TransducerTypeInfo[])(results[3]));
            // The response object is at index 0.
            return ((DefaultResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void TransducerGetChannelTransducersListAsync(ulong ulChannel, ulong ulOption1) {
            this.TransducerGetChannelTransducersListAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// All three outputs reach callers only through
        /// TransducerGetChannelTransducersListCompleted.
        /// </summary>
        public void TransducerGetChannelTransducersListAsync(ulong ulChannel, ulong ulOption1, object userState) {
            // Lazily created shared callback.
            if ((this.TransducerGetChannelTransducersListOperationCompleted == null)) {
                this.TransducerGetChannelTransducersListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelTransducersListOperationCompleted);
            }
            // Two positional arguments.
            this.InvokeAsync("TransducerGetChannelTransducersList", new object[] {
                        ulChannel,
                        ulOption1}, this.TransducerGetChannelTransducersListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for TransducerGetChannelTransducersList.
        /// </summary>
        private void OnTransducerGetChannelTransducersListOperationCompleted(object arg) {
            // Dropped when no handler is attached.
            if ((this.TransducerGetChannelTransducersListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the four-element result array.
                this.TransducerGetChannelTransducersListCompleted(this, new TransducerGetChannelTransducersListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Int-status setter binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerSetChannelConfiguration(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1, out int syserrno) {
            // Sends channel, transducer index, direction and option positionally; the transducer
            // index presumably refers to the list returned by TransducerGetChannelTransducersList,
            // but nothing here checks it.
            object[] results = this.Invoke("TransducerSetChannelConfiguration", new object[] {
                        ulChannel,
                        ulTransducerIndex,
                        ulDirection,
                        ulOption1});
            // syserrno is at index 1.
            syserrno = ((int)(results[1]));
            // The status is at index 0.
            return ((int)(results[0]));
        }
    }
}
