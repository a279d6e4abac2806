namespace VellaVex.MSXExxxxWeb {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXExxxx", Namespace="http://tempuri.org/MSXExxxx.xsd")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransducerTypeInfo))]
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AnalogInputCalibrationBreakOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputWrite1ValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputGetChannelValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputTriggerOutputsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetPortAvailableDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOSetPortDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetPortDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOSetInputsFilterTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOEnableDisableInputsFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetInputsFilterConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOTestOutputsShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIORearmOutputsShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOReadChannelOperationCompleted;

        private System.Threading.SendOrPostCallback DigitalIOReadPortOperationCompleted;

        public event AnalogInputCalibrationBreakCompletedEventHandler AnalogInputCalibrationBreakCompleted;
        
        public event AnalogOutputGetNumberOfChannelsCompletedEventHandler AnalogOutputGetNumberOfChannelsCompleted;
        
        public event AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompleted;
        
        public event AnalogOutputGetChannelValueCompletedEventHandler AnalogOutputGetChannelValueCompleted;
        
        public event AnalogOutputTriggerOutputsCompletedEventHandler AnalogOutputTriggerOutputsCompleted;
        
        public event DigitalIOGetNumberOfChannelsCompletedEventHandler DigitalIOGetNumberOfChannelsCompleted;
        
        public event DigitalIOGetPortAvailableDirectionsCompletedEventHandler DigitalIOGetPortAvailableDirectionsCompleted;
        
        public event DigitalIOSetPortDirectionsCompletedEventHandler DigitalIOSetPortDirectionsCompleted;
        
        public event DigitalIOGetPortDirectionsCompletedEventHandler DigitalIOGetPortDirectionsCompleted;
        
        public event DigitalIOSetInputsFilterTimeCompletedEventHandler DigitalIOSetInputsFilterTimeCompleted;
        
        public event DigitalIOEnableDisableInputsFilterCompletedEventHandler DigitalIOEnableDisableInputsFilterCompleted;
        
        public event DigitalIOGetInputsFilterConfigurationCompletedEventHandler DigitalIOGetInputsFilterConfigurationCompleted;
        
        public event DigitalIOTestOutputsShortCircuitCompletedEventHandler DigitalIOTestOutputsShortCircuitCompleted;
        
        public event DigitalIORearmOutputsShortCircuitCompletedEventHandler DigitalIORearmOutputsShortCircuitCompleted;
        
        public event DigitalIOReadChannelCompletedEventHandler DigitalIOReadChannelCompleted;

        public event DigitalIOReadPortCompletedEventHandler DigitalIOReadPortCompleted;

        public void AnalogInputCalibrationBreakAsync(ulong ulOption1, object userState) {
            if ((this.AnalogInputCalibrationBreakOperationCompleted == null)) {
                this.AnalogInputCalibrationBreakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputCalibrationBreakOperationCompleted);
            }
            this.InvokeAsync("AnalogInputCalibrationBreak", new object[] {
                        ulOption1}, this.AnalogInputCalibrationBreakOperationCompleted, userState);
        }
        
        private void OnAnalogInputCalibrationBreakOperationCompleted(object arg) {
            if ((this.AnalogInputCalibrationBreakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputCalibrationBreakCompleted(this, new AnalogInputCalibrationBreakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void AnalogOutputGetNumberOfChannelsAsync(ulong ulOption1) {
            this.AnalogOutputGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void AnalogOutputGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.AnalogOutputGetNumberOfChannelsOperationCompleted == null)) {
                this.AnalogOutputGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetNumberOfChannels", new object[] {
                        ulOption1}, this.AnalogOutputGetNumberOfChannelsOperationCompleted, userState);
        }
        
        private void OnAnalogOutputGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.AnalogOutputGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetNumberOfChannelsCompleted(this, new AnalogOutputGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputWrite1Value(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, out int syserrno) {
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
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.AnalogOutputWrite1ValueAsync(ulChannel, ulOutputType, ulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, ulValue, ulOption01, ulOption02, ulOption03, null);
        }
        
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, object userState) {
            if ((this.AnalogOutputWrite1ValueOperationCompleted == null)) {
                this.AnalogOutputWrite1ValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputWrite1ValueOperationCompleted);
            }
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
        
        private void OnAnalogOutputWrite1ValueOperationCompleted(object arg) {
            if ((this.AnalogOutputWrite1ValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputWrite1ValueCompleted(this, new AnalogOutputWrite1ValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetChannelValue(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void AnalogOutputGetChannelValueAsync(ulong ulChannel, ulong ulOption1) {
            this.AnalogOutputGetChannelValueAsync(ulChannel, ulOption1, null);
        }
        
        public void AnalogOutputGetChannelValueAsync(ulong ulChannel, ulong ulOption1, object userState) {
            if ((this.AnalogOutputGetChannelValueOperationCompleted == null)) {
                this.AnalogOutputGetChannelValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetChannelValueOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetChannelValue", new object[] {
                        ulChannel,
                        ulOption1}, this.AnalogOutputGetChannelValueOperationCompleted, userState);
        }
        
        private void OnAnalogOutputGetChannelValueOperationCompleted(object arg) {
            if ((this.AnalogOutputGetChannelValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetChannelValueCompleted(this, new AnalogOutputGetChannelValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputTriggerOutputs(ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AnalogOutputTriggerOutputsAsync(ulong ulOption01) {
            this.AnalogOutputTriggerOutputsAsync(ulOption01, null);
        }
        
        public void AnalogOutputTriggerOutputsAsync(ulong ulOption01, object userState) {
            if ((this.AnalogOutputTriggerOutputsOperationCompleted == null)) {
                this.AnalogOutputTriggerOutputsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputTriggerOutputsOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputTriggerOutputs", new object[] {
                        ulOption01}, this.AnalogOutputTriggerOutputsOperationCompleted, userState);
        }
        
        private void OnAnalogOutputTriggerOutputsOperationCompleted(object arg) {
            if ((this.AnalogOutputTriggerOutputsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputTriggerOutputsCompleted(this, new AnalogOutputTriggerOutputsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetNumberOfChannels(ulong ulOption1, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOGetNumberOfChannelsAsync(ulong ulOption1) {
            this.DigitalIOGetNumberOfChannelsAsync(ulOption1, null);
        }
        
        public void DigitalIOGetNumberOfChannelsAsync(ulong ulOption1, object userState) {
            if ((this.DigitalIOGetNumberOfChannelsOperationCompleted == null)) {
                this.DigitalIOGetNumberOfChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetNumberOfChannelsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetNumberOfChannels", new object[] {
                        ulOption1}, this.DigitalIOGetNumberOfChannelsOperationCompleted, userState);
        }
        
        private void OnDigitalIOGetNumberOfChannelsOperationCompleted(object arg) {
            if ((this.DigitalIOGetNumberOfChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetNumberOfChannelsCompleted(this, new DigitalIOGetNumberOfChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetPortAvailableDirections(ulong ulPort, ulong ulOption1, out ulong ulInputs, out ulong ulOutputs) {
            object[] results = this.Invoke("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1});
            ulInputs = ((ulong)(results[1]));
            ulOutputs = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOGetPortAvailableDirectionsAsync(ulong ulPort, ulong ulOption1) {
            this.DigitalIOGetPortAvailableDirectionsAsync(ulPort, ulOption1, null);
        }
        
        public void DigitalIOGetPortAvailableDirectionsAsync(ulong ulPort, ulong ulOption1, object userState) {
            if ((this.DigitalIOGetPortAvailableDirectionsOperationCompleted == null)) {
                this.DigitalIOGetPortAvailableDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetPortAvailableDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetPortAvailableDirections", new object[] {
                        ulPort,
                        ulOption1}, this.DigitalIOGetPortAvailableDirectionsOperationCompleted, userState);
        }
        
        private void OnDigitalIOGetPortAvailableDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOGetPortAvailableDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetPortAvailableDirectionsCompleted(this, new DigitalIOGetPortAvailableDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOSetPortDirections(ulong ulPort, ulong ulDirection, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DigitalIOSetPortDirectionsAsync(ulong ulPort, ulong ulDirection, ulong ulOption1) {
            this.DigitalIOSetPortDirectionsAsync(ulPort, ulDirection, ulOption1, null);
        }
        
        public void DigitalIOSetPortDirectionsAsync(ulong ulPort, ulong ulDirection, ulong ulOption1, object userState) {
            if ((this.DigitalIOSetPortDirectionsOperationCompleted == null)) {
                this.DigitalIOSetPortDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOSetPortDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOSetPortDirections", new object[] {
                        ulPort,
                        ulDirection,
                        ulOption1}, this.DigitalIOSetPortDirectionsOperationCompleted, userState);
        }
        
        private void OnDigitalIOSetPortDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOSetPortDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOSetPortDirectionsCompleted(this, new DigitalIOSetPortDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetPortDirections(ulong ulPort, out ulong ulValue) {
            object[] results = this.Invoke("DigitalIOGetPortDirections", new object[] {
                        ulPort});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DigitalIOGetPortDirectionsAsync(ulong ulPort) {
            this.DigitalIOGetPortDirectionsAsync(ulPort, null);
        }
        
        public void DigitalIOGetPortDirectionsAsync(ulong ulPort, object userState) {
            if ((this.DigitalIOGetPortDirectionsOperationCompleted == null)) {
                this.DigitalIOGetPortDirectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOGetPortDirectionsOperationCompleted);
            }
            this.InvokeAsync("DigitalIOGetPortDirections", new object[] {
                        ulPort}, this.DigitalIOGetPortDirectionsOperationCompleted, userState);
        }
        
        private void OnDigitalIOGetPortDirectionsOperationCompleted(object arg) {
            if ((this.DigitalIOGetPortDirectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOGetPortDirectionsCompleted(this, new DigitalIOGetPortDirectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOSetInputsFilterTime(ulong ulFilterTime, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DigitalIOSetInputsFilterTimeAsync(ulong ulFilterTime, ulong ulOption1) {
            this.DigitalIOSetInputsFilterTimeAsync(ulFilterTime, ulOption1, null);
        }
        
        public void DigitalIOSetInputsFilterTimeAsync(ulong ulFilterTime, ulong ulOption1, object userState) {
            if ((this.DigitalIOSetInputsFilterTimeOperationCompleted == null)) {
                this.DigitalIOSetInputsFilterTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOSetInputsFilterTimeOperationCompleted);
            }
            this.InvokeAsync("DigitalIOSetInputsFilterTime", new object[] {
                        ulFilterTime,
                        ulOption1}, this.DigitalIOSetInputsFilterTimeOperationCompleted, userState);
        }
        
        private void OnDigitalIOSetInputsFilterTimeOperationCompleted(object arg) {
            if ((this.DigitalIOSetInputsFilterTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOSetInputsFilterTimeCompleted(this, new DigitalIOSetInputsFilterTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIOEnableDisableInputsFilter(ulong ulPort, ulong ulFilter, ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIOEnableDisableInputsFilter", new object[] {
                        ulPort,
                        ulFilter,
                        ulOption1});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DigitalIOEnableDisableInputsFilterAsync(ulong ulPort, ulong ulFilter, ulong ulOption1) {
            this.DigitalIOEnableDisableInputsFilterAsync(ulPort, ulFilter, ulOption1, null);
        }
        
        public void DigitalIOEnableDisableInputsFilterAsync(ulong ulPort, ulong ulFilter, ulong ulOption1, object userState) {
            if ((this.DigitalIOEnableDisableInputsFilterOperationCompleted == null)) {
                this.DigitalIOEnableDisableInputsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDigitalIOEnableDisableInputsFilterOperationCompleted);
            }
            this.InvokeAsync("DigitalIOEnableDisableInputsFilter", new object[] {
                        ulPort,
                        ulFilter,
                        ulOption1}, this.DigitalIOEnableDisableInputsFilterOperationCompleted, userState);
        }
        
        private void OnDigitalIOEnableDisableInputsFilterOperationCompleted(object arg) {
            if ((this.DigitalIOEnableDisableInputsFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DigitalIOEnableDisableInputsFilterCompleted(this, new DigitalIOEnableDisableInputsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DigitalIOGetInputsFilterConfiguration(ulong ulPort, ulong ulOption1, out ulong ulFilterTime, out ulong ulFilter) {
            object[] results = this.Invoke("DigitalIOGetInputsFilterConfiguration", new object[] {
                        ulPort,
                        ulOption1});
            ulFilterTime = ((ulong)(results[1]));
            ulFilter = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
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
            object[] results = this.Invoke("DigitalIOTestOutputsShortCircuit", new object[] {
                        ulPort,
                        ulOption1});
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXExxxx.xsd", ResponseNamespace="http://tempuri.org/MSXExxxx.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DigitalIORearmOutputsShortCircuit(ulong ulOption1, out int syserrno) {
            object[] results = this.Invoke("DigitalIORearmOutputsShortCircuit", new object[] {
                        ulOption1});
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
        public DefaultResponse DigitalIOReadChannel(ulong ulChannel, ulong ulOption1, out ulong ulValue) {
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
    }
}
