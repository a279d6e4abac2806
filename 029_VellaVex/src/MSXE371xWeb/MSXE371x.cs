namespace VellaVex.MSXE371xWeb {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXE371x", Namespace="http://tempuri.org/MSXE371x.xsd")]
    public class MSXE371x : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TransducerGetNbrOfTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetTypeInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitAndStartAutoRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetAutoRefreshValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetAllAutoRefreshValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerStopAndReleaseAutoRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitAndStartSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerStopAndReleaseSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitPrimaryConnectionTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestPrimaryConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestPrimaryShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerRearmPrimaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestSecondaryConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestSecondaryShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterRead32BitValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterWrite32BitValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterInitAndEnableCompareLogicOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterDisableAndReleaseCompareLogicOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExternalTemperatureInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExternalTemperatureReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExternalTemperatureReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExternalTemperatureGainCalibrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationGetCurrentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationNextStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationBreakOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseGetNumberOfTransducersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseGetTransducerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseGetTransducerInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseAddTransducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseDelTransducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseSaveTransducersOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public MSXE371x() {
            this.Url = global::VellaVex.Properties.Settings.Default.WF_MSXE3711_Monitoring_MSXE371xWeb_MSXE371x;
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
        
        public event TransducerGetNbrOfTypeCompletedEventHandler TransducerGetNbrOfTypeCompleted;
        
        public event TransducerGetTypeInformationCompletedEventHandler TransducerGetTypeInformationCompleted;
        
        public event TransducerInitAndStartAutoRefreshCompletedEventHandler TransducerInitAndStartAutoRefreshCompleted;
        
        public event TransducerGetAutoRefreshValuesCompletedEventHandler TransducerGetAutoRefreshValuesCompleted;
        
        public event TransducerGetAllAutoRefreshValuesCompletedEventHandler TransducerGetAllAutoRefreshValuesCompleted;
        
        public event TransducerStopAndReleaseAutoRefreshCompletedEventHandler TransducerStopAndReleaseAutoRefreshCompleted;
        
        public event TransducerInitAndStartSequenceCompletedEventHandler TransducerInitAndStartSequenceCompleted;
        
        public event TransducerStopAndReleaseSequenceCompletedEventHandler TransducerStopAndReleaseSequenceCompleted;
        
        public event TransducerInitPrimaryConnectionTestCompletedEventHandler TransducerInitPrimaryConnectionTestCompleted;
        
        public event TransducerTestPrimaryConnectionCompletedEventHandler TransducerTestPrimaryConnectionCompleted;
        
        public event TransducerTestPrimaryShortCircuitCompletedEventHandler TransducerTestPrimaryShortCircuitCompleted;
        
        public event TransducerRearmPrimaryCompletedEventHandler TransducerRearmPrimaryCompleted;
        
        public event TransducerTestSecondaryConnectionCompletedEventHandler TransducerTestSecondaryConnectionCompleted;
        
        public event TransducerTestSecondaryShortCircuitCompletedEventHandler TransducerTestSecondaryShortCircuitCompleted;
        
        public event IncCounterInitCompletedEventHandler IncCounterInitCompleted;
        
        public event IncCounterReleaseCompletedEventHandler IncCounterReleaseCompleted;
        
        public event IncCounterRead32BitValueCompletedEventHandler IncCounterRead32BitValueCompleted;
        
        public event IncCounterWrite32BitValueCompletedEventHandler IncCounterWrite32BitValueCompleted;
        
        public event IncCounterClearCompletedEventHandler IncCounterClearCompleted;
        
        public event IncCounterInitAndEnableCompareLogicCompletedEventHandler IncCounterInitAndEnableCompareLogicCompleted;
        
        public event IncCounterDisableAndReleaseCompareLogicCompletedEventHandler IncCounterDisableAndReleaseCompareLogicCompleted;
        
        public event ExternalTemperatureInitCompletedEventHandler ExternalTemperatureInitCompleted;
        
        public event ExternalTemperatureReleaseCompletedEventHandler ExternalTemperatureReleaseCompleted;
        
        public event ExternalTemperatureReadCompletedEventHandler ExternalTemperatureReadCompleted;
        
        public event ExternalTemperatureGainCalibrationCompletedEventHandler ExternalTemperatureGainCalibrationCompleted;
        
        public event CalibrationStartCompletedEventHandler CalibrationStartCompleted;
        
        public event CalibrationGetCurrentStatusCompletedEventHandler CalibrationGetCurrentStatusCompleted;
        
        public event CalibrationNextStepCompletedEventHandler CalibrationNextStepCompleted;
        
        public event CalibrationBreakCompletedEventHandler CalibrationBreakCompleted;
        
        public event DataBaseGetNumberOfTransducersCompletedEventHandler DataBaseGetNumberOfTransducersCompleted;
        
        public event DataBaseGetTransducerTypeCompletedEventHandler DataBaseGetTransducerTypeCompleted;
        
        public event DataBaseGetTransducerInformationCompletedEventHandler DataBaseGetTransducerInformationCompleted;
        
        public event DataBaseAddTransducerCompletedEventHandler DataBaseAddTransducerCompleted;
        
        public event DataBaseDelTransducerCompletedEventHandler DataBaseDelTransducerCompleted;
        
        public event DataBaseSaveTransducersCompletedEventHandler DataBaseSaveTransducersCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetNbrOfType(out ulong ulValue) {
            object[] results = this.Invoke("TransducerGetNbrOfType", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerGetNbrOfTypeAsync() {
            this.TransducerGetNbrOfTypeAsync(null);
        }
        
        public void TransducerGetNbrOfTypeAsync(object userState) {
            if ((this.TransducerGetNbrOfTypeOperationCompleted == null)) {
                this.TransducerGetNbrOfTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetNbrOfTypeOperationCompleted);
            }
            this.InvokeAsync("TransducerGetNbrOfType", new object[0], this.TransducerGetNbrOfTypeOperationCompleted, userState);
        }
        
        private void OnTransducerGetNbrOfTypeOperationCompleted(object arg) {
            if ((this.TransducerGetNbrOfTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetNbrOfTypeCompleted(this, new TransducerGetNbrOfTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetTypeInformation(ulong ulIndex, out ulong ulTransducerSelectionIndex, out byte[] pcName, out ulong ulCalibrationStatus, out ulong ulCalibratedChannels, out ulong ulType, out ulong ulFrequency, out ulong ulImpedance, out double dVeff, out double dSensibility, out double dRange) {
            object[] results = this.Invoke("TransducerGetTypeInformation", new object[] {
                        ulIndex});
            ulTransducerSelectionIndex = ((ulong)(results[1]));
            pcName = ((byte[])(results[2]));
            ulCalibrationStatus = ((ulong)(results[3]));
            ulCalibratedChannels = ((ulong)(results[4]));
            ulType = ((ulong)(results[5]));
            ulFrequency = ((ulong)(results[6]));
            ulImpedance = ((ulong)(results[7]));
            dVeff = ((double)(results[8]));
            dSensibility = ((double)(results[9]));
            dRange = ((double)(results[10]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerGetTypeInformationAsync(ulong ulIndex) {
            this.TransducerGetTypeInformationAsync(ulIndex, null);
        }
        
        public void TransducerGetTypeInformationAsync(ulong ulIndex, object userState) {
            if ((this.TransducerGetTypeInformationOperationCompleted == null)) {
                this.TransducerGetTypeInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetTypeInformationOperationCompleted);
            }
            this.InvokeAsync("TransducerGetTypeInformation", new object[] {
                        ulIndex}, this.TransducerGetTypeInformationOperationCompleted, userState);
        }
        
        private void OnTransducerGetTypeInformationOperationCompleted(object arg) {
            if ((this.TransducerGetTypeInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetTypeInformationCompleted(this, new TransducerGetTypeInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitAndStartAutoRefresh(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, out int syserrno) {
            object[] results = this.Invoke("TransducerInitAndStartAutoRefresh", new object[] {
                        ulTransducerSelection,
                        ulChannelMask,
                        ulAverageMode,
                        ulAverageValue,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void TransducerInitAndStartAutoRefreshAsync(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.TransducerInitAndStartAutoRefreshAsync(ulTransducerSelection, ulChannelMask, ulAverageMode, ulAverageValue, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulOption1, ulOption2, ulOption3, ulOption4, null);
        }
        
        public void TransducerInitAndStartAutoRefreshAsync(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, object userState) {
            if ((this.TransducerInitAndStartAutoRefreshOperationCompleted == null)) {
                this.TransducerInitAndStartAutoRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerInitAndStartAutoRefreshOperationCompleted);
            }
            this.InvokeAsync("TransducerInitAndStartAutoRefresh", new object[] {
                        ulTransducerSelection,
                        ulChannelMask,
                        ulAverageMode,
                        ulAverageValue,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulDataFormat,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4}, this.TransducerInitAndStartAutoRefreshOperationCompleted, userState);
        }
        
        private void OnTransducerInitAndStartAutoRefreshOperationCompleted(object arg) {
            if ((this.TransducerInitAndStartAutoRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerInitAndStartAutoRefreshCompleted(this, new TransducerInitAndStartAutoRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetAutoRefreshValues(out ulong[] ulValue) {
            object[] results = this.Invoke("TransducerGetAutoRefreshValues", new object[0]);
            ulValue = ((ulong[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerGetAutoRefreshValuesAsync() {
            this.TransducerGetAutoRefreshValuesAsync(null);
        }
        
        public void TransducerGetAutoRefreshValuesAsync(object userState) {
            if ((this.TransducerGetAutoRefreshValuesOperationCompleted == null)) {
                this.TransducerGetAutoRefreshValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetAutoRefreshValuesOperationCompleted);
            }
            this.InvokeAsync("TransducerGetAutoRefreshValues", new object[0], this.TransducerGetAutoRefreshValuesOperationCompleted, userState);
        }
        
        private void OnTransducerGetAutoRefreshValuesOperationCompleted(object arg) {
            if ((this.TransducerGetAutoRefreshValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetAutoRefreshValuesCompleted(this, new TransducerGetAutoRefreshValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerGetAllAutoRefreshValues(out ulong ulAutoRefreshCounter, out ulong[] ulTransducersValue, out ulong ulTimeStampLow, out ulong ulTimeStampHigh, out ulong ulIncCounter, out ulong ulExternalTemperature) {
            object[] results = this.Invoke("TransducerGetAllAutoRefreshValues", new object[0]);
            ulAutoRefreshCounter = ((ulong)(results[1]));
            ulTransducersValue = ((ulong[])(results[2]));
            ulTimeStampLow = ((ulong)(results[3]));
            ulTimeStampHigh = ((ulong)(results[4]));
            ulIncCounter = ((ulong)(results[5]));
            ulExternalTemperature = ((ulong)(results[6]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerGetAllAutoRefreshValuesAsync() {
            this.TransducerGetAllAutoRefreshValuesAsync(null);
        }
        
        public void TransducerGetAllAutoRefreshValuesAsync(object userState) {
            if ((this.TransducerGetAllAutoRefreshValuesOperationCompleted == null)) {
                this.TransducerGetAllAutoRefreshValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetAllAutoRefreshValuesOperationCompleted);
            }
            this.InvokeAsync("TransducerGetAllAutoRefreshValues", new object[0], this.TransducerGetAllAutoRefreshValuesOperationCompleted, userState);
        }
        
        private void OnTransducerGetAllAutoRefreshValuesOperationCompleted(object arg) {
            if ((this.TransducerGetAllAutoRefreshValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetAllAutoRefreshValuesCompleted(this, new TransducerGetAllAutoRefreshValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerStopAndReleaseAutoRefresh(out int syserrno) {
            object[] results = this.Invoke("TransducerStopAndReleaseAutoRefresh", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void TransducerStopAndReleaseAutoRefreshAsync() {
            this.TransducerStopAndReleaseAutoRefreshAsync(null);
        }
        
        public void TransducerStopAndReleaseAutoRefreshAsync(object userState) {
            if ((this.TransducerStopAndReleaseAutoRefreshOperationCompleted == null)) {
                this.TransducerStopAndReleaseAutoRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerStopAndReleaseAutoRefreshOperationCompleted);
            }
            this.InvokeAsync("TransducerStopAndReleaseAutoRefresh", new object[0], this.TransducerStopAndReleaseAutoRefreshOperationCompleted, userState);
        }
        
        private void OnTransducerStopAndReleaseAutoRefreshOperationCompleted(object arg) {
            if ((this.TransducerStopAndReleaseAutoRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerStopAndReleaseAutoRefreshCompleted(this, new TransducerStopAndReleaseAutoRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitAndStartSequence(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong8FixedArray pulChannelList, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, out int syserrno) {
            object[] results = this.Invoke("TransducerInitAndStartSequence", new object[] {
                        ulTransducerSelection,
                        ulNbrOfChannel,
                        pulChannelList,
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
                        ulOption3,
                        ulOption4});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void TransducerInitAndStartSequenceAsync(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong8FixedArray pulChannelList, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.TransducerInitAndStartSequenceAsync(ulTransducerSelection, ulNbrOfChannel, pulChannelList, ulNbrOfSequence, ulNbrMaxSequenceToTransfer, ulDelayMode, ulDelayTimeUnit, ulDelayValue, ulTriggerMask, ulTriggerMode, ulHardwareTriggerEdge, ulHardwareTriggerCount, ulByTriggerNbrOfSeqToAcquire, ulDataFormat, ulOption1, ulOption2, ulOption3, ulOption4, null);
        }
        
        public void TransducerInitAndStartSequenceAsync(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong8FixedArray pulChannelList, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulDataFormat, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, object userState) {
            if ((this.TransducerInitAndStartSequenceOperationCompleted == null)) {
                this.TransducerInitAndStartSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerInitAndStartSequenceOperationCompleted);
            }
            this.InvokeAsync("TransducerInitAndStartSequence", new object[] {
                        ulTransducerSelection,
                        ulNbrOfChannel,
                        pulChannelList,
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
                        ulOption3,
                        ulOption4}, this.TransducerInitAndStartSequenceOperationCompleted, userState);
        }
        
        private void OnTransducerInitAndStartSequenceOperationCompleted(object arg) {
            if ((this.TransducerInitAndStartSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerInitAndStartSequenceCompleted(this, new TransducerInitAndStartSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerStopAndReleaseSequence(out int syserrno) {
            object[] results = this.Invoke("TransducerStopAndReleaseSequence", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void TransducerStopAndReleaseSequenceAsync() {
            this.TransducerStopAndReleaseSequenceAsync(null);
        }
        
        public void TransducerStopAndReleaseSequenceAsync(object userState) {
            if ((this.TransducerStopAndReleaseSequenceOperationCompleted == null)) {
                this.TransducerStopAndReleaseSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerStopAndReleaseSequenceOperationCompleted);
            }
            this.InvokeAsync("TransducerStopAndReleaseSequence", new object[0], this.TransducerStopAndReleaseSequenceOperationCompleted, userState);
        }
        
        private void OnTransducerStopAndReleaseSequenceOperationCompleted(object arg) {
            if ((this.TransducerStopAndReleaseSequenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerStopAndReleaseSequenceCompleted(this, new TransducerStopAndReleaseSequenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitPrimaryConnectionTest(out int syserrno) {
            object[] results = this.Invoke("TransducerInitPrimaryConnectionTest", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void TransducerInitPrimaryConnectionTestAsync() {
            this.TransducerInitPrimaryConnectionTestAsync(null);
        }
        
        public void TransducerInitPrimaryConnectionTestAsync(object userState) {
            if ((this.TransducerInitPrimaryConnectionTestOperationCompleted == null)) {
                this.TransducerInitPrimaryConnectionTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerInitPrimaryConnectionTestOperationCompleted);
            }
            this.InvokeAsync("TransducerInitPrimaryConnectionTest", new object[0], this.TransducerInitPrimaryConnectionTestOperationCompleted, userState);
        }
        
        private void OnTransducerInitPrimaryConnectionTestOperationCompleted(object arg) {
            if ((this.TransducerInitPrimaryConnectionTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerInitPrimaryConnectionTestCompleted(this, new TransducerInitPrimaryConnectionTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestPrimaryConnection(out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestPrimaryConnection", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerTestPrimaryConnectionAsync() {
            this.TransducerTestPrimaryConnectionAsync(null);
        }
        
        public void TransducerTestPrimaryConnectionAsync(object userState) {
            if ((this.TransducerTestPrimaryConnectionOperationCompleted == null)) {
                this.TransducerTestPrimaryConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerTestPrimaryConnectionOperationCompleted);
            }
            this.InvokeAsync("TransducerTestPrimaryConnection", new object[0], this.TransducerTestPrimaryConnectionOperationCompleted, userState);
        }
        
        private void OnTransducerTestPrimaryConnectionOperationCompleted(object arg) {
            if ((this.TransducerTestPrimaryConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerTestPrimaryConnectionCompleted(this, new TransducerTestPrimaryConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestPrimaryShortCircuit(out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestPrimaryShortCircuit", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerTestPrimaryShortCircuitAsync() {
            this.TransducerTestPrimaryShortCircuitAsync(null);
        }
        
        public void TransducerTestPrimaryShortCircuitAsync(object userState) {
            if ((this.TransducerTestPrimaryShortCircuitOperationCompleted == null)) {
                this.TransducerTestPrimaryShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerTestPrimaryShortCircuitOperationCompleted);
            }
            this.InvokeAsync("TransducerTestPrimaryShortCircuit", new object[0], this.TransducerTestPrimaryShortCircuitOperationCompleted, userState);
        }
        
        private void OnTransducerTestPrimaryShortCircuitOperationCompleted(object arg) {
            if ((this.TransducerTestPrimaryShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerTestPrimaryShortCircuitCompleted(this, new TransducerTestPrimaryShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerRearmPrimary(out ulong ulValue) {
            object[] results = this.Invoke("TransducerRearmPrimary", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerRearmPrimaryAsync() {
            this.TransducerRearmPrimaryAsync(null);
        }
        
        public void TransducerRearmPrimaryAsync(object userState) {
            if ((this.TransducerRearmPrimaryOperationCompleted == null)) {
                this.TransducerRearmPrimaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerRearmPrimaryOperationCompleted);
            }
            this.InvokeAsync("TransducerRearmPrimary", new object[0], this.TransducerRearmPrimaryOperationCompleted, userState);
        }
        
        private void OnTransducerRearmPrimaryOperationCompleted(object arg) {
            if ((this.TransducerRearmPrimaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerRearmPrimaryCompleted(this, new TransducerRearmPrimaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestSecondaryConnection(ulong ulChannel, out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestSecondaryConnection", new object[] {
                        ulChannel});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerTestSecondaryConnectionAsync(ulong ulChannel) {
            this.TransducerTestSecondaryConnectionAsync(ulChannel, null);
        }
        
        public void TransducerTestSecondaryConnectionAsync(ulong ulChannel, object userState) {
            if ((this.TransducerTestSecondaryConnectionOperationCompleted == null)) {
                this.TransducerTestSecondaryConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerTestSecondaryConnectionOperationCompleted);
            }
            this.InvokeAsync("TransducerTestSecondaryConnection", new object[] {
                        ulChannel}, this.TransducerTestSecondaryConnectionOperationCompleted, userState);
        }
        
        private void OnTransducerTestSecondaryConnectionOperationCompleted(object arg) {
            if ((this.TransducerTestSecondaryConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerTestSecondaryConnectionCompleted(this, new TransducerTestSecondaryConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestSecondaryShortCircuit(ulong ulChannel, out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestSecondaryShortCircuit", new object[] {
                        ulChannel});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void TransducerTestSecondaryShortCircuitAsync(ulong ulChannel) {
            this.TransducerTestSecondaryShortCircuitAsync(ulChannel, null);
        }
        
        public void TransducerTestSecondaryShortCircuitAsync(ulong ulChannel, object userState) {
            if ((this.TransducerTestSecondaryShortCircuitOperationCompleted == null)) {
                this.TransducerTestSecondaryShortCircuitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerTestSecondaryShortCircuitOperationCompleted);
            }
            this.InvokeAsync("TransducerTestSecondaryShortCircuit", new object[] {
                        ulChannel}, this.TransducerTestSecondaryShortCircuitOperationCompleted, userState);
        }
        
        private void OnTransducerTestSecondaryShortCircuitOperationCompleted(object arg) {
            if ((this.TransducerTestSecondaryShortCircuitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerTestSecondaryShortCircuitCompleted(this, new TransducerTestSecondaryShortCircuitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterInit(ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            object[] results = this.Invoke("IncCounterInit", new object[] {
                        ulCounterMode,
                        ulCounterOption,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterInitAsync(ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.IncCounterInitAsync(ulCounterMode, ulCounterOption, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        public void IncCounterInitAsync(ulong ulCounterMode, ulong ulCounterOption, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.IncCounterInitOperationCompleted == null)) {
                this.IncCounterInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterInitOperationCompleted);
            }
            this.InvokeAsync("IncCounterInit", new object[] {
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterRelease(out int syserrno) {
            object[] results = this.Invoke("IncCounterRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterReleaseAsync() {
            this.IncCounterReleaseAsync(null);
        }
        
        public void IncCounterReleaseAsync(object userState) {
            if ((this.IncCounterReleaseOperationCompleted == null)) {
                this.IncCounterReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterReleaseOperationCompleted);
            }
            this.InvokeAsync("IncCounterRelease", new object[0], this.IncCounterReleaseOperationCompleted, userState);
        }
        
        private void OnIncCounterReleaseOperationCompleted(object arg) {
            if ((this.IncCounterReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterReleaseCompleted(this, new IncCounterReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IncCounterRead32BitValue(out ulong ulValue, out ulong ulTimeStampLow, out ulong ulTimeStampHigh) {
            object[] results = this.Invoke("IncCounterRead32BitValue", new object[0]);
            ulValue = ((ulong)(results[1]));
            ulTimeStampLow = ((ulong)(results[2]));
            ulTimeStampHigh = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void IncCounterRead32BitValueAsync() {
            this.IncCounterRead32BitValueAsync(null);
        }
        
        public void IncCounterRead32BitValueAsync(object userState) {
            if ((this.IncCounterRead32BitValueOperationCompleted == null)) {
                this.IncCounterRead32BitValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterRead32BitValueOperationCompleted);
            }
            this.InvokeAsync("IncCounterRead32BitValue", new object[0], this.IncCounterRead32BitValueOperationCompleted, userState);
        }
        
        private void OnIncCounterRead32BitValueOperationCompleted(object arg) {
            if ((this.IncCounterRead32BitValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterRead32BitValueCompleted(this, new IncCounterRead32BitValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterWrite32BitValue(ulong ulCounterValue, out int syserrno) {
            object[] results = this.Invoke("IncCounterWrite32BitValue", new object[] {
                        ulCounterValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterWrite32BitValueAsync(ulong ulCounterValue) {
            this.IncCounterWrite32BitValueAsync(ulCounterValue, null);
        }
        
        public void IncCounterWrite32BitValueAsync(ulong ulCounterValue, object userState) {
            if ((this.IncCounterWrite32BitValueOperationCompleted == null)) {
                this.IncCounterWrite32BitValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterWrite32BitValueOperationCompleted);
            }
            this.InvokeAsync("IncCounterWrite32BitValue", new object[] {
                        ulCounterValue}, this.IncCounterWrite32BitValueOperationCompleted, userState);
        }
        
        private void OnIncCounterWrite32BitValueOperationCompleted(object arg) {
            if ((this.IncCounterWrite32BitValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterWrite32BitValueCompleted(this, new IncCounterWrite32BitValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterClear(out int syserrno) {
            object[] results = this.Invoke("IncCounterClear", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterClearAsync() {
            this.IncCounterClearAsync(null);
        }
        
        public void IncCounterClearAsync(object userState) {
            if ((this.IncCounterClearOperationCompleted == null)) {
                this.IncCounterClearOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterClearOperationCompleted);
            }
            this.InvokeAsync("IncCounterClear", new object[0], this.IncCounterClearOperationCompleted, userState);
        }
        
        private void OnIncCounterClearOperationCompleted(object arg) {
            if ((this.IncCounterClearCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterClearCompleted(this, new IncCounterClearCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterInitAndEnableCompareLogic(ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("IncCounterInitAndEnableCompareLogic", new object[] {
                        ulValue,
                        ulMode,
                        ulSynchroTrigger,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterInitAndEnableCompareLogicAsync(ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02) {
            this.IncCounterInitAndEnableCompareLogicAsync(ulValue, ulMode, ulSynchroTrigger, ulOption01, ulOption02, null);
        }
        
        public void IncCounterInitAndEnableCompareLogicAsync(ulong ulValue, ulong ulMode, ulong ulSynchroTrigger, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.IncCounterInitAndEnableCompareLogicOperationCompleted == null)) {
                this.IncCounterInitAndEnableCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterInitAndEnableCompareLogicOperationCompleted);
            }
            this.InvokeAsync("IncCounterInitAndEnableCompareLogic", new object[] {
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IncCounterDisableAndReleaseCompareLogic(out int syserrno) {
            object[] results = this.Invoke("IncCounterDisableAndReleaseCompareLogic", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IncCounterDisableAndReleaseCompareLogicAsync() {
            this.IncCounterDisableAndReleaseCompareLogicAsync(null);
        }
        
        public void IncCounterDisableAndReleaseCompareLogicAsync(object userState) {
            if ((this.IncCounterDisableAndReleaseCompareLogicOperationCompleted == null)) {
                this.IncCounterDisableAndReleaseCompareLogicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIncCounterDisableAndReleaseCompareLogicOperationCompleted);
            }
            this.InvokeAsync("IncCounterDisableAndReleaseCompareLogic", new object[0], this.IncCounterDisableAndReleaseCompareLogicOperationCompleted, userState);
        }
        
        private void OnIncCounterDisableAndReleaseCompareLogicOperationCompleted(object arg) {
            if ((this.IncCounterDisableAndReleaseCompareLogicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IncCounterDisableAndReleaseCompareLogicCompleted(this, new IncCounterDisableAndReleaseCompareLogicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ExternalTemperatureInit(ulong ulConnectedTempSensor, ulong ulConvertMode, ulong ulGainSelection, ulong ulFrequencySelection, ulong ulPowerSaveMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            object[] results = this.Invoke("ExternalTemperatureInit", new object[] {
                        ulConnectedTempSensor,
                        ulConvertMode,
                        ulGainSelection,
                        ulFrequencySelection,
                        ulPowerSaveMode,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void ExternalTemperatureInitAsync(ulong ulConnectedTempSensor, ulong ulConvertMode, ulong ulGainSelection, ulong ulFrequencySelection, ulong ulPowerSaveMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.ExternalTemperatureInitAsync(ulConnectedTempSensor, ulConvertMode, ulGainSelection, ulFrequencySelection, ulPowerSaveMode, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        public void ExternalTemperatureInitAsync(ulong ulConnectedTempSensor, ulong ulConvertMode, ulong ulGainSelection, ulong ulFrequencySelection, ulong ulPowerSaveMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.ExternalTemperatureInitOperationCompleted == null)) {
                this.ExternalTemperatureInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExternalTemperatureInitOperationCompleted);
            }
            this.InvokeAsync("ExternalTemperatureInit", new object[] {
                        ulConnectedTempSensor,
                        ulConvertMode,
                        ulGainSelection,
                        ulFrequencySelection,
                        ulPowerSaveMode,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.ExternalTemperatureInitOperationCompleted, userState);
        }
        
        private void OnExternalTemperatureInitOperationCompleted(object arg) {
            if ((this.ExternalTemperatureInitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExternalTemperatureInitCompleted(this, new ExternalTemperatureInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ExternalTemperatureRelease(out int syserrno) {
            object[] results = this.Invoke("ExternalTemperatureRelease", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void ExternalTemperatureReleaseAsync() {
            this.ExternalTemperatureReleaseAsync(null);
        }
        
        public void ExternalTemperatureReleaseAsync(object userState) {
            if ((this.ExternalTemperatureReleaseOperationCompleted == null)) {
                this.ExternalTemperatureReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExternalTemperatureReleaseOperationCompleted);
            }
            this.InvokeAsync("ExternalTemperatureRelease", new object[0], this.ExternalTemperatureReleaseOperationCompleted, userState);
        }
        
        private void OnExternalTemperatureReleaseOperationCompleted(object arg) {
            if ((this.ExternalTemperatureReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExternalTemperatureReleaseCompleted(this, new ExternalTemperatureReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse ExternalTemperatureRead(out ulong ulValue, out ulong ulTimeStampHigh, out ulong ulTimeStampLow) {
            object[] results = this.Invoke("ExternalTemperatureRead", new object[0]);
            ulValue = ((ulong)(results[1]));
            ulTimeStampHigh = ((ulong)(results[2]));
            ulTimeStampLow = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void ExternalTemperatureReadAsync() {
            this.ExternalTemperatureReadAsync(null);
        }
        
        public void ExternalTemperatureReadAsync(object userState) {
            if ((this.ExternalTemperatureReadOperationCompleted == null)) {
                this.ExternalTemperatureReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExternalTemperatureReadOperationCompleted);
            }
            this.InvokeAsync("ExternalTemperatureRead", new object[0], this.ExternalTemperatureReadOperationCompleted, userState);
        }
        
        private void OnExternalTemperatureReadOperationCompleted(object arg) {
            if ((this.ExternalTemperatureReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExternalTemperatureReadCompleted(this, new ExternalTemperatureReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ExternalTemperatureGainCalibration(ulong ulGainSelection, double dRefValue, out int syserrno) {
            object[] results = this.Invoke("ExternalTemperatureGainCalibration", new object[] {
                        ulGainSelection,
                        dRefValue});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void ExternalTemperatureGainCalibrationAsync(ulong ulGainSelection, double dRefValue) {
            this.ExternalTemperatureGainCalibrationAsync(ulGainSelection, dRefValue, null);
        }
        
        public void ExternalTemperatureGainCalibrationAsync(ulong ulGainSelection, double dRefValue, object userState) {
            if ((this.ExternalTemperatureGainCalibrationOperationCompleted == null)) {
                this.ExternalTemperatureGainCalibrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExternalTemperatureGainCalibrationOperationCompleted);
            }
            this.InvokeAsync("ExternalTemperatureGainCalibration", new object[] {
                        ulGainSelection,
                        dRefValue}, this.ExternalTemperatureGainCalibrationOperationCompleted, userState);
        }
        
        private void OnExternalTemperatureGainCalibrationOperationCompleted(object arg) {
            if ((this.ExternalTemperatureGainCalibrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExternalTemperatureGainCalibrationCompleted(this, new ExternalTemperatureGainCalibrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationStart(ulong ulTransducerIndex, double dPosition, ulong ulCalibrationMode, ulong ulInvertValue, ulong ulChannel, out int syserrno) {
            object[] results = this.Invoke("CalibrationStart", new object[] {
                        ulTransducerIndex,
                        dPosition,
                        ulCalibrationMode,
                        ulInvertValue,
                        ulChannel});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CalibrationStartAsync(ulong ulTransducerIndex, double dPosition, ulong ulCalibrationMode, ulong ulInvertValue, ulong ulChannel) {
            this.CalibrationStartAsync(ulTransducerIndex, dPosition, ulCalibrationMode, ulInvertValue, ulChannel, null);
        }
        
        public void CalibrationStartAsync(ulong ulTransducerIndex, double dPosition, ulong ulCalibrationMode, ulong ulInvertValue, ulong ulChannel, object userState) {
            if ((this.CalibrationStartOperationCompleted == null)) {
                this.CalibrationStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationStartOperationCompleted);
            }
            this.InvokeAsync("CalibrationStart", new object[] {
                        ulTransducerIndex,
                        dPosition,
                        ulCalibrationMode,
                        ulInvertValue,
                        ulChannel}, this.CalibrationStartOperationCompleted, userState);
        }
        
        private void OnCalibrationStartOperationCompleted(object arg) {
            if ((this.CalibrationStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationStartCompleted(this, new CalibrationStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse CalibrationGetCurrentStatus(out ulong ulStatus, out ulong ulChannel, out ulong ulDigitalValue) {
            object[] results = this.Invoke("CalibrationGetCurrentStatus", new object[0]);
            ulStatus = ((ulong)(results[1]));
            ulChannel = ((ulong)(results[2]));
            ulDigitalValue = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void CalibrationGetCurrentStatusAsync() {
            this.CalibrationGetCurrentStatusAsync(null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationNextStep(out int syserrno) {
            object[] results = this.Invoke("CalibrationNextStep", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CalibrationNextStepAsync() {
            this.CalibrationNextStepAsync(null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationBreak(out int syserrno) {
            object[] results = this.Invoke("CalibrationBreak", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CalibrationBreakAsync() {
            this.CalibrationBreakAsync(null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DataBaseGetNumberOfTransducers(out ulong ulValue) {
            object[] results = this.Invoke("DataBaseGetNumberOfTransducers", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DataBaseGetNumberOfTransducersAsync() {
            this.DataBaseGetNumberOfTransducersAsync(null);
        }
        
        public void DataBaseGetNumberOfTransducersAsync(object userState) {
            if ((this.DataBaseGetNumberOfTransducersOperationCompleted == null)) {
                this.DataBaseGetNumberOfTransducersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBaseGetNumberOfTransducersOperationCompleted);
            }
            this.InvokeAsync("DataBaseGetNumberOfTransducers", new object[0], this.DataBaseGetNumberOfTransducersOperationCompleted, userState);
        }
        
        private void OnDataBaseGetNumberOfTransducersOperationCompleted(object arg) {
            if ((this.DataBaseGetNumberOfTransducersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBaseGetNumberOfTransducersCompleted(this, new DataBaseGetNumberOfTransducersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DataBaseGetTransducerType(ulong ulTransducerIndex, out ulong ulValue) {
            object[] results = this.Invoke("DataBaseGetTransducerType", new object[] {
                        ulTransducerIndex});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DataBaseGetTransducerTypeAsync(ulong ulTransducerIndex) {
            this.DataBaseGetTransducerTypeAsync(ulTransducerIndex, null);
        }
        
        public void DataBaseGetTransducerTypeAsync(ulong ulTransducerIndex, object userState) {
            if ((this.DataBaseGetTransducerTypeOperationCompleted == null)) {
                this.DataBaseGetTransducerTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBaseGetTransducerTypeOperationCompleted);
            }
            this.InvokeAsync("DataBaseGetTransducerType", new object[] {
                        ulTransducerIndex}, this.DataBaseGetTransducerTypeOperationCompleted, userState);
        }
        
        private void OnDataBaseGetTransducerTypeOperationCompleted(object arg) {
            if ((this.DataBaseGetTransducerTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBaseGetTransducerTypeCompleted(this, new DataBaseGetTransducerTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DataBaseGetTransducerInformation(ulong ulTransducerIndex, out byte[] cName, out ulong ulCalibrate, out ulong ulCalibratedChannels, out ulong ulType, out ulong ulFrequency, out ulong ulImpedance, out double dVeff, out double dSensitivity, out double dRange) {
            object[] results = this.Invoke("DataBaseGetTransducerInformation", new object[] {
                        ulTransducerIndex});
            cName = ((byte[])(results[1]));
            ulCalibrate = ((ulong)(results[2]));
            ulCalibratedChannels = ((ulong)(results[3]));
            ulType = ((ulong)(results[4]));
            ulFrequency = ((ulong)(results[5]));
            ulImpedance = ((ulong)(results[6]));
            dVeff = ((double)(results[7]));
            dSensitivity = ((double)(results[8]));
            dRange = ((double)(results[9]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DataBaseGetTransducerInformationAsync(ulong ulTransducerIndex) {
            this.DataBaseGetTransducerInformationAsync(ulTransducerIndex, null);
        }
        
        public void DataBaseGetTransducerInformationAsync(ulong ulTransducerIndex, object userState) {
            if ((this.DataBaseGetTransducerInformationOperationCompleted == null)) {
                this.DataBaseGetTransducerInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBaseGetTransducerInformationOperationCompleted);
            }
            this.InvokeAsync("DataBaseGetTransducerInformation", new object[] {
                        ulTransducerIndex}, this.DataBaseGetTransducerInformationOperationCompleted, userState);
        }
        
        private void OnDataBaseGetTransducerInformationOperationCompleted(object arg) {
            if ((this.DataBaseGetTransducerInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBaseGetTransducerInformationCompleted(this, new DataBaseGetTransducerInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataBaseAddTransducer(ulong ulTransducerIndex, string cName, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensitivity, double dRange, out int syserrno) {
            object[] results = this.Invoke("DataBaseAddTransducer", new object[] {
                        ulTransducerIndex,
                        cName,
                        ulType,
                        ulFrequency,
                        ulImpedance,
                        dVeff,
                        dSensitivity,
                        dRange});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DataBaseAddTransducerAsync(ulong ulTransducerIndex, string cName, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensitivity, double dRange) {
            this.DataBaseAddTransducerAsync(ulTransducerIndex, cName, ulType, ulFrequency, ulImpedance, dVeff, dSensitivity, dRange, null);
        }
        
        public void DataBaseAddTransducerAsync(ulong ulTransducerIndex, string cName, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensitivity, double dRange, object userState) {
            if ((this.DataBaseAddTransducerOperationCompleted == null)) {
                this.DataBaseAddTransducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBaseAddTransducerOperationCompleted);
            }
            this.InvokeAsync("DataBaseAddTransducer", new object[] {
                        ulTransducerIndex,
                        cName,
                        ulType,
                        ulFrequency,
                        ulImpedance,
                        dVeff,
                        dSensitivity,
                        dRange}, this.DataBaseAddTransducerOperationCompleted, userState);
        }
        
        private void OnDataBaseAddTransducerOperationCompleted(object arg) {
            if ((this.DataBaseAddTransducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBaseAddTransducerCompleted(this, new DataBaseAddTransducerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataBaseDelTransducer(ulong ulTransducerIndex, out int syserrno) {
            object[] results = this.Invoke("DataBaseDelTransducer", new object[] {
                        ulTransducerIndex});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void DataBaseDelTransducerAsync(ulong ulTransducerIndex) {
            this.DataBaseDelTransducerAsync(ulTransducerIndex, null);
        }
        
        public void DataBaseDelTransducerAsync(ulong ulTransducerIndex, object userState) {
            if ((this.DataBaseDelTransducerOperationCompleted == null)) {
                this.DataBaseDelTransducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBaseDelTransducerOperationCompleted);
            }
            this.InvokeAsync("DataBaseDelTransducer", new object[] {
                        ulTransducerIndex}, this.DataBaseDelTransducerOperationCompleted, userState);
        }
        
        private void OnDataBaseDelTransducerOperationCompleted(object arg) {
            if ((this.DataBaseDelTransducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBaseDelTransducerCompleted(this, new DataBaseDelTransducerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE371x.xsd", ResponseNamespace="http://tempuri.org/MSXE371x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DataBaseSaveTransducers(out byte[] sArray) {
            object[] results = this.Invoke("DataBaseSaveTransducers", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void DataBaseSaveTransducersAsync() {
            this.DataBaseSaveTransducersAsync(null);
        }
        
        public void DataBaseSaveTransducersAsync(object userState) {
            if ((this.DataBaseSaveTransducersOperationCompleted == null)) {
                this.DataBaseSaveTransducersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataBaseSaveTransducersOperationCompleted);
            }
            this.InvokeAsync("DataBaseSaveTransducers", new object[0], this.DataBaseSaveTransducersOperationCompleted, userState);
        }
        
        private void OnDataBaseSaveTransducersOperationCompleted(object arg) {
            if ((this.DataBaseSaveTransducersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataBaseSaveTransducersCompleted(this, new DataBaseSaveTransducersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
}
