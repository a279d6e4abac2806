namespace VellaVex.MX370x {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MX370x", Namespace="http://tempuri.org/MX370x.xsd")]
    public class MX370x : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TransducerGetNbrOfTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitAndStartAutoRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetAutoRefreshValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerStopAndReleaseAutoRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitAndStartSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerStopAndReleaseSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerSetOffsetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetTypeInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitAndStartMinMaxAcquisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetMinMaxStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerStopAndReleaseMinMaxAcquisitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerInitPrimaryConnectionTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestPrimaryConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestPrimaryShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerRearmPrimaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestSecondaryConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerTestSecondaryShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationStartWithPrimaryConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationGetCurrentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationNextStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalibrationBreakOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseGetNumberOfTransducersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseGetTransducerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseGetTransducerInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseAddTransducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseDelTransducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataBaseSaveTransducersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMixTransducerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetNewMixListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMixListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMixTransducerListEXOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

		/// <remarks/>
		public MX370x() {
			this.Url = global::VellaVex.Properties.Settings.Default.MSXECommon_MX370x_MX370x;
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
        public event TransducerGetNbrOfTypeCompletedEventHandler TransducerGetNbrOfTypeCompleted;
        
        /// <remarks/>
        public event TransducerInitAndStartAutoRefreshCompletedEventHandler TransducerInitAndStartAutoRefreshCompleted;
        
        /// <remarks/>
        public event TransducerGetAutoRefreshValuesCompletedEventHandler TransducerGetAutoRefreshValuesCompleted;
        
        /// <remarks/>
        public event TransducerStopAndReleaseAutoRefreshCompletedEventHandler TransducerStopAndReleaseAutoRefreshCompleted;
        
        /// <remarks/>
        public event TransducerInitAndStartSequenceCompletedEventHandler TransducerInitAndStartSequenceCompleted;
        
        /// <remarks/>
        public event TransducerStopAndReleaseSequenceCompletedEventHandler TransducerStopAndReleaseSequenceCompleted;
        
        /// <remarks/>
        public event TransducerSetOffsetCompletedEventHandler TransducerSetOffsetCompleted;
        
        /// <remarks/>
        public event TransducerGetTypeInformationCompletedEventHandler TransducerGetTypeInformationCompleted;
        
        /// <remarks/>
        public event TransducerInitAndStartMinMaxAcquisitionCompletedEventHandler TransducerInitAndStartMinMaxAcquisitionCompleted;
        
        /// <remarks/>
        public event TransducerGetMinMaxStatusCompletedEventHandler TransducerGetMinMaxStatusCompleted;
        
        /// <remarks/>
        public event TransducerStopAndReleaseMinMaxAcquisitionCompletedEventHandler TransducerStopAndReleaseMinMaxAcquisitionCompleted;
        
        /// <remarks/>
        public event TransducerInitPrimaryConnectionTestCompletedEventHandler TransducerInitPrimaryConnectionTestCompleted;
        
        /// <remarks/>
        public event TransducerTestPrimaryConnectionCompletedEventHandler TransducerTestPrimaryConnectionCompleted;
        
        /// <remarks/>
        public event TransducerTestPrimaryShortCircuitCompletedEventHandler TransducerTestPrimaryShortCircuitCompleted;
        
        /// <remarks/>
        public event TransducerRearmPrimaryCompletedEventHandler TransducerRearmPrimaryCompleted;
        
        /// <remarks/>
        public event TransducerTestSecondaryConnectionCompletedEventHandler TransducerTestSecondaryConnectionCompleted;
        
        /// <remarks/>
        public event TransducerTestSecondaryShortCircuitCompletedEventHandler TransducerTestSecondaryShortCircuitCompleted;
        
        /// <remarks/>
        public event CalibrationStartCompletedEventHandler CalibrationStartCompleted;
        
        /// <remarks/>
        public event CalibrationStartWithPrimaryConnectionCompletedEventHandler CalibrationStartWithPrimaryConnectionCompleted;
        
        /// <remarks/>
        public event CalibrationGetCurrentStatusCompletedEventHandler CalibrationGetCurrentStatusCompleted;
        
        /// <remarks/>
        public event CalibrationNextStepCompletedEventHandler CalibrationNextStepCompleted;
        
        /// <remarks/>
        public event CalibrationBreakCompletedEventHandler CalibrationBreakCompleted;
        
        /// <remarks/>
        public event DataBaseGetNumberOfTransducersCompletedEventHandler DataBaseGetNumberOfTransducersCompleted;
        
        /// <remarks/>
        public event DataBaseGetTransducerTypeCompletedEventHandler DataBaseGetTransducerTypeCompleted;
        
        /// <remarks/>
        public event DataBaseGetTransducerInformationCompletedEventHandler DataBaseGetTransducerInformationCompleted;
        
        /// <remarks/>
        public event DataBaseAddTransducerCompletedEventHandler DataBaseAddTransducerCompleted;
        
        /// <remarks/>
        public event DataBaseDelTransducerCompletedEventHandler DataBaseDelTransducerCompleted;
        
        /// <remarks/>
        public event DataBaseSaveTransducersCompletedEventHandler DataBaseSaveTransducersCompleted;
        
        /// <remarks/>
        public event SetMixTransducerListCompletedEventHandler SetMixTransducerListCompleted;
        
        /// <remarks/>
        public event SetNewMixListCompletedEventHandler SetNewMixListCompleted;
        
        /// <remarks/>
        public event GetMixListCompletedEventHandler GetMixListCompleted;
        
        /// <remarks/>
        public event SetMixTransducerListEXCompletedEventHandler SetMixTransducerListEXCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerGetNbrOfType(out ulong ulValue) {
            object[] results = this.Invoke("TransducerGetNbrOfType", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetNbrOfTypeAsync() {
            this.TransducerGetNbrOfTypeAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitAndStartAutoRefresh(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulDivisionFactor, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, out int syserrno) {
            object[] results = this.Invoke("TransducerInitAndStartAutoRefresh", new object[] {
                        ulTransducerSelection,
                        ulChannelMask,
                        ulAverageMode,
                        ulAverageValue,
                        ulDivisionFactor,
                        ulTriggerAction,
                        ulHardwareTriggerCount,
                        ulHardwareTriggerFilterTime,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerInitAndStartAutoRefreshAsync(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulDivisionFactor, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.TransducerInitAndStartAutoRefreshAsync(ulTransducerSelection, ulChannelMask, ulAverageMode, ulAverageValue, ulDivisionFactor, ulTriggerAction, ulHardwareTriggerCount, ulHardwareTriggerFilterTime, ulByTriggerNbrOfSeqToAcquire, ulOption1, ulOption2, ulOption3, ulOption4, null);
        }
        
        /// <remarks/>
        public void TransducerInitAndStartAutoRefreshAsync(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulAverageMode, ulong ulAverageValue, ulong ulDivisionFactor, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, object userState) {
            if ((this.TransducerInitAndStartAutoRefreshOperationCompleted == null)) {
                this.TransducerInitAndStartAutoRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerInitAndStartAutoRefreshOperationCompleted);
            }
            this.InvokeAsync("TransducerInitAndStartAutoRefresh", new object[] {
                        ulTransducerSelection,
                        ulChannelMask,
                        ulAverageMode,
                        ulAverageValue,
                        ulDivisionFactor,
                        ulTriggerAction,
                        ulHardwareTriggerCount,
                        ulHardwareTriggerFilterTime,
                        ulByTriggerNbrOfSeqToAcquire,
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerGetAutoRefreshValues(out ulong[] ulValue) {
            object[] results = this.Invoke("TransducerGetAutoRefreshValues", new object[0]);
            ulValue = ((ulong[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetAutoRefreshValuesAsync() {
            this.TransducerGetAutoRefreshValuesAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerStopAndReleaseAutoRefresh(out int syserrno) {
            object[] results = this.Invoke("TransducerStopAndReleaseAutoRefresh", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerStopAndReleaseAutoRefreshAsync() {
            this.TransducerStopAndReleaseAutoRefreshAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitAndStartSequence(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong16FixedArray pulChannelList, ulong ulDivisionFactor, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, out int syserrno) {
            object[] results = this.Invoke("TransducerInitAndStartSequence", new object[] {
                        ulTransducerSelection,
                        ulNbrOfChannel,
                        pulChannelList,
                        ulDivisionFactor,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulDelayMode,
                        ulDelayTimeUnit,
                        ulDelayValue,
                        ulTriggerAction,
                        ulHardwareTriggerCount,
                        ulHardwareTriggerFilterTime,
                        ulByTriggerNbrOfSeqToAcquire,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerInitAndStartSequenceAsync(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong16FixedArray pulChannelList, ulong ulDivisionFactor, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.TransducerInitAndStartSequenceAsync(ulTransducerSelection, ulNbrOfChannel, pulChannelList, ulDivisionFactor, ulNbrOfSequence, ulNbrMaxSequenceToTransfer, ulDelayMode, ulDelayTimeUnit, ulDelayValue, ulTriggerAction, ulHardwareTriggerCount, ulHardwareTriggerFilterTime, ulByTriggerNbrOfSeqToAcquire, ulOption1, ulOption2, ulOption3, ulOption4, null);
        }
        
        /// <remarks/>
        public void TransducerInitAndStartSequenceAsync(ulong ulTransducerSelection, ulong ulNbrOfChannel, unsignedLong16FixedArray pulChannelList, ulong ulDivisionFactor, ulong ulNbrOfSequence, ulong ulNbrMaxSequenceToTransfer, ulong ulDelayMode, ulong ulDelayTimeUnit, ulong ulDelayValue, ulong ulTriggerAction, ulong ulHardwareTriggerCount, ulong ulHardwareTriggerFilterTime, ulong ulByTriggerNbrOfSeqToAcquire, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, object userState) {
            if ((this.TransducerInitAndStartSequenceOperationCompleted == null)) {
                this.TransducerInitAndStartSequenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerInitAndStartSequenceOperationCompleted);
            }
            this.InvokeAsync("TransducerInitAndStartSequence", new object[] {
                        ulTransducerSelection,
                        ulNbrOfChannel,
                        pulChannelList,
                        ulDivisionFactor,
                        ulNbrOfSequence,
                        ulNbrMaxSequenceToTransfer,
                        ulDelayMode,
                        ulDelayTimeUnit,
                        ulDelayValue,
                        ulTriggerAction,
                        ulHardwareTriggerCount,
                        ulHardwareTriggerFilterTime,
                        ulByTriggerNbrOfSeqToAcquire,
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerStopAndReleaseSequence(out int syserrno) {
            object[] results = this.Invoke("TransducerStopAndReleaseSequence", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerStopAndReleaseSequenceAsync() {
            this.TransducerStopAndReleaseSequenceAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerSetOffset(doubleArrayParam pdOffsetArray, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, out int syserrno) {
            object[] results = this.Invoke("TransducerSetOffset", new object[] {
                        pdOffsetArray,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerSetOffsetAsync(doubleArrayParam pdOffsetArray, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.TransducerSetOffsetAsync(pdOffsetArray, ulOption1, ulOption2, ulOption3, ulOption4, null);
        }
        
        /// <remarks/>
        public void TransducerSetOffsetAsync(doubleArrayParam pdOffsetArray, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, object userState) {
            if ((this.TransducerSetOffsetOperationCompleted == null)) {
                this.TransducerSetOffsetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerSetOffsetOperationCompleted);
            }
            this.InvokeAsync("TransducerSetOffset", new object[] {
                        pdOffsetArray,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4}, this.TransducerSetOffsetOperationCompleted, userState);
        }
        
        private void OnTransducerSetOffsetOperationCompleted(object arg) {
            if ((this.TransducerSetOffsetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerSetOffsetCompleted(this, new TransducerSetOffsetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerGetTypeInformation(ulong ulIndex, out ulong ulTransducerSelectionIndex, out byte[] pcName, out ulong ulCalibrationStatus, out ulong ulType, out ulong ulFrequency, out ulong ulImpedance, out double dVeff, out double dSensibility, out double dRange) {
            object[] results = this.Invoke("TransducerGetTypeInformation", new object[] {
                        ulIndex});
            ulTransducerSelectionIndex = ((ulong)(results[1]));
            pcName = ((byte[])(results[2]));
            ulCalibrationStatus = ((ulong)(results[3]));
            ulType = ((ulong)(results[4]));
            ulFrequency = ((ulong)(results[5]));
            ulImpedance = ((ulong)(results[6]));
            dVeff = ((double)(results[7]));
            dSensibility = ((double)(results[8]));
            dRange = ((double)(results[9]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetTypeInformationAsync(ulong ulIndex) {
            this.TransducerGetTypeInformationAsync(ulIndex, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitAndStartMinMaxAcquisition(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulDivisionFactor, ulong ulStopChannelMask, ulong ulStopCondition, ulong ulStopValue, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, out int syserrno) {
            object[] results = this.Invoke("TransducerInitAndStartMinMaxAcquisition", new object[] {
                        ulTransducerSelection,
                        ulChannelMask,
                        ulDivisionFactor,
                        ulStopChannelMask,
                        ulStopCondition,
                        ulStopValue,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerInitAndStartMinMaxAcquisitionAsync(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulDivisionFactor, ulong ulStopChannelMask, ulong ulStopCondition, ulong ulStopValue, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4) {
            this.TransducerInitAndStartMinMaxAcquisitionAsync(ulTransducerSelection, ulChannelMask, ulDivisionFactor, ulStopChannelMask, ulStopCondition, ulStopValue, ulOption1, ulOption2, ulOption3, ulOption4, null);
        }
        
        /// <remarks/>
        public void TransducerInitAndStartMinMaxAcquisitionAsync(ulong ulTransducerSelection, ulong ulChannelMask, ulong ulDivisionFactor, ulong ulStopChannelMask, ulong ulStopCondition, ulong ulStopValue, ulong ulOption1, ulong ulOption2, ulong ulOption3, ulong ulOption4, object userState) {
            if ((this.TransducerInitAndStartMinMaxAcquisitionOperationCompleted == null)) {
                this.TransducerInitAndStartMinMaxAcquisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerInitAndStartMinMaxAcquisitionOperationCompleted);
            }
            this.InvokeAsync("TransducerInitAndStartMinMaxAcquisition", new object[] {
                        ulTransducerSelection,
                        ulChannelMask,
                        ulDivisionFactor,
                        ulStopChannelMask,
                        ulStopCondition,
                        ulStopValue,
                        ulOption1,
                        ulOption2,
                        ulOption3,
                        ulOption4}, this.TransducerInitAndStartMinMaxAcquisitionOperationCompleted, userState);
        }
        
        private void OnTransducerInitAndStartMinMaxAcquisitionOperationCompleted(object arg) {
            if ((this.TransducerInitAndStartMinMaxAcquisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerInitAndStartMinMaxAcquisitionCompleted(this, new TransducerInitAndStartMinMaxAcquisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerGetMinMaxStatus(out ulong ulFlag, out ulong ulOverFlow, out ulong[] pulMinValues, out ulong[] pulMaxValues) {
            object[] results = this.Invoke("TransducerGetMinMaxStatus", new object[0]);
            ulFlag = ((ulong)(results[1]));
            ulOverFlow = ((ulong)(results[2]));
            pulMinValues = ((ulong[])(results[3]));
            pulMaxValues = ((ulong[])(results[4]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerGetMinMaxStatusAsync() {
            this.TransducerGetMinMaxStatusAsync(null);
        }
        
        /// <remarks/>
        public void TransducerGetMinMaxStatusAsync(object userState) {
            if ((this.TransducerGetMinMaxStatusOperationCompleted == null)) {
                this.TransducerGetMinMaxStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerGetMinMaxStatusOperationCompleted);
            }
            this.InvokeAsync("TransducerGetMinMaxStatus", new object[0], this.TransducerGetMinMaxStatusOperationCompleted, userState);
        }
        
        private void OnTransducerGetMinMaxStatusOperationCompleted(object arg) {
            if ((this.TransducerGetMinMaxStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerGetMinMaxStatusCompleted(this, new TransducerGetMinMaxStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerStopAndReleaseMinMaxAcquisition(out int syserrno) {
            object[] results = this.Invoke("TransducerStopAndReleaseMinMaxAcquisition", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerStopAndReleaseMinMaxAcquisitionAsync() {
            this.TransducerStopAndReleaseMinMaxAcquisitionAsync(null);
        }
        
        /// <remarks/>
        public void TransducerStopAndReleaseMinMaxAcquisitionAsync(object userState) {
            if ((this.TransducerStopAndReleaseMinMaxAcquisitionOperationCompleted == null)) {
                this.TransducerStopAndReleaseMinMaxAcquisitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTransducerStopAndReleaseMinMaxAcquisitionOperationCompleted);
            }
            this.InvokeAsync("TransducerStopAndReleaseMinMaxAcquisition", new object[0], this.TransducerStopAndReleaseMinMaxAcquisitionOperationCompleted, userState);
        }
        
        private void OnTransducerStopAndReleaseMinMaxAcquisitionOperationCompleted(object arg) {
            if ((this.TransducerStopAndReleaseMinMaxAcquisitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TransducerStopAndReleaseMinMaxAcquisitionCompleted(this, new TransducerStopAndReleaseMinMaxAcquisitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int TransducerInitPrimaryConnectionTest(out int syserrno) {
            object[] results = this.Invoke("TransducerInitPrimaryConnectionTest", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerInitPrimaryConnectionTestAsync() {
            this.TransducerInitPrimaryConnectionTestAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestPrimaryConnection(out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestPrimaryConnection", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerTestPrimaryConnectionAsync() {
            this.TransducerTestPrimaryConnectionAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestPrimaryShortCircuit(out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestPrimaryShortCircuit", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerTestPrimaryShortCircuitAsync() {
            this.TransducerTestPrimaryShortCircuitAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerRearmPrimary(out ulong ulValue) {
            object[] results = this.Invoke("TransducerRearmPrimary", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerRearmPrimaryAsync() {
            this.TransducerRearmPrimaryAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestSecondaryConnection(ulong ulChannel, out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestSecondaryConnection", new object[] {
                        ulChannel});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerTestSecondaryConnectionAsync(ulong ulChannel) {
            this.TransducerTestSecondaryConnectionAsync(ulChannel, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TransducerTestSecondaryShortCircuit(ulong ulChannel, out ulong ulValue) {
            object[] results = this.Invoke("TransducerTestSecondaryShortCircuit", new object[] {
                        ulChannel});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TransducerTestSecondaryShortCircuitAsync(ulong ulChannel) {
            this.TransducerTestSecondaryShortCircuitAsync(ulChannel, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationStart(ulong ulTransducerIndex, ulong ulChannel, double dPosition, out int syserrno) {
            object[] results = this.Invoke("CalibrationStart", new object[] {
                        ulTransducerIndex,
                        ulChannel,
                        dPosition});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalibrationStartAsync(ulong ulTransducerIndex, ulong ulChannel, double dPosition) {
            this.CalibrationStartAsync(ulTransducerIndex, ulChannel, dPosition, null);
        }
        
        /// <remarks/>
        public void CalibrationStartAsync(ulong ulTransducerIndex, ulong ulChannel, double dPosition, object userState) {
            if ((this.CalibrationStartOperationCompleted == null)) {
                this.CalibrationStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationStartOperationCompleted);
            }
            this.InvokeAsync("CalibrationStart", new object[] {
                        ulTransducerIndex,
                        ulChannel,
                        dPosition}, this.CalibrationStartOperationCompleted, userState);
        }
        
        private void OnCalibrationStartOperationCompleted(object arg) {
            if ((this.CalibrationStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationStartCompleted(this, new CalibrationStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationStartWithPrimaryConnection(ulong ulTransducerIndex, ulong ulChannel, double dPosition, ulong ulReserved, out int syserrno) {
            object[] results = this.Invoke("CalibrationStartWithPrimaryConnection", new object[] {
                        ulTransducerIndex,
                        ulChannel,
                        dPosition,
                        ulReserved});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalibrationStartWithPrimaryConnectionAsync(ulong ulTransducerIndex, ulong ulChannel, double dPosition, ulong ulReserved) {
            this.CalibrationStartWithPrimaryConnectionAsync(ulTransducerIndex, ulChannel, dPosition, ulReserved, null);
        }
        
        /// <remarks/>
        public void CalibrationStartWithPrimaryConnectionAsync(ulong ulTransducerIndex, ulong ulChannel, double dPosition, ulong ulReserved, object userState) {
            if ((this.CalibrationStartWithPrimaryConnectionOperationCompleted == null)) {
                this.CalibrationStartWithPrimaryConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalibrationStartWithPrimaryConnectionOperationCompleted);
            }
            this.InvokeAsync("CalibrationStartWithPrimaryConnection", new object[] {
                        ulTransducerIndex,
                        ulChannel,
                        dPosition,
                        ulReserved}, this.CalibrationStartWithPrimaryConnectionOperationCompleted, userState);
        }
        
        private void OnCalibrationStartWithPrimaryConnectionOperationCompleted(object arg) {
            if ((this.CalibrationStartWithPrimaryConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalibrationStartWithPrimaryConnectionCompleted(this, new CalibrationStartWithPrimaryConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int CalibrationGetCurrentStatus(out ulong ulStatus, out ulong ulDigitalValue) {
            object[] results = this.Invoke("CalibrationGetCurrentStatus", new object[0]);
            ulStatus = ((ulong)(results[1]));
            ulDigitalValue = ((ulong)(results[2]));
            return ((int)(results[0]));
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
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
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataBaseGetNumberOfTransducers(out ulong ulValue) {
            object[] results = this.Invoke("DataBaseGetNumberOfTransducers", new object[0]);
            ulValue = ((ulong)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DataBaseGetNumberOfTransducersAsync() {
            this.DataBaseGetNumberOfTransducersAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataBaseGetTransducerType(ulong ulTransducerIndex, out ulong ulValue) {
            object[] results = this.Invoke("DataBaseGetTransducerType", new object[] {
                        ulTransducerIndex});
            ulValue = ((ulong)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DataBaseGetTransducerTypeAsync(ulong ulTransducerIndex) {
            this.DataBaseGetTransducerTypeAsync(ulTransducerIndex, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataBaseGetTransducerInformation(ulong ulTransducerIndex, out byte[] cName, out ulong ulCalibrate, out ulong ulType, out ulong ulFrequency, out ulong ulImpedance, out double dVeff, out double dSensitivity, out double dRange) {
            object[] results = this.Invoke("DataBaseGetTransducerInformation", new object[] {
                        ulTransducerIndex});
            cName = ((byte[])(results[1]));
            ulCalibrate = ((ulong)(results[2]));
            ulType = ((ulong)(results[3]));
            ulFrequency = ((ulong)(results[4]));
            ulImpedance = ((ulong)(results[5]));
            dVeff = ((double)(results[6]));
            dSensitivity = ((double)(results[7]));
            dRange = ((double)(results[8]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DataBaseGetTransducerInformationAsync(ulong ulTransducerIndex) {
            this.DataBaseGetTransducerInformationAsync(ulTransducerIndex, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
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
        
        /// <remarks/>
        public void DataBaseAddTransducerAsync(ulong ulTransducerIndex, string cName, ulong ulType, ulong ulFrequency, ulong ulImpedance, double dVeff, double dSensitivity, double dRange) {
            this.DataBaseAddTransducerAsync(ulTransducerIndex, cName, ulType, ulFrequency, ulImpedance, dVeff, dSensitivity, dRange, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataBaseDelTransducer(ulong ulTransducerIndex, out int syserrno) {
            object[] results = this.Invoke("DataBaseDelTransducer", new object[] {
                        ulTransducerIndex});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DataBaseDelTransducerAsync(ulong ulTransducerIndex) {
            this.DataBaseDelTransducerAsync(ulTransducerIndex, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse DataBaseSaveTransducers(out byte[] sArray) {
            object[] results = this.Invoke("DataBaseSaveTransducers", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataBaseSaveTransducersAsync() {
            this.DataBaseSaveTransducersAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetMixTransducerList([System.Xml.Serialization.SoapElementAttribute("ul-TransducerIndex")] ulong[] ulTransducerIndex, [System.Xml.Serialization.SoapElementAttribute("ul-ChannelIndex")] ulong[] ulChannelIndex, out int syserrno) {
            object[] results = this.Invoke("SetMixTransducerList", new object[] {
                        ulTransducerIndex,
                        ulChannelIndex});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetMixTransducerListAsync(ulong[] ulTransducerIndex, ulong[] ulChannelIndex) {
            this.SetMixTransducerListAsync(ulTransducerIndex, ulChannelIndex, null);
        }
        
        /// <remarks/>
        public void SetMixTransducerListAsync(ulong[] ulTransducerIndex, ulong[] ulChannelIndex, object userState) {
            if ((this.SetMixTransducerListOperationCompleted == null)) {
                this.SetMixTransducerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMixTransducerListOperationCompleted);
            }
            this.InvokeAsync("SetMixTransducerList", new object[] {
                        ulTransducerIndex,
                        ulChannelIndex}, this.SetMixTransducerListOperationCompleted, userState);
        }
        
        private void OnSetMixTransducerListOperationCompleted(object arg) {
            if ((this.SetMixTransducerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMixTransducerListCompleted(this, new SetMixTransducerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetNewMixList([System.Xml.Serialization.SoapElementAttribute("ul-TransducerIndex")] ulong[] ulTransducerIndex, [System.Xml.Serialization.SoapElementAttribute("ul-ChannelIndex")] ulong[] ulChannelIndex, out int syserrno) {
            object[] results = this.Invoke("SetNewMixList", new object[] {
                        ulTransducerIndex,
                        ulChannelIndex});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetNewMixListAsync(ulong[] ulTransducerIndex, ulong[] ulChannelIndex) {
            this.SetNewMixListAsync(ulTransducerIndex, ulChannelIndex, null);
        }
        
        /// <remarks/>
        public void SetNewMixListAsync(ulong[] ulTransducerIndex, ulong[] ulChannelIndex, object userState) {
            if ((this.SetNewMixListOperationCompleted == null)) {
                this.SetNewMixListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetNewMixListOperationCompleted);
            }
            this.InvokeAsync("SetNewMixList", new object[] {
                        ulTransducerIndex,
                        ulChannelIndex}, this.SetNewMixListOperationCompleted, userState);
        }
        
        private void OnSetNewMixListOperationCompleted(object arg) {
            if ((this.SetNewMixListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetNewMixListCompleted(this, new SetNewMixListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GetMixList([System.Xml.Serialization.SoapElementAttribute("ul-TransducerIndex")] out ulong[] ulTransducerIndex, [System.Xml.Serialization.SoapElementAttribute("ul-ChannelIndex")] out ulong[] ulChannelIndex) {
            object[] results = this.Invoke("GetMixList", new object[0]);
            ulTransducerIndex = ((ulong[])(results[1]));
            ulChannelIndex = ((ulong[])(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetMixListAsync() {
            this.GetMixListAsync(null);
        }
        
        /// <remarks/>
        public void GetMixListAsync(object userState) {
            if ((this.GetMixListOperationCompleted == null)) {
                this.GetMixListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMixListOperationCompleted);
            }
            this.InvokeAsync("GetMixList", new object[0], this.GetMixListOperationCompleted, userState);
        }
        
        private void OnGetMixListOperationCompleted(object arg) {
            if ((this.GetMixListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMixListCompleted(this, new GetMixListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MX370x.xsd", ResponseNamespace="http://tempuri.org/MX370x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetMixTransducerListEX([System.Xml.Serialization.SoapElementAttribute("ul-TransducerIndex")] ulong[] ulTransducerIndex, [System.Xml.Serialization.SoapElementAttribute("ul-ChannelIndex")] ulong[] ulChannelIndex, double[] dPosition, out int syserrno) {
            object[] results = this.Invoke("SetMixTransducerListEX", new object[] {
                        ulTransducerIndex,
                        ulChannelIndex,
                        dPosition});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetMixTransducerListEXAsync(ulong[] ulTransducerIndex, ulong[] ulChannelIndex, double[] dPosition) {
            this.SetMixTransducerListEXAsync(ulTransducerIndex, ulChannelIndex, dPosition, null);
        }
        
        /// <remarks/>
        public void SetMixTransducerListEXAsync(ulong[] ulTransducerIndex, ulong[] ulChannelIndex, double[] dPosition, object userState) {
            if ((this.SetMixTransducerListEXOperationCompleted == null)) {
                this.SetMixTransducerListEXOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMixTransducerListEXOperationCompleted);
            }
            this.InvokeAsync("SetMixTransducerListEX", new object[] {
                        ulTransducerIndex,
                        ulChannelIndex,
                        dPosition}, this.SetMixTransducerListEXOperationCompleted, userState);
        }
        
        private void OnSetMixTransducerListEXOperationCompleted(object arg) {
            if ((this.SetMixTransducerListEXCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMixTransducerListEXCompleted(this, new SetMixTransducerListEXCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}
