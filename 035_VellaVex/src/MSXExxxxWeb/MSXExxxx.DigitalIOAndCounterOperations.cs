namespace VellaVex.MSXExxxxWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// This is an RPC-style SOAP call with an empty SOAPAction. Request and response elements
        /// are qualified with the MSXExxxx schema namespace, which must match the one the service
        /// declares.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOEnableDisableInputsFilter(ulong ulPort, ulong ulFilter, ulong ulOption1, out int syserrno) {
            // This blocks until the reply arrives. A SOAP fault or transport error surfaces as an
            // exception, so no out value reaches the caller. Arguments are sent in the order the
            // service declares them.
            object[] results = this.Invoke("DigitalIOEnableDisableInputsFilter", new object[] {
                        ulPort,
                        ulFilter,
                        ulOption1});
            // Results hold the return value at index 0, followed by the out parameters in
            // declaration order. A type mismatch makes the cast throw InvalidCastException.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// This overload passes a null user state, so the completed event reports UserState as
        /// null.
        /// </summary>
        public void DigitalIOEnableDisableInputsFilterAsync(ulong ulPort, ulong ulFilter, ulong ulOption1) {
            this.DigitalIOEnableDisableInputsFilterAsync(ulPort, ulFilter, ulOption1, null);
        }

        public void DigitalIOEnableDisableInputsFilterAsync(ulong ulPort, ulong ulFilter, ulong ulOption1, object userState) {
            // The callback delegate is created on the first asynchronous call and reused for every
            // later call of this operation.
            if ((this.DigitalIOEnableDisableInputsFilterOperationCompleted == null)) {
                this.DigitalIOEnableDisableInputsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOEnableDisableInputsFilterOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted to the synchronization context
            // current at call time, so a call started on the UI thread raises its event there.
            this.InvokeAsync("DigitalIOEnableDisableInputsFilter", new object[] {
                        ulPort,
                        ulFilter,
                        ulOption1}, this.DigitalIOEnableDisableInputsFilterOperationCompleted, userState);
        }

        private void OnDigitalIOEnableDisableInputsFilterOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, including any Error.
            if ((this.DigitalIOEnableDisableInputsFilterCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, Results keeps the same layout as the synchronous call: return value
                // at 0, syserrno at 1.
                this.DigitalIOEnableDisableInputsFilterCompleted(this, new DigitalIOEnableDisableInputsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The status comes back as the "sResponse" element and maps to DefaultResponse, not to an
        /// int.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetInputsFilterConfiguration(ulong ulPort, ulong ulOption1, out ulong ulFilterTime, out ulong ulFilter) {
            // Only the port and the option are sent; both filter values come back as outputs.
            object[] results = this.Invoke("DigitalIOGetInputsFilterConfiguration", new object[] {
                        ulPort,
                        ulOption1});
            // The DefaultResponse sits at index 0, filter time at 1 and filter at 2. Swapping
            // these two assignments would swap the outputs.
            ulFilterTime = ((ulong)(results[1]));
            ulFilter = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }

        /// <summary>
        /// This overload passes a null user state; the filter values arrive in the completed
        /// event's results.
        /// </summary>
        public void DigitalIOGetInputsFilterConfigurationAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOGetInputsFilterConfigurationAsync(ulPort, ulOption1, null);
        }

        public void DigitalIOGetInputsFilterConfigurationAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOGetInputsFilterConfigurationOperationCompleted == null)) {
                this.DigitalIOGetInputsFilterConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetInputsFilterConfigurationOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetInputsFilterConfiguration", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOGetInputsFilterConfigurationOperationCompleted, userState);
        }

        private void OnDigitalIOGetInputsFilterConfigurationOperationCompleted(object arg) {
            if ((this.DigitalIOGetInputsFilterConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetInputsFilterConfigurationCompleted(this, new DigitalIOGetInputsFilterConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOTestOutputsShortCircuit(ulong ulPort, ulong ulOption1, out ulong ulValue) {
            // Only the port and the option are sent; the test outcome comes back as a single
            // value.
            object[] results = this.Invoke("DigitalIOTestOutputsShortCircuit", new object[] {
                        ulPort,
                        ulOption1});
            // Results hold the DefaultResponse at 0 and the one out value at 1.
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }

        public void DigitalIOTestOutputsShortCircuitAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOTestOutputsShortCircuitAsync(ulPort, ulOption1, null);
        }

        public void DigitalIOTestOutputsShortCircuitAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOTestOutputsShortCircuitOperationCompleted == null)) {
                this.DigitalIOTestOutputsShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOTestOutputsShortCircuitOperationCompleted);
            }
            // The asynchronous form sends the same two arguments in the same order as the blocking
            // call.
            this.InvokeAsync("DigitalIOTestOutputsShortCircuit", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOTestOutputsShortCircuitOperationCompleted, userState);
        }

        private void OnDigitalIOTestOutputsShortCircuitOperationCompleted(object arg) {
            if ((this.DigitalIOTestOutputsShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOTestOutputsShortCircuitCompleted(this, new DigitalIOTestOutputsShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This returns int plus syserrno like the write operations, not a DefaultResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIORearmOutputsShortCircuit(ulong ulOption1, out int syserrno) {
            // This takes no port or channel; only the option value is sent.
            object[] results = this.Invoke("DigitalIORearmOutputsShortCircuit", new object[] {
                        ulOption1});
            // syserrno is the only out value, at index 1.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void DigitalIORearmOutputsShortCircuitAsync(ulong ulOption1) {
            this.DigitalIORearmOutputsShortCircuitAsync(ulOption1, null);
        }

        public void DigitalIORearmOutputsShortCircuitAsync(ulong ulOption1, object userState) {
            if ((this.DigitalIORearmOutputsShortCircuitOperationCompleted == null)) {
                this.DigitalIORearmOutputsShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIORearmOutputsShortCircuitOperationCompleted);
            }
            this.InvokeAsync("DigitalIORearmOutputsShortCircuit", new object[] {
                        ulOption1}, this.DigitalIORearmOutputsShortCircuitOperationCompleted, userState);
        }

        private void OnDigitalIORearmOutputsShortCircuitOperationCompleted(object arg) {
            if ((this.DigitalIORearmOutputsShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIORearmOutputsShortCircuitCompleted(this, new DigitalIORearmOutputsShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOTestOutputsPowerSupply(ulong ulPort, ulong ulOption1, out ulong ulValue) {
            // This mirrors DigitalIOTestOutputsShortCircuit: port and option go out, one value
            // comes back at index 1.
            object[] results = this.Invoke("DigitalIOTestOutputsPowerSupply", new object[] {
                        ulPort,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }

        public void DigitalIOTestOutputsPowerSupplyAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOTestOutputsPowerSupplyAsync(ulPort, ulOption1, null);
        }

        public void DigitalIOTestOutputsPowerSupplyAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOTestOutputsPowerSupplyOperationCompleted == null)) {
                this.DigitalIOTestOutputsPowerSupplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOTestOutputsPowerSupplyOperationCompleted);
            }
            this.InvokeAsync("DigitalIOTestOutputsPowerSupply", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOTestOutputsPowerSupplyOperationCompleted, userState);
        }

        private void OnDigitalIOTestOutputsPowerSupplyOperationCompleted(object arg) {
            if ((this.DigitalIOTestOutputsPowerSupplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOTestOutputsPowerSupplyCompleted(this, new DigitalIOTestOutputsPowerSupplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOReadChannel(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            // The channel and port reads share one result layout: DefaultResponse at 0, value at
            // 1.
            object[] results = this.Invoke("DigitalIOReadChannel", new object[] {
                        ulChannel,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }

        public void DigitalIOReadChannelAsync(ulong ulChannel, ulong ulOption1) {
            this.DigitalIOReadChannelAsync(ulChannel, ulOption1, null);
        }

        public void DigitalIOReadChannelAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.DigitalIOReadChannelOperationCompleted == null)) {
                this.DigitalIOReadChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReadChannelOperationCompleted);
            }
            this.InvokeAsync("DigitalIOReadChannel", new object[] {
                        ulChannel,
                        ulOption1}, this.DigitalIOReadChannelOperationCompleted, userState);
        }

        private void OnDigitalIOReadChannelOperationCompleted(object arg) {
            if ((this.DigitalIOReadChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReadChannelCompleted(this, new DigitalIOReadChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOReadPort(ulong ulPort, ulong ulOption1, out ulong ulValue) {
            // This is the same shape as DigitalIOReadChannel, but the first argument selects a
            // port rather than a channel.
            object[] results = this.Invoke("DigitalIOReadPort", new object[] {
                        ulPort,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }

        public void DigitalIOReadPortAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOReadPortAsync(ulPort, ulOption1, null);
        }

        public void DigitalIOReadPortAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOReadPortOperationCompleted == null)) {
                this.DigitalIOReadPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOReadPortOperationCompleted);
            }
            this.InvokeAsync("DigitalIOReadPort", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOReadPortOperationCompleted, userState);
        }

        private void OnDigitalIOReadPortOperationCompleted(object arg) {
            if ((this.DigitalIOReadPortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOReadPortCompleted(this, new DigitalIOReadPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWriteChannel(ulong ulChannel, ulong ulState, ulong ulOption1, out int syserrno) {
            // The order is channel, state, option. If state were sent first, the service would
            // read it as the channel.
            object[] results = this.Invoke("DigitalIOWriteChannel", new object[] {
                        ulChannel,
                        ulState,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void DigitalIOWriteChannelAsync(ulong ulChannel, ulong ulState, ulong ulOption1) {
            this.DigitalIOWriteChannelAsync(ulChannel, ulState, ulOption1, null);
        }

        public void DigitalIOWriteChannelAsync(ulong ulChannel, ulong ulState, ulong ulOption1, object userState) {
            if ((this.DigitalIOWriteChannelOperationCompleted == null)) {
                this.DigitalIOWriteChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWriteChannelOperationCompleted);
            }
            // The asynchronous form must keep the same three-argument order as the blocking call.
            this.InvokeAsync("DigitalIOWriteChannel", new object[] {
                        ulChannel,
                        ulState,
                        ulOption1}, this.DigitalIOWriteChannelOperationCompleted, userState);
        }

        private void OnDigitalIOWriteChannelOperationCompleted(object arg) {
            if ((this.DigitalIOWriteChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOWriteChannelCompleted(this, new DigitalIOWriteChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOWritePort(ulong ulPort, ulong ulState, ulong ulOption1, out int syserrno) {
            // The order is port, state, option, the same as DigitalIOWriteChannel but addressed by
            // port.
            object[] results = this.Invoke("DigitalIOWritePort", new object[] {
                        ulPort,
                        ulState,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void DigitalIOWritePortAsync(ulong ulPort, ulong ulState, ulong ulOption1) {
            this.DigitalIOWritePortAsync(ulPort, ulState, ulOption1, null);
        }

        public void DigitalIOWritePortAsync(ulong ulPort, ulong ulState, ulong ulOption1, object userState) {
            if ((this.DigitalIOWritePortOperationCompleted == null)) {
                this.DigitalIOWritePortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOWritePortOperationCompleted);
            }
            this.InvokeAsync("DigitalIOWritePort", new object[] {
                        ulPort,
                        ulState,
                        ulOption1}, this.DigitalIOWritePortOperationCompleted, userState);
        }

        private void OnDigitalIOWritePortOperationCompleted(object arg) {
            if ((this.DigitalIOWritePortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOWritePortCompleted(this, new DigitalIOWritePortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IncCounterGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // Only the option is sent; the channel count comes back at index 1.
            object[] results = this.Invoke("IncCounterGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }

        public void IncCounterGetNumberOfChannelsAsync(ulong ulOption1) {
            this.IncCounterGetNumberOfChannelsAsync(ulOption1, null);
        }

        public void IncCounterGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.IncCounterGetNumberOfChannelsOperationCompleted == null)) {
                this.IncCounterGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("IncCounterGetNumberOfChannels", new object[] {
                        ulOption1}, this.IncCounterGetNumberOfChannelsOperationCompleted, userState);
        }

        private void OnIncCounterGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.IncCounterGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterGetNumberOfChannelsCompleted(this, new IncCounterGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterInit(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            // Seven arguments are sent in this exact order. The four option slots are passed
            // through as given.
            object[] results = this.Invoke("IncCounterInit", new object[] {
                        ulChannel,
                        ulCounterMode,
                        ulCounterOption,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            // As with the other int-returning calls, the return value is at 0 and syserrno at 1.
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void IncCounterInitAsync(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.IncCounterInitAsync(ulChannel, ulCounterMode, ulCounterOption, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }

        public void IncCounterInitAsync(ulong ulChannel, ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.IncCounterInitOperationCompleted == null)) {
                this.IncCounterInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterInitOperationCompleted);
            }
            // The argument order here must stay identical to the blocking IncCounterInit.
            this.InvokeAsync("IncCounterInit", new object[] {
                        ulChannel,
                        ulCounterMode,
                        ulCounterOption,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.IncCounterInitOperationCompleted, userState);
        }

        private void OnIncCounterInitOperationCompleted(object arg) {
            if ((this.IncCounterInitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterInitCompleted(this, new IncCounterInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterWrite32BitValue(ulong ulChannel, ulong ulValue, out int syserrno) {
            // Channel then value is the order the service reads.
            object[] results = this.Invoke("IncCounterWrite32BitValue", new object[] {
                        ulChannel,
                        ulValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void IncCounterWrite32BitValueAsync(ulong ulChannel, ulong ulValue) {
            this.IncCounterWrite32BitValueAsync(ulChannel, ulValue, null);
        }

        public void IncCounterWrite32BitValueAsync(ulong ulChannel, ulong ulValue, object userState) {
            if ((this.IncCounterWrite32BitValueOperationCompleted == null)) {
                this.IncCounterWrite32BitValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterWrite32BitValueOperationCompleted);
            }
            this.InvokeAsync("IncCounterWrite32BitValue", new object[] {
                        ulChannel,
                        ulValue}, this.IncCounterWrite32BitValueOperationCompleted, userState);
        }

        private void OnIncCounterWrite32BitValueOperationCompleted(object arg) {
            if ((this.IncCounterWrite32BitValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterWrite32BitValueCompleted(this, new IncCounterWrite32BitValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IncCounterRead32BitValue(ulong ulChannel, out ulong ulValue, out ulong ulTimeStampLow, out ulong ulTimeStampHigh) {
            // Only the channel is sent; three outputs come back.
            object[] results = this.Invoke("IncCounterRead32BitValue", new object[] {
                        ulChannel});
            // The counter value is at index 1, then the time stamp split into a low part at 2 and
            // a high part at 3. Reading only the low part loses the upper half of the stamp.
            ulValue = ((ulong)(results[1]));
            ulTimeStampLow = ((ulong)(results[2]));
            ulTimeStampHigh = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }

        public void IncCounterRead32BitValueAsync(ulong ulChannel) {
            this.IncCounterRead32BitValueAsync(ulChannel, null);
        }

        public void IncCounterRead32BitValueAsync(ulong ulChannel, object userState) {
            if ((this.IncCounterRead32BitValueOperationCompleted == null)) {
                this.IncCounterRead32BitValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterRead32BitValueOperationCompleted);
            }
            // The three outputs arrive in the completed event's results at the same indices as in
            // the blocking call.
            this.InvokeAsync("IncCounterRead32BitValue", new object[] {
                        ulChannel}, this.IncCounterRead32BitValueOperationCompleted, userState);
        }

        private void OnIncCounterRead32BitValueOperationCompleted(object arg) {
            if ((this.IncCounterRead32BitValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterRead32BitValueCompleted(this, new IncCounterRead32BitValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterClear(ulong ulChannel, out int syserrno) {
            // Clear, DisableAndReleaseCompareLogic and Release each take only the channel and
            // return int plus syserrno.
            object[] results = this.Invoke("IncCounterClear", new object[] {
                        ulChannel});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void IncCounterClearAsync(ulong ulChannel) {
            this.IncCounterClearAsync(ulChannel, null);
        }

        public void IncCounterClearAsync(ulong ulChannel, object userState) {
            if ((this.IncCounterClearOperationCompleted == null)) {
                this.IncCounterClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterClearOperationCompleted);
            }
            this.InvokeAsync("IncCounterClear", new object[] {
                        ulChannel}, this.IncCounterClearOperationCompleted, userState);
        }

        private void OnIncCounterClearOperationCompleted(object arg) {
            if ((this.IncCounterClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterClearCompleted(this, new IncCounterClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterInitAndEnableCompareLogic(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, out int syserrno) {
            // Six arguments are sent in this order: channel, value, mode, synchro trigger, and two
            // option slots.
            object[] results = this.Invoke("IncCounterInitAndEnableCompareLogic", new object[] {
                        ulChannel,
                        ulValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void IncCounterInitAndEnableCompareLogicAsync(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02) {
            this.IncCounterInitAndEnableCompareLogicAsync(ulChannel, ulValue, ulMode, ulSynchroTrigger, ulOption01, ulOption02, null);
        }

        public void IncCounterInitAndEnableCompareLogicAsync(ulong ulChannel, ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.IncCounterInitAndEnableCompareLogicOperationCompleted == null)) {
                this.IncCounterInitAndEnableCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterInitAndEnableCompareLogicOperationCompleted);
            }
            // The asynchronous form must keep the same six-argument order.
            this.InvokeAsync("IncCounterInitAndEnableCompareLogic", new object[] {
                        ulChannel,
                        ulValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02}, this.IncCounterInitAndEnableCompareLogicOperationCompleted, userState);
        }

        private void OnIncCounterInitAndEnableCompareLogicOperationCompleted(object arg) {
            if ((this.IncCounterInitAndEnableCompareLogicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterInitAndEnableCompareLogicCompleted(this, new IncCounterInitAndEnableCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterDisableAndReleaseCompareLogic(ulong ulChannel, out int syserrno) {
            // This takes the same single channel argument as IncCounterClear; the result layout is
            // return value at 0, syserrno at 1.
            object[] results = this.Invoke("IncCounterDisableAndReleaseCompareLogic", new object[] {
                        ulChannel});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void IncCounterDisableAndReleaseCompareLogicAsync(ulong ulChannel) {
            this.IncCounterDisableAndReleaseCompareLogicAsync(ulChannel, null);
        }

        public void IncCounterDisableAndReleaseCompareLogicAsync(ulong ulChannel, object userState) {
            if ((this.IncCounterDisableAndReleaseCompareLogicOperationCompleted == null)) {
                this.IncCounterDisableAndReleaseCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterDisableAndReleaseCompareLogicOperationCompleted);
            }
            this.InvokeAsync("IncCounterDisableAndReleaseCompareLogic", new object[] {
                        ulChannel}, this.IncCounterDisableAndReleaseCompareLogicOperationCompleted, userState);
        }

        private void OnIncCounterDisableAndReleaseCompareLogicOperationCompleted(object arg) {
            if ((this.IncCounterDisableAndReleaseCompareLogicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterDisableAndReleaseCompareLogicCompleted(this, new IncCounterDisableAndReleaseCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterRelease(ulong ulChannel, out int syserrno) {
            // The result layout is the same as IncCounterClear.
            object[] results = this.Invoke("IncCounterRelease", new object[] {
                        ulChannel});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }

        public void IncCounterReleaseAsync(ulong ulChannel) {
            this.IncCounterReleaseAsync(ulChannel, null);
        }

        public void IncCounterReleaseAsync(ulong ulChannel, object userState) {
            if ((this.IncCounterReleaseOperationCompleted == null)) {
                this.IncCounterReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterReleaseOperationCompleted);
            }
            this.InvokeAsync("IncCounterRelease", new object[] {
                        ulChannel}, this.IncCounterReleaseOperationCompleted, userState);
        }

        private void OnIncCounterReleaseOperationCompleted(object arg) {
            if ((this.IncCounterReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterReleaseCompleted(this, new IncCounterReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse PressureGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            // This has the same shape as IncCounterGetNumberOfChannels: option in, DefaultResponse
            // at 0, count at 1.
            object[] results = this.Invoke("PressureGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }

        public void PressureGetNumberOfChannelsAsync(ulong ulOption1) {
            this.PressureGetNumberOfChannelsAsync(ulOption1, null);
        }

        public void PressureGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.PressureGetNumberOfChannelsOperationCompleted == null)) {
                this.PressureGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPressureGetNumberOfChannelsOperationCompleted);
            }
            // Only the option is sent; the count arrives in the completed event's results.
            this.InvokeAsync("PressureGetNumberOfChannels", new object[] {
                        ulOption1}, this.PressureGetNumberOfChannelsOperationCompleted, userState);
        }

        private void OnPressureGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.PressureGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PressureGetNumberOfChannelsCompleted(this, new PressureGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
