namespace VellaVex.MX30x1_Web {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXE301x", Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class MSXE301x : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AnalogInputGetChannelTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputInitAndStartAutoRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputGetAutoRefreshValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputStopAndReleaseAutoRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputInitAndStartSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputStopAndReleaseSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationGetCurrentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationNextStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationBreakOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MSXE301x() {
            this.Url = global::VellaVex.Properties.Settings.Default.WF_MSXE_30x1Monitoring_MX302xWeb_MSXE302x;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AnalogInputGetChannelTypeCompletedEventHandler AnalogInputGetChannelTypeCompleted;
        
        /// <remarks/>
        public event AnalogInputInitAndStartAutoRefreshCompletedEventHandler AnalogInputInitAndStartAutoRefreshCompleted;
        
        /// <remarks/>
        public event AnalogInputGetAutoRefreshValuesCompletedEventHandler AnalogInputGetAutoRefreshValuesCompleted;
        
        /// <remarks/>
        public event AnalogInputStopAndReleaseAutoRefreshCompletedEventHandler AnalogInputStopAndReleaseAutoRefreshCompleted;
        
        /// <remarks/>
        public event AnalogInputInitAndStartSequenceCompletedEventHandler AnalogInputInitAndStartSequenceCompleted;
        
        /// <remarks/>
        public event AnalogInputStopAndReleaseSequenceCompletedEventHandler AnalogInputStopAndReleaseSequenceCompleted;
        
        /// <remarks/>
        public event CalibrationStartCompletedEventHandler CalibrationStartCompleted;
        
        /// <remarks/>
        public event CalibrationGetCurrentStatusCompletedEventHandler CalibrationGetCurrentStatusCompleted;
        
        /// <remarks/>
        public event CalibrationNextStepCompletedEventHandler CalibrationNextStepCompleted;
        
        /// <remarks/>
        public event CalibrationBreakCompletedEventHandler CalibrationBreakCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetChannelType(ulong ulOption1, out ulong[] ulType) {
            object[] results = this.Invoke("AnalogInputGetChannelType", new object[] {
                        ulOption1});
            ulType = ((ulong[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputGetChannelTypeAsync(ulong ulOption1) {
            this.AnalogInputGetChannelTypeAsync(ulOption1, null);
        }
        
        /// <remarks/>
        public void AnalogInputGetChannelTypeAsync(ulong ulOption1, object userState) {
            if ((this.AnalogInputGetChannelTypeOperationCompleted == null)) {
                this.AnalogInputGetChannelTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetChannelTypeOperationCompleted);
            }
            this.InvokeAsync("AnalogInputGetChannelType", new object[] {
                        ulOption1}, this.AnalogInputGetChannelTypeOperationCompleted, userState);
        }
        
        private void OnAnalogInputGetChannelTypeOperationCompleted(object arg) {
            if ((this.AnalogInputGetChannelTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetChannelTypeCompleted(this, new AnalogInputGetChannelTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputInitAndStartAutoRefresh(ulong ulChannelMask, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulAverageMode, ulong ulAverageValue, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            object[] results = this.Invoke("AnalogInputInitAndStartAutoRefresh", new object[] {
                        ulChannelMask,
                        pulGainArray,
                        pulPolarityArray,
                        ulAverageMode,
                        ulAverageValue,
                        ulConversionTime,
                        ulConversionTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputInitAndStartAutoRefreshAsync(ulong ulChannelMask, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulAverageMode, ulong ulAverageValue, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            this.AnalogInputInitAndStartAutoRefreshAsync(ulChannelMask, pulGainArray, pulPolarityArray, ulAverageMode, ulAverageValue, ulConversionTime, ulConversionTimeUnit, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulOption1, ulOption2, ulOption3, null);
        }
        
        /// <remarks/>
        public void AnalogInputInitAndStartAutoRefreshAsync(ulong ulChannelMask, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulAverageMode, ulong ulAverageValue, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            if ((this.AnalogInputInitAndStartAutoRefreshOperationCompleted == null)) {
                this.AnalogInputInitAndStartAutoRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputInitAndStartAutoRefreshOperationCompleted);
            }
            this.InvokeAsync("AnalogInputInitAndStartAutoRefresh", new object[] {
                        ulChannelMask,
                        pulGainArray,
                        pulPolarityArray,
                        ulAverageMode,
                        ulAverageValue,
                        ulConversionTime,
                        ulConversionTimeUnit,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulOption1,
                        ulOption2,
                        ulOption3}, this.AnalogInputInitAndStartAutoRefreshOperationCompleted, userState);
        }
        
        private void OnAnalogInputInitAndStartAutoRefreshOperationCompleted(object arg) {
            if ((this.AnalogInputInitAndStartAutoRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputInitAndStartAutoRefreshCompleted(this, new AnalogInputInitAndStartAutoRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetAutoRefreshValues(out ulong ulTimeStampLow, out ulong ulTimeStampHigh, out ulong ulCounterValue, out ulong[] ulValue) {
            object[] results = this.Invoke("AnalogInputGetAutoRefreshValues", new object[0]);
            ulTimeStampLow = ((ulong)(results[1]));
            ulTimeStampHigh = ((ulong)(results[2]));
            ulCounterValue = ((ulong)(results[3]));
            ulValue = ((ulong[])(results[4]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputGetAutoRefreshValuesAsync() {
            this.AnalogInputGetAutoRefreshValuesAsync(null);
        }
        
        /// <remarks/>
        public void AnalogInputGetAutoRefreshValuesAsync(object userState) {
            if ((this.AnalogInputGetAutoRefreshValuesOperationCompleted == null)) {
                this.AnalogInputGetAutoRefreshValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputGetAutoRefreshValuesOperationCompleted);
            }
            this.InvokeAsync("AnalogInputGetAutoRefreshValues", new object[0], this.AnalogInputGetAutoRefreshValuesOperationCompleted, userState);
        }
        
        private void OnAnalogInputGetAutoRefreshValuesOperationCompleted(object arg) {
            if ((this.AnalogInputGetAutoRefreshValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputGetAutoRefreshValuesCompleted(this, new AnalogInputGetAutoRefreshValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputStopAndReleaseAutoRefresh(out int syserrno) {
            object[] results = this.Invoke("AnalogInputStopAndReleaseAutoRefresh", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputStopAndReleaseAutoRefreshAsync() {
            this.AnalogInputStopAndReleaseAutoRefreshAsync(null);
        }
        
        /// <remarks/>
        public void AnalogInputStopAndReleaseAutoRefreshAsync(object userState) {
            if ((this.AnalogInputStopAndReleaseAutoRefreshOperationCompleted == null)) {
                this.AnalogInputStopAndReleaseAutoRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputStopAndReleaseAutoRefreshOperationCompleted);
            }
            this.InvokeAsync("AnalogInputStopAndReleaseAutoRefresh", new object[0], this.AnalogInputStopAndReleaseAutoRefreshOperationCompleted, userState);
        }
        
        private void OnAnalogInputStopAndReleaseAutoRefreshOperationCompleted(object arg) {
            if ((this.AnalogInputStopAndReleaseAutoRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputStopAndReleaseAutoRefreshCompleted(this, new AnalogInputStopAndReleaseAutoRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputInitAndStartSequence(ulong ulNbrOfChannel, unsignedLong16FixedArrayParam pulChannelList, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, out int syserrno) {
            object[] results = this.Invoke("AnalogInputInitAndStartSequence", new object[] {
                        ulNbrOfChannel,
                        pulChannelList,
                        pulGainArray,
                        pulPolarityArray,
                        ulConversionTime,
                        ulConversionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulDelayMode,
                        ulDelayTimeUnit,
                        ulDelayValue,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulOption1,
                        ulOption2,
                        ulOption3});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputInitAndStartSequenceAsync(ulong ulNbrOfChannel, unsignedLong16FixedArrayParam pulChannelList, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3) {
            this.AnalogInputInitAndStartSequenceAsync(ulNbrOfChannel, pulChannelList, pulGainArray, pulPolarityArray, ulConversionTime, ulConversionTimeUnit, ulNbrOfSequence, ulNbrMaxSequenceToTransfer, ulDelayMode, ulDelayTimeUnit, ulDelayValue, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulOption1, ulOption2, ulOption3, null);
        }
        
        /// <remarks/>
        public void AnalogInputInitAndStartSequenceAsync(ulong ulNbrOfChannel, unsignedLong16FixedArrayParam pulChannelList, unsignedLong16FixedArrayParam pulGainArray, unsignedLong16FixedArrayParam pulPolarityArray, ulong ulConversionTime, ulong ulConversionTimeUnit, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, object userState) {
            if ((this.AnalogInputInitAndStartSequenceOperationCompleted == null)) {
                this.AnalogInputInitAndStartSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputInitAndStartSequenceOperationCompleted);
            }
            this.InvokeAsync("AnalogInputInitAndStartSequence", new object[] {
                        ulNbrOfChannel,
                        pulChannelList,
                        pulGainArray,
                        pulPolarityArray,
                        ulConversionTime,
                        ulConversionTimeUnit,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulDelayMode,
                        ulDelayTimeUnit,
                        ulDelayValue,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulOption1,
                        ulOption2,
                        ulOption3}, this.AnalogInputInitAndStartSequenceOperationCompleted, userState);
        }
        
        private void OnAnalogInputInitAndStartSequenceOperationCompleted(object arg) {
            if ((this.AnalogInputInitAndStartSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputInitAndStartSequenceCompleted(this, new AnalogInputInitAndStartSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputStopAndReleaseSequence(out int syserrno) {
            object[] results = this.Invoke("AnalogInputStopAndReleaseSequence", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogInputStopAndReleaseSequenceAsync() {
            this.AnalogInputStopAndReleaseSequenceAsync(null);
        }
        
        /// <remarks/>
        public void AnalogInputStopAndReleaseSequenceAsync(object userState) {
            if ((this.AnalogInputStopAndReleaseSequenceOperationCompleted == null)) {
                this.AnalogInputStopAndReleaseSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogInputStopAndReleaseSequenceOperationCompleted);
            }
            this.InvokeAsync("AnalogInputStopAndReleaseSequence", new object[0], this.AnalogInputStopAndReleaseSequenceOperationCompleted, userState);
        }
        
        private void OnAnalogInputStopAndReleaseSequenceOperationCompleted(object arg) {
            if ((this.AnalogInputStopAndReleaseSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogInputStopAndReleaseSequenceCompleted(this, new AnalogInputStopAndReleaseSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationStart(ulong ulCalibrationMode, ulong ulGain, double dCalibrationValue, out int syserrno) {
            object[] results = this.Invoke("CalibrationStart", new object[] {
                        ulCalibrationMode,
                        ulGain,
                        dCalibrationValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalibrationStartAsync(ulong ulCalibrationMode, ulong ulGain, double dCalibrationValue) {
            this.CalibrationStartAsync(ulCalibrationMode, ulGain, dCalibrationValue, null);
        }
        
        /// <remarks/>
        public void CalibrationStartAsync(ulong ulCalibrationMode, ulong ulGain, double dCalibrationValue, object userState) {
            if ((this.CalibrationStartOperationCompleted == null)) {
                this.CalibrationStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationStartOperationCompleted);
            }
            this.InvokeAsync("CalibrationStart", new object[] {
                        ulCalibrationMode,
                        ulGain,
                        dCalibrationValue}, this.CalibrationStartOperationCompleted, userState);
        }
        
        private void OnCalibrationStartOperationCompleted(object arg) {
            if ((this.CalibrationStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationStartCompleted(this, new CalibrationStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse CalibrationGetCurrentStatus(out ulong ulStatus, out double dCurrentValue, out ulong ulError) {
            object[] results = this.Invoke("CalibrationGetCurrentStatus", new object[0]);
            ulStatus = ((ulong)(results[1]));
            dCurrentValue = ((double)(results[2]));
            ulError = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CalibrationGetCurrentStatusAsync() {
            this.CalibrationGetCurrentStatusAsync(null);
        }
        
        /// <remarks/>
        public void CalibrationGetCurrentStatusAsync(object userState) {
            if ((this.CalibrationGetCurrentStatusOperationCompleted == null)) {
                this.CalibrationGetCurrentStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationGetCurrentStatusOperationCompleted);
            }
            this.InvokeAsync("CalibrationGetCurrentStatus", new object[0], this.CalibrationGetCurrentStatusOperationCompleted, userState);
        }
        
        private void OnCalibrationGetCurrentStatusOperationCompleted(object arg) {
            if ((this.CalibrationGetCurrentStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationGetCurrentStatusCompleted(this, new CalibrationGetCurrentStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationNextStep(out int syserrno) {
            object[] results = this.Invoke("CalibrationNextStep", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalibrationNextStepAsync() {
            this.CalibrationNextStepAsync(null);
        }
        
        /// <remarks/>
        public void CalibrationNextStepAsync(object userState) {
            if ((this.CalibrationNextStepOperationCompleted == null)) {
                this.CalibrationNextStepOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationNextStepOperationCompleted);
            }
            this.InvokeAsync("CalibrationNextStep", new object[0], this.CalibrationNextStepOperationCompleted, userState);
        }
        
        private void OnCalibrationNextStepOperationCompleted(object arg) {
            if ((this.CalibrationNextStepCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationNextStepCompleted(this, new CalibrationNextStepCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE301x.xsd", ResponseNamespace="http://tempuri.org/MSXE301x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationBreak(out int syserrno) {
            object[] results = this.Invoke("CalibrationBreak", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalibrationBreakAsync() {
            this.CalibrationBreakAsync(null);
        }
        
        /// <remarks/>
        public void CalibrationBreakAsync(object userState) {
            if ((this.CalibrationBreakOperationCompleted == null)) {
                this.CalibrationBreakOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationBreakOperationCompleted);
            }
            this.InvokeAsync("CalibrationBreak", new object[0], this.CalibrationBreakOperationCompleted, userState);
        }
        
        private void OnCalibrationBreakOperationCompleted(object arg) {
            if ((this.CalibrationBreakCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationBreakCompleted(this, new CalibrationBreakCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class DefaultResponse {
        
        private int iReturnValueField;
        
        private int syserrnoField;
        
        /// <remarks/>
        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }
        
        /// <remarks/>
        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE301x.xsd")]
    public partial class unsignedLong16FixedArrayParam {
        
        private ulong[] ulValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.SoapElementAttribute(IsNullable=true)]
        public ulong[] ulValue {
            get {
                return this.ulValueField;
            }
            set {
                this.ulValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInputGetChannelTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AnalogInputGetChannelTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DefaultResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DefaultResponse)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public ulong[] ulType {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong[])(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInputInitAndStartAutoRefreshCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AnalogInputInitAndStartAutoRefreshCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int syserrno {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInputGetAutoRefreshValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AnalogInputGetAutoRefreshValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DefaultResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DefaultResponse)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public ulong ulTimeStampLow {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public ulong ulTimeStampHigh {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[2]));
            }
        }
        
        /// <remarks/>
        public ulong ulCounterValue {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong)(this.results[3]));
            }
        }
        
        /// <remarks/>
        public ulong[] ulValue {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ulong[])(this.results[4]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInputStopAndReleaseAutoRefreshCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AnalogInputStopAndReleaseAutoRefreshCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int syserrno {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
}
