/*
 * Exposes remote SOAP operations for pressure channels, temperature channels and transducers
 * through the MSXExxxx client, each in a blocking form and an event-based asynchronous form. A
 * blocking call packs its arguments into an object array in parameter order, sends it with Invoke,
 * and unpacks the returned array: element 0 is the return value and the out values follow in
 * declaration order. An asynchronous call creates a per-operation SendOrPostCallback field on
 * first use and hands the arguments to InvokeAsync. That callback later wraps the
 * InvokeCompletedEventArgs in an operation-specific event args object and raises the matching
 * Completed event. Operations returning int also yield syserrno; the others return a
 * DefaultResponse with their out values.
 */
namespace VellaVex.MSXExxxxWeb {
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Writes a sensibility and an offset for one pressure channel as an RPC-style SOAP
        /// request. In RPC style the C# parameter names become the request element names, so
        /// renaming ulChannel or any other parameter changes what is sent. The return attribute
        /// names the reply element read as the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int PressureSetChannelConfiguration(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, out int syserrno) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay equal to the method name. Arguments are matched by position, so the array must
            // follow the signature order. A SOAP fault comes back as an exception from Invoke, and
            // then no out value is assigned.
            object[] resu0000 = this.Invoke("PressureSetChannelConfiguration", new object[] {
                    ulChannel,
                    dSensorSensibility,
                    dSensorOffset,
                    ulOption1});
            // The result array here has two elements: [0] is iReturnValue and [1] is syserrno. An
            // unboxing cast needs the exact boxed type, so a value that was not deserialized as
            // int throws InvalidCastException.
            syserrno = ((int)(resu0000[1]));
            // The status is returned last, after syserrno is set, so a caller sees both values or,
            // if a cast throws, neither.
            return ((int)(resu0000[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState, so the Completed event later reports a null
        /// UserState and cannot tell this call apart from others started the same way.
        /// </summary>
        public void PressureSetChannelConfigurationAsync(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1) {
            this.PressureSetChannelConfigurationAsync(ulChannel, dSensorSensibility, dSensorOffset, ulOption1, null);
        }
        
        /// <summary>
        /// userState is passed through unchanged and comes back as UserState on
        /// PressureSetChannelConfigurationCompleted, letting one handler serve several calls still
        /// in flight.
        /// </summary>
        public void PressureSetChannelConfigurationAsync(ulong ulChannel, double dSensorSensibility, double dSensorOffset, ulong ulOption1, object userState) {
            // The delegate is built once per client on first use and reused by every later call of
            // this operation; it always targets the private handler below.
            if ((this.PressureSetChannelConfigurationOperationCompleted == null)) {
                this.PressureSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureSetChannelConfigurationOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, the callback is posted through
            // the synchronization context captured at this call, so in a UI app the handler runs
            // on the thread that started it.
            this.InvokeAsync("PressureSetChannelConfiguration", new object[] {
                    ulChannel,
                    dSensorSensibility,
                    dSensorOffset,
                    ulOption1}, this.PressureSetChannelConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call ends, whether it succeeded, failed or was cancelled. With no
        /// subscriber the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnPressureSetChannelConfigurationOperationCompleted(object arg) {
            if ((this.PressureSetChannelConfigurationCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync posts, so the
                // direct cast holds; its Results array has the same layout as in the blocking
                // call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged, so a handler should
                // check Error and Cancelled before reading any result.
                this.PressureSetChannelConfigurationCompleted(this, new PressureSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets a base sampling rate for the pressure channels selected by ulChannelGroup; the
        /// reply has the same two-element shape as the channel configuration call.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int PressureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, out int syserrno) {
            // Three arguments go out in signature order; since Invoke maps them by position,
            // adding or reordering a parameter requires changing this array in step.
            object[] resu0001 = this.Invoke("PressureSetSamplingRate", new object[] {
                    ulChannelGroup,
                    ulBaseSamplingRate,
                    ulOption1});
            // Worked layout: a reply array {0, 0} yields syserrno 0 from [1] and a return of 0
            // from [0].
            syserrno = ((int)(resu0001[1]));
            return ((int)(resu0001[0]));
        }
        
        public void PressureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1) {
            this.PressureSetSamplingRateAsync(ulChannelGroup, ulBaseSamplingRate, ulOption1, null);
        }
        
        /// <summary>
        /// The two async overloads share one completion path, so results from both arrive on
        /// PressureSetSamplingRateCompleted.
        /// </summary>
        public void PressureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, object userState) {
            if ((this.PressureSetSamplingRateOperationCompleted == null)) {
                this.PressureSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureSetSamplingRateOperationCompleted);
            }
            // The arguments here must match those of the blocking call in count and order, because
            // both reach the same SOAP operation name.
            this.InvokeAsync("PressureSetSamplingRate", new object[] {
                    ulChannelGroup,
                    ulBaseSamplingRate,
                    ulOption1}, this.PressureSetSamplingRateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into PressureSetSamplingRateCompletedEventArgs and raises the
        /// event only if a handler is attached.
        /// </summary>
        private void OnPressureSetSamplingRateOperationCompleted(object arg) {
            if ((this.PressureSetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PressureSetSamplingRateCompleted(this, new PressureSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads back one pressure channel's settings; the reply element is sResponse, a
        /// DefaultResponse, and the three readings arrive as out values after it.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureGetConfiguration(ulong ulChannel, ulong ulOption1, out double dSensorSensibility, out double dSensorOffset, out ulong ulBaseSamplingRate) {
            // Only ulChannel and ulOption1 are sent; out parameters are not part of the request
            // array and are filled purely from the reply.
            object[] resu0002 = this.Invoke("PressureGetConfiguration", new object[] {
                    ulChannel,
                    ulOption1});
            // Results are laid out as [0] DefaultResponse, [1] sensibility, [2] offset, [3] base
            // sampling rate. If any of these elements were null, unboxing into double or ulong
            // would throw NullReferenceException rather than give zero.
            dSensorSensibility = ((double)(resu0002[1]));
            dSensorOffset = ((double)(resu0002[2]));
            ulBaseSamplingRate = ((ulong)(resu0002[3]));
            // The DefaultResponse is returned only after all three out values are assigned, so a
            // failed cast means the caller gets no response object at all.
            return ((DefaultResponse)(resu0002[0]));
        }
        
        public void PressureGetConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            this.PressureGetConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Several reads of different channels may run at once; the userState given here is the
        /// only way to match each Completed event to its channel.
        /// </summary>
        public void PressureGetConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.PressureGetConfigurationOperationCompleted == null)) {
                this.PressureGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureGetConfigurationOperationCompleted);
            }
            this.InvokeAsync("PressureGetConfiguration", new object[] {
                    ulChannel,
                    ulOption1}, this.PressureGetConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event args built here receive the whole Results array, including the out values, so
        /// a handler reads the configuration from them instead of from out parameters.
        /// </summary>
        private void OnPressureGetConfigurationOperationCompleted(object arg) {
            if ((this.PressureGetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PressureGetConfigurationCompleted(this, new PressureGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for the number of temperature channels, returned in ulValue alongside a
        /// DefaultResponse; only ulOption1 is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] resu0003 = this.Invoke("TemperatureGetNumberOfChannels", new object[] {
                    ulOption1});
            // [1] is the count as ulong and [0] the DefaultResponse; using the count as an int
            // index needs an explicit conversion by the caller.
            ulValue = ((ulong)(resu0003[1]));
            return ((DefaultResponse)(resu0003[0]));
        }
        
        public void TemperatureGetNumberOfChannelsAsync(ulong ulOption1) {
            this.TemperatureGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Starts the count query without blocking; the result arrives through
        /// TemperatureGetNumberOfChannelsCompleted.
        /// </summary>
        public void TemperatureGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.TemperatureGetNumberOfChannelsOperationCompleted == null)) {
                this.TemperatureGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("TemperatureGetNumberOfChannels", new object[] {
                    ulOption1}, this.TemperatureGetNumberOfChannelsOperationCompleted, userState);
        }
        
        private void OnTemperatureGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.TemperatureGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemperatureGetNumberOfChannelsCompleted(this, new TemperatureGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the sensor class codes in one array, ulType, rather than channel by channel;
        /// only ulOption1 is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetChannelSensorClass(ulong ulOption1, out ulong[] ulType) {
            object[] resu0004 = this.Invoke("TemperatureGetChannelSensorClass", new object[] {
                    ulOption1});
            // A reference cast lets null through, so ulType can be null if the reply carried no
            // array. Its length is not checked against the channel count here, so callers that
            // pair the two must compare them themselves.
            ulType = ((ulong[])(resu0004[1]));
            return ((DefaultResponse)(resu0004[0]));
        }
        
        public void TemperatureGetChannelSensorClassAsync(ulong ulOption1) {
            this.TemperatureGetChannelSensorClassAsync(ulOption1, null);
        }
        
        /// <summary>
        /// The array result is handed to the Completed event inside the Results array of the event
        /// args, in the same position as in the blocking call.
        /// </summary>
        public void TemperatureGetChannelSensorClassAsync(ulong ulOption1, object userState) {
            if ((this.TemperatureGetChannelSensorClassOperationCompleted == null)) {
                this.TemperatureGetChannelSensorClassOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetChannelSensorClassOperationCompleted);
            }
            this.InvokeAsync("TemperatureGetChannelSensorClass", new object[] {
                    ulOption1}, this.TemperatureGetChannelSensorClassOperationCompleted, userState);
        }
        
        private void OnTemperatureGetChannelSensorClassOperationCompleted(object arg) {
            if ((this.TemperatureGetChannelSensorClassCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemperatureGetChannelSensorClassCompleted(this, new TemperatureGetChannelSensorClassCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets the type code of one temperature channel; ulType is sent as a raw number and its
        /// meaning is not checked on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TemperatureSetChannelType(ulong ulChannel, ulong ulType, ulong ulOption1, out int syserrno) {
            // Three arguments in the order channel, type, option; swapping the two ulong values
            // compiles and serializes without error but sends each under the wrong element name.
            object[] resu0005 = this.Invoke("TemperatureSetChannelType", new object[] {
                    ulChannel,
                    ulType,
                    ulOption1});
            // As in the other setters, [1] is syserrno and [0] the integer status.
            syserrno = ((int)(resu0005[1]));
            return ((int)(resu0005[0]));
        }
        
        public void TemperatureSetChannelTypeAsync(ulong ulChannel, ulong ulType, ulong ulOption1) {
            this.TemperatureSetChannelTypeAsync(ulChannel, ulType, ulOption1, null);
        }
        
        /// <summary>
        /// The callback field is per operation, so this and the sampling rate call keep separate
        /// delegates even though both target temperature channels.
        /// </summary>
        public void TemperatureSetChannelTypeAsync(ulong ulChannel, ulong ulType, ulong ulOption1, object userState) {
            if ((this.TemperatureSetChannelTypeOperationCompleted == null)) {
                this.TemperatureSetChannelTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureSetChannelTypeOperationCompleted);
            }
            this.InvokeAsync("TemperatureSetChannelType", new object[] {
                    ulChannel,
                    ulType,
                    ulOption1}, this.TemperatureSetChannelTypeOperationCompleted, userState);
        }
        
        private void OnTemperatureSetChannelTypeOperationCompleted(object arg) {
            if ((this.TemperatureSetChannelTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemperatureSetChannelTypeCompleted(this, new TemperatureSetChannelTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets a base sampling rate for a temperature channel group; it has the same shape as the
        /// pressure version but calls a different SOAP operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TemperatureSetSamplingRate(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, out int syserrno) {
            // The operation name string is the only thing that separates this request from
            // PressureSetSamplingRate, since the arguments are identical in type and order.
            object[] resu0006 = this.Invoke("TemperatureSetSamplingRate", new object[] {
                    ulChannelGroup,
                    ulBaseSamplingRate,
                    ulOption1});
            syserrno = ((int)(resu0006[1]));
            return ((int)(resu0006[0]));
        }
        
        public void TemperatureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1) {
            this.TemperatureSetSamplingRateAsync(ulChannelGroup, ulBaseSamplingRate, ulOption1, null);
        }
        
        /// <summary>
        /// Completion is reported through TemperatureSetSamplingRateCompleted, not the pressure
        /// event, because the callback field and handler are separate.
        /// </summary>
        public void TemperatureSetSamplingRateAsync(ulong ulChannelGroup, ulong ulBaseSamplingRate, ulong ulOption1, object userState) {
            if ((this.TemperatureSetSamplingRateOperationCompleted == null)) {
                this.TemperatureSetSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureSetSamplingRateOperationCompleted);
            }
            this.InvokeAsync("TemperatureSetSamplingRate", new object[] {
                    ulChannelGroup,
                    ulBaseSamplingRate,
                    ulOption1}, this.TemperatureSetSamplingRateOperationCompleted, userState);
        }
        
        private void OnTemperatureSetSamplingRateOperationCompleted(object arg) {
            if ((this.TemperatureSetSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemperatureSetSamplingRateCompleted(this, new TemperatureSetSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second parameter is spelled ilOption1 in this signature, and since RPC style uses
        /// parameter names as element names, the request carries an element of that exact name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureGetConfiguration(ulong ulChannel, ulong ilOption1, out ulong ulClass, out ulong ulType, out ulong ulBaseSamplingRate) {
            // Only two values are sent; class, type and sampling rate come back as out values.
            object[] resu0007 = this.Invoke("TemperatureGetConfiguration", new object[] {
                    ulChannel,
                    ilOption1});
            // Worked layout: a reply {response, class, type, rate} maps [1] to ulClass, [2] to
            // ulType and [3] to ulBaseSamplingRate, in the out parameter order of the signature.
            ulClass = ((ulong)(resu0007[1]));
            ulType = ((ulong)(resu0007[2]));
            ulBaseSamplingRate = ((ulong)(resu0007[3]));
            return ((DefaultResponse)(resu0007[0]));
        }
        
        public void TemperatureGetConfigurationAsync(ulong ulChannel, ulong ilOption1) {
            this.TemperatureGetConfigurationAsync(ulChannel, ilOption1, null);
        }
        
        /// <summary>
        /// The async form takes the same ilOption1 argument and passes it in the same array
        /// position, so both forms send matching requests.
        /// </summary>
        public void TemperatureGetConfigurationAsync(ulong ulChannel, ulong ilOption1, object userState) {
            if ((this.TemperatureGetConfigurationOperationCompleted == null)) {
                this.TemperatureGetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureGetConfigurationOperationCompleted);
            }
            this.InvokeAsync("TemperatureGetConfiguration", new object[] {
                    ulChannel,
                    ilOption1}, this.TemperatureGetConfigurationOperationCompleted, userState);
        }
        
        private void OnTemperatureGetConfigurationOperationCompleted(object arg) {
            if ((this.TemperatureGetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemperatureGetConfigurationCompleted(this, new TemperatureGetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Runs a diagnostic query on one temperature channel and returns a single ulong result in
        /// ulValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TemperatureDiagnostic(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            object[] resu0008 = this.Invoke("TemperatureDiagnostic", new object[] {
                    ulChannel,
                    ulOption1});
            // [1] holds the diagnostic value and [0] the DefaultResponse; the value is passed on
            // uninterpreted.
            ulValue = ((ulong)(resu0008[1]));
            return ((DefaultResponse)(resu0008[0]));
        }
        
        public void TemperatureDiagnosticAsync(ulong ulChannel, ulong ulOption1) {
            this.TemperatureDiagnosticAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Starts the diagnostic without blocking; the value arrives in
        /// TemperatureDiagnosticCompletedEventArgs.
        /// </summary>
        public void TemperatureDiagnosticAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.TemperatureDiagnosticOperationCompleted == null)) {
                this.TemperatureDiagnosticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTemperatureDiagnosticOperationCompleted);
            }
            this.InvokeAsync("TemperatureDiagnostic", new object[] {
                    ulChannel,
                    ulOption1}, this.TemperatureDiagnosticOperationCompleted, userState);
        }
        
        private void OnTemperatureDiagnosticOperationCompleted(object arg) {
            if ((this.TemperatureDiagnosticCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TemperatureDiagnosticCompleted(this, new TemperatureDiagnosticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for the number of transducer channels; it has the same signature shape as the
        /// temperature count query but a different operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] resu0009 = this.Invoke("TransducerGetNumberOfChannels", new object[] {
                    ulOption1});
            // [1] is the transducer channel count and [0] the DefaultResponse.
            ulValue = ((ulong)(resu0009[1]));
            return ((DefaultResponse)(resu0009[0]));
        }
        
        public void TransducerGetNumberOfChannelsAsync(ulong ulOption1) {
            this.TransducerGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Each count query has its own callback field and event, so the temperature and transducer
        /// counts can be requested at the same time without their completions mixing.
        /// </summary>
        public void TransducerGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.TransducerGetNumberOfChannelsOperationCompleted == null)) {
                this.TransducerGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("TransducerGetNumberOfChannels", new object[] {
                    ulOption1}, this.TransducerGetNumberOfChannelsOperationCompleted, userState);
        }
        
        private void OnTransducerGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.TransducerGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetNumberOfChannelsCompleted(this, new TransducerGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the type codes of all transducer channels in one array; only ulOption1 is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelsType(ulong ulOption1, out ulong[] ulType) {
            object[] resu0010 = this.Invoke("TransducerGetChannelsType", new object[] {
                    ulOption1});
            // As with the temperature class array, a null reply array passes the reference cast
            // and leaves ulType null.
            ulType = ((ulong[])(resu0010[1]));
            return ((DefaultResponse)(resu0010[0]));
        }
        
        public void TransducerGetChannelsTypeAsync(ulong ulOption1) {
            this.TransducerGetChannelsTypeAsync(ulOption1, null);
        }
        
        public void TransducerGetChannelsTypeAsync(ulong ulOption1, object userState) {
            if ((this.TransducerGetChannelsTypeOperationCompleted == null)) {
                this.TransducerGetChannelsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelsTypeOperationCompleted);
            }
            this.InvokeAsync("TransducerGetChannelsType", new object[] {
                    ulOption1}, this.TransducerGetChannelsTypeOperationCompleted, userState);
        }
        
        private void OnTransducerGetChannelsTypeOperationCompleted(object arg) {
            if ((this.TransducerGetChannelsTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetChannelsTypeCompleted(this, new TransducerGetChannelsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the transducers for one channel: a count, a calibrated array and an array of
        /// TransducerTypeInfo entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelTransducersList(
                    ulong ulChannel, 
                    ulong ulOption1, 
                    out ulong ulTransducerNbr, 
                    out ulong[] ulCalibrated, 
                    out TransducerTypeInfo[] sTransducerTypeInfo) {
            // Only the channel and option are sent; the three list values come back as out values.
            object[] resu0011 = this.Invoke("TransducerGetChannelTransducersList", new object[] {
                    ulChannel,
                    ulOption1});
            // [1] is ulTransducerNbr, [2] the calibrated array and [3] the type info array. The
            // count is a separate value and nothing here ties it to either array length.
            ulTransducerNbr = ((ulong)(resu0011[1]));
            ulCalibrated = ((ulong[])(resu0011[2]));
            // The TransducerTypeInfo array is assigned as deserialized; it and ulCalibrated are
            // separate arrays, so any pairing of entries by index is up to the caller.
            sTransducerTypeInfo = ((TransducerTypeInfo[])(resu0011[3]));
            return ((DefaultResponse)(resu0011[0]));
        }
        
        public void TransducerGetChannelTransducersListAsync(ulong ulChannel, ulong ulOption1) {
            this.TransducerGetChannelTransducersListAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Results of this list call reach TransducerGetChannelTransducersListCompleted with all
        /// three list values inside the Results array.
        /// </summary>
        public void TransducerGetChannelTransducersListAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.TransducerGetChannelTransducersListOperationCompleted == null)) {
                this.TransducerGetChannelTransducersListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelTransducersListOperationCompleted);
            }
            this.InvokeAsync("TransducerGetChannelTransducersList", new object[] {
                    ulChannel,
                    ulOption1}, this.TransducerGetChannelTransducersListOperationCompleted, userState);
        }
        
        private void OnTransducerGetChannelTransducersListOperationCompleted(object arg) {
            if ((this.TransducerGetChannelTransducersListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetChannelTransducersListCompleted(this, new TransducerGetChannelTransducersListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Assigns a transducer, chosen by ulTransducerIndex, and a direction to one channel; both
        /// are sent as raw numbers with no range check on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerSetChannelConfiguration(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1, out int syserrno) {
            // Four ulong arguments in the order channel, index, direction, option; because all
            // share one type, a positional mix-up cannot be caught at compile time.
            object[] resu0012 = this.Invoke("TransducerSetChannelConfiguration", new object[] {
                    ulChannel,
                    ulTransducerIndex,
                    ulDirection,
                    ulOption1});
            // [1] is syserrno and [0] the integer status, as in the other setters.
            syserrno = ((int)(resu0012[1]));
            return ((int)(resu0012[0]));
        }
        
        public void TransducerSetChannelConfigurationAsync(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1) {
            this.TransducerSetChannelConfigurationAsync(ulChannel, ulTransducerIndex, ulDirection, ulOption1, null);
        }
        
        /// <summary>
        /// Starts the channel configuration write without blocking; completion arrives on
        /// TransducerSetChannelConfigurationCompleted.
        /// </summary>
        public void TransducerSetChannelConfigurationAsync(ulong ulChannel, ulong ulTransducerIndex, ulong ulDirection, ulong ulOption1, object userState) {
            if ((this.TransducerSetChannelConfigurationOperationCompleted == null)) {
                this.TransducerSetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerSetChannelConfigurationOperationCompleted);
            }
            this.InvokeAsync("TransducerSetChannelConfiguration", new object[] {
                    ulChannel,
                    ulTransducerIndex,
                    ulDirection,
                    ulOption1}, this.TransducerSetChannelConfigurationOperationCompleted, userState);
        }
        
        private void OnTransducerSetChannelConfigurationOperationCompleted(object arg) {
            if ((this.TransducerSetChannelConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerSetChannelConfigurationCompleted(this, new TransducerSetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one channel's transducer settings back, returning type and calibrated state
        /// besides the index and direction that the setter above sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelConfiguration(
                    ulong ulChannel, 
                    ulong ulOption1, 
                    out ulong ulType, 
                    out ulong ulTransducerIndex, 
                    out ulong ulCalibrated, 
                    out ulong ulDirection) {
            object[] resu0013 = this.Invoke("TransducerGetChannelConfiguration", new object[] {
                    ulChannel,
                    ulOption1});
            // Worked layout: a five-element reply {response, type, index, calibrated, direction}
            // maps [1] to ulType, [2] to ulTransducerIndex, [3] to ulCalibrated and [4] to
            // ulDirection.
            ulType = ((ulong)(resu0013[1]));
            ulTransducerIndex = ((ulong)(resu0013[2]));
            ulCalibrated = ((ulong)(resu0013[3]));
            ulDirection = ((ulong)(resu0013[4]));
            // The DefaultResponse is returned only once all four out values have been set.
            return ((DefaultResponse)(resu0013[0]));
        }
        
        public void TransducerGetChannelConfigurationAsync(ulong ulChannel, ulong ulOption1) {
            this.TransducerGetChannelConfigurationAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// The Completed event for this read carries all four values in its Results array, in the
        /// same positions as the blocking call.
        /// </summary>
        public void TransducerGetChannelConfigurationAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.TransducerGetChannelConfigurationOperationCompleted == null)) {
                this.TransducerGetChannelConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelConfigurationOperationCompleted);
            }
            this.InvokeAsync("TransducerGetChannelConfiguration", new object[] {
                    ulChannel,
                    ulOption1}, this.TransducerGetChannelConfigurationOperationCompleted, userState);
        }
        
        private void OnTransducerGetChannelConfigurationOperationCompleted(object arg) {
            if ((this.TransducerGetChannelConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetChannelConfigurationCompleted(this, new TransducerGetChannelConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the calibration entries for one channel as a count plus a
        /// TransducerCalibrationInfo array.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetChannelTransducersCalibrationDataList(
                    ulong ulChannel, 
                    ulong ulOption1, 
                    out ulong ulNbr, 
                    out TransducerCalibrationInfo[] sTransducerCalibrationInfo) {
            object[] resu0014 = this.Invoke("TransducerGetChannelTransducersCalibrationDataList", new object[] {
                    ulChannel,
                    ulOption1});
            // [1] is the count ulNbr and [2] the calibration array; as in the list call, the count
            // and the array length are separate values.
            ulNbr = ((ulong)(resu0014[1]));
            sTransducerCalibrationInfo = ((TransducerCalibrationInfo[])(resu0014[2]));
            // [0] is the DefaultResponse, returned after both out values are assigned.
            return ((DefaultResponse)(resu0014[0]));
        }
        
        public void TransducerGetChannelTransducersCalibrationDataListAsync(ulong ulChannel, ulong ulOption1) {
            this.TransducerGetChannelTransducersCalibrationDataListAsync(ulChannel, ulOption1, null);
        }
        
        /// <summary>
        /// Starts the calibration list read without blocking; results reach
        /// TransducerGetChannelTransducersCalibrationDataListCompleted.
        /// </summary>
        public void TransducerGetChannelTransducersCalibrationDataListAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.TransducerGetChannelTransducersCalibrationDataListOperationCompleted == null)) {
                this.TransducerGetChannelTransducersCalibrationDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetChannelTransducersCalibrationDataListOperationCompleted);
            }
            this.InvokeAsync("TransducerGetChannelTransducersCalibrationDataList", new object[] {
                    ulChannel,
                    ulOption1}, this.TransducerGetChannelTransducersCalibrationDataListOperationCompleted, userState);
        }
        
        private void OnTransducerGetChannelTransducersCalibrationDataListOperationCompleted(object arg) {
            if ((this.TransducerGetChannelTransducersCalibrationDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetChannelTransducersCalibrationDataListCompleted(this, new TransducerGetChannelTransducersCalibrationDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the transducer database as a count and a TransducerTypeInfo array; unlike
        /// TransducerGetChannelTransducersList it takes no channel.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerDataBaseGetList(ulong ulOption1, out ulong ulTransducerNbr, out TransducerTypeInfo[] sTransducerTypeInfo) {
            object[] resu0015 = this.Invoke("TransducerDataBaseGetList", new object[] {
                    ulOption1});
            // [1] is ulTransducerNbr and [2] the type info array, the same array type returned per
            // channel by TransducerGetChannelTransducersList.
            ulTransducerNbr = ((ulong)(resu0015[1]));
            sTransducerTypeInfo = ((TransducerTypeInfo[])(resu0015[2]));
            return ((DefaultResponse)(resu0015[0]));
        }
        
        public void TransducerDataBaseGetListAsync(ulong ulOption1) {
            this.TransducerDataBaseGetListAsync(ulOption1, null);
        }
        
        /// <summary>
        /// Database list results arrive through TransducerDataBaseGetListCompleted with the count
        /// and array inside Results.
        /// </summary>
        public void TransducerDataBaseGetListAsync(ulong ulOption1, object userState) {
            if ((this.TransducerDataBaseGetListOperationCompleted == null)) {
                this.TransducerDataBaseGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerDataBaseGetListOperationCompleted);
            }
            this.InvokeAsync("TransducerDataBaseGetList", new object[] {
                    ulOption1}, this.TransducerDataBaseGetListOperationCompleted, userState);
        }
        
        private void OnTransducerDataBaseGetListOperationCompleted(object arg) {
            if ((this.TransducerDataBaseGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerDataBaseGetListCompleted(this, new TransducerDataBaseGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds one transducer database entry from nine values. cName is the only reference-type
        /// argument sent by any operation here, so it is the only one that can be passed as null.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerDataBaseAdd(
                    ulong ulTransducerIndex, 
                    string cName, 
                    ulong ulType, 
                    double dVeff, 
                    double dRange, 
                    double dSensitivity, 
                    ulong ulNominalFrequency, 
                    ulong ulImpedance, 
                    ulong ulOption1, 
                    out int syserrno) {
            // Three doubles (dVeff, dRange, dSensitivity) and several ulong values sit side by
            // side, so swapping two of the same type compiles and serializes but sends each value
            // under the wrong element name.
            object[] resu0016 = this.Invoke("TransducerDataBaseAdd", new object[] {
                    ulTransducerIndex,
                    cName,
                    ulType,
                    dVeff,
                    dRange,
                    dSensitivity,
                    ulNominalFrequency,
                    ulImpedance,
                    ulOption1});
            // [1] is syserrno and [0] the integer status, so the caller learns the outcome of the
            // add from both.
            syserrno = ((int)(resu0016[1]));
            return ((int)(resu0016[0]));
        }
        
        public void TransducerDataBaseAddAsync(
                    ulong ulTransducerIndex, 
                    string cName, 
                    ulong ulType, 
                    double dVeff, 
                    double dRange, 
                    double dSensitivity, 
                    ulong ulNominalFrequency, 
                    ulong ulImpedance, 
                    ulong ulOption1) {
            // Forwards all nine values with a null userState, so the Completed event reports a
            // null UserState.
            this.TransducerDataBaseAddAsync(ulTransducerIndex, cName, ulType, dVeff, dRange, dSensitivity, ulNominalFrequency, ulImpedance, ulOption1, null);
        }
        
        public void TransducerDataBaseAddAsync(
                    ulong ulTransducerIndex, 
                    string cName, 
                    ulong ulType, 
                    double dVeff, 
                    double dRange, 
                    double dSensitivity, 
                    ulong ulNominalFrequency, 
                    ulong ulImpedance, 
                    ulong ulOption1, 
                    object userState) {
            if ((this.TransducerDataBaseAddOperationCompleted == null)) {
                this.TransducerDataBaseAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerDataBaseAddOperationCompleted);
            }
            // The nine values must stay in the same order as in the blocking call, because both
            // send to the TransducerDataBaseAdd operation and are matched by position.
            this.InvokeAsync("TransducerDataBaseAdd", new object[] {
                    ulTransducerIndex,
                    cName,
                    ulType,
                    dVeff,
                    dRange,
                    dSensitivity,
                    ulNominalFrequency,
                    ulImpedance,
                    ulOption1}, this.TransducerDataBaseAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TransducerDataBaseAddCompleted only when a handler is attached; otherwise the
        /// status and syserrno of the add are dropped.
        /// </summary>
        private void OnTransducerDataBaseAddOperationCompleted(object arg) {
            if ((this.TransducerDataBaseAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerDataBaseAddCompleted(this, new TransducerDataBaseAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
