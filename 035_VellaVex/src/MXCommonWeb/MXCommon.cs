namespace VellaVex.MXCommon {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MXCommon", Namespace="http://tempuri.org/MXCommon.xsd")]
    public partial class MXCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetModuleTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHostnameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetHostnameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientConnectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StrerrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback RebootOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetAllIOFunctionalitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataserverRestartOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetLinksStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModuleTemperatureValueAndStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetModuleTemperatureWarningLevelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetHardwareTriggerFilterTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHardwareTriggerFilterTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHardwareTriggerStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomerKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SysToHardwareClockOperationCompleted;
        
        private System.Threading.SendOrPostCallback HardwareClockToSysOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAutoConfigurationFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAutoConfigurationFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartAutoConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitAndStartSynchroTimerOperationCompleted;
        
        private System.Threading.SendOrPostCallback StopAndReleaseSynchroTimerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigurationBackupFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyConfigurationBackupFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubSystemStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubsystemIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStateIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubsystemNameFromIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStateNameFromIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetToMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSynchronizationStatusOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public MXCommon() {
            this.Url = global::VellaVex.Properties.Settings.Default.MSXECommon_MXCommon_MXCommon;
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
        public event GetModuleTypeCompletedEventHandler GetModuleTypeCompleted;
        
        /// <remarks/>
        public event GetHostnameCompletedEventHandler GetHostnameCompleted;
        
        /// <remarks/>
        public event SetHostnameCompletedEventHandler SetHostnameCompleted;
        
        /// <remarks/>
        public event GetClientConnectionsCompletedEventHandler GetClientConnectionsCompleted;
        
        /// <remarks/>
        public event StrerrorCompletedEventHandler StrerrorCompleted;
        
        /// <remarks/>
        public event RebootCompletedEventHandler RebootCompleted;
        
        /// <remarks/>
        public event ResetAllIOFunctionalitiesCompletedEventHandler ResetAllIOFunctionalitiesCompleted;
        
        /// <remarks/>
        public event DataserverRestartCompletedEventHandler DataserverRestartCompleted;
        
        /// <remarks/>
        public event GetEthernetLinksStatesCompletedEventHandler GetEthernetLinksStatesCompleted;
        
        /// <remarks/>
        public event GetModuleTemperatureValueAndStatusCompletedEventHandler GetModuleTemperatureValueAndStatusCompleted;
        
        /// <remarks/>
        public event SetModuleTemperatureWarningLevelsCompletedEventHandler SetModuleTemperatureWarningLevelsCompleted;
        
        /// <remarks/>
        public event SetHardwareTriggerFilterTimeCompletedEventHandler SetHardwareTriggerFilterTimeCompleted;
        
        /// <remarks/>
        public event GetHardwareTriggerFilterTimeCompletedEventHandler GetHardwareTriggerFilterTimeCompleted;
        
        /// <remarks/>
        public event GetHardwareTriggerStateCompletedEventHandler GetHardwareTriggerStateCompleted;
        
        /// <remarks/>
        public event SetCustomerKeyCompletedEventHandler SetCustomerKeyCompleted;
        
        /// <remarks/>
        public event TestCustomerIDCompletedEventHandler TestCustomerIDCompleted;
        
        /// <remarks/>
        public event SetTimeCompletedEventHandler SetTimeCompleted;
        
        /// <remarks/>
        public event SysToHardwareClockCompletedEventHandler SysToHardwareClockCompleted;
        
        /// <remarks/>
        public event HardwareClockToSysCompletedEventHandler HardwareClockToSysCompleted;
        
        /// <remarks/>
        public event GetTimeCompletedEventHandler GetTimeCompleted;
        
        /// <remarks/>
        public event GetUpTimeCompletedEventHandler GetUpTimeCompleted;
        
        /// <remarks/>
        public event GetAutoConfigurationFileCompletedEventHandler GetAutoConfigurationFileCompleted;
        
        /// <remarks/>
        public event SetAutoConfigurationFileCompletedEventHandler SetAutoConfigurationFileCompleted;
        
        /// <remarks/>
        public event StartAutoConfigurationCompletedEventHandler StartAutoConfigurationCompleted;
        
        /// <remarks/>
        public event InitAndStartSynchroTimerCompletedEventHandler InitAndStartSynchroTimerCompleted;
        
        /// <remarks/>
        public event StopAndReleaseSynchroTimerCompletedEventHandler StopAndReleaseSynchroTimerCompleted;
        
        /// <remarks/>
        public event GetConfigurationBackupFileCompletedEventHandler GetConfigurationBackupFileCompleted;
        
        /// <remarks/>
        public event ApplyConfigurationBackupFileCompletedEventHandler ApplyConfigurationBackupFileCompleted;
        
        /// <remarks/>
        public event ChangePasswordCompletedEventHandler ChangePasswordCompleted;
        
        /// <remarks/>
        public event GetSubSystemStateCompletedEventHandler GetSubSystemStateCompleted;
        
        /// <remarks/>
        public event GetSubsystemIDFromNameCompletedEventHandler GetSubsystemIDFromNameCompleted;
        
        /// <remarks/>
        public event GetStateIDFromNameCompletedEventHandler GetStateIDFromNameCompleted;
        
        /// <remarks/>
        public event GetSubsystemNameFromIDCompletedEventHandler GetSubsystemNameFromIDCompleted;
        
        /// <remarks/>
        public event GetStateNameFromIDCompletedEventHandler GetStateNameFromIDCompleted;
        
        /// <remarks/>
        public event GetOptionInformationCompletedEventHandler GetOptionInformationCompleted;
        
        /// <remarks/>
        public event SetToMasterCompletedEventHandler SetToMasterCompleted;
        
        /// <remarks/>
        public event GetSynchronizationStatusCompletedEventHandler GetSynchronizationStatusCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetModuleType(out byte[] sArray) {
            object[] results = this.Invoke("GetModuleType", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetModuleTypeAsync() {
            this.GetModuleTypeAsync(null);
        }
        
        /// <remarks/>
        public void GetModuleTypeAsync(object userState) {
            if ((this.GetModuleTypeOperationCompleted == null)) {
                this.GetModuleTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModuleTypeOperationCompleted);
            }
            this.InvokeAsync("GetModuleType", new object[0], this.GetModuleTypeOperationCompleted, userState);
        }
        
        private void OnGetModuleTypeOperationCompleted(object arg) {
            if ((this.GetModuleTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModuleTypeCompleted(this, new GetModuleTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetHostname(out byte[] sArray) {
            object[] results = this.Invoke("GetHostname", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetHostnameAsync() {
            this.GetHostnameAsync(null);
        }
        
        /// <remarks/>
        public void GetHostnameAsync(object userState) {
            if ((this.GetHostnameOperationCompleted == null)) {
                this.GetHostnameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHostnameOperationCompleted);
            }
            this.InvokeAsync("GetHostname", new object[0], this.GetHostnameOperationCompleted, userState);
        }
        
        private void OnGetHostnameOperationCompleted(object arg) {
            if ((this.GetHostnameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHostnameCompleted(this, new GetHostnameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetHostname([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] bHostname, out int syserrno) {
            object[] results = this.Invoke("SetHostname", new object[] {
                        bHostname});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetHostnameAsync(byte[] bHostname) {
            this.SetHostnameAsync(bHostname, null);
        }
        
        /// <remarks/>
        public void SetHostnameAsync(byte[] bHostname, object userState) {
            if ((this.SetHostnameOperationCompleted == null)) {
                this.SetHostnameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHostnameOperationCompleted);
            }
            this.InvokeAsync("SetHostname", new object[] {
                        bHostname}, this.SetHostnameOperationCompleted, userState);
        }
        
        private void OnSetHostnameOperationCompleted(object arg) {
            if ((this.SetHostnameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHostnameCompleted(this, new SetHostnameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetClientConnections(out byte[] sArray) {
            object[] results = this.Invoke("GetClientConnections", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientConnectionsAsync() {
            this.GetClientConnectionsAsync(null);
        }
        
        /// <remarks/>
        public void GetClientConnectionsAsync(object userState) {
            if ((this.GetClientConnectionsOperationCompleted == null)) {
                this.GetClientConnectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientConnectionsOperationCompleted);
            }
            this.InvokeAsync("GetClientConnections", new object[0], this.GetClientConnectionsOperationCompleted, userState);
        }
        
        private void OnGetClientConnectionsOperationCompleted(object arg) {
            if ((this.GetClientConnectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientConnectionsCompleted(this, new GetClientConnectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse Strerror(int errnum, out byte[] sArray) {
            object[] results = this.Invoke("Strerror", new object[] {
                        errnum});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void StrerrorAsync(int errnum) {
            this.StrerrorAsync(errnum, null);
        }
        
        /// <remarks/>
        public void StrerrorAsync(int errnum, object userState) {
            if ((this.StrerrorOperationCompleted == null)) {
                this.StrerrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStrerrorOperationCompleted);
            }
            this.InvokeAsync("Strerror", new object[] {
                        errnum}, this.StrerrorOperationCompleted, userState);
        }
        
        private void OnStrerrorOperationCompleted(object arg) {
            if ((this.StrerrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StrerrorCompleted(this, new StrerrorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int Reboot(out int syserrno) {
            object[] results = this.Invoke("Reboot", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RebootAsync() {
            this.RebootAsync(null);
        }
        
        /// <remarks/>
        public void RebootAsync(object userState) {
            if ((this.RebootOperationCompleted == null)) {
                this.RebootOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRebootOperationCompleted);
            }
            this.InvokeAsync("Reboot", new object[0], this.RebootOperationCompleted, userState);
        }
        
        private void OnRebootOperationCompleted(object arg) {
            if ((this.RebootCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RebootCompleted(this, new RebootCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ResetAllIOFunctionalities(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("ResetAllIOFunctionalities", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ResetAllIOFunctionalitiesAsync(ulong ulOption) {
            this.ResetAllIOFunctionalitiesAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void ResetAllIOFunctionalitiesAsync(ulong ulOption, object userState) {
            if ((this.ResetAllIOFunctionalitiesOperationCompleted == null)) {
                this.ResetAllIOFunctionalitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetAllIOFunctionalitiesOperationCompleted);
            }
            this.InvokeAsync("ResetAllIOFunctionalities", new object[] {
                        ulOption}, this.ResetAllIOFunctionalitiesOperationCompleted, userState);
        }
        
        private void OnResetAllIOFunctionalitiesOperationCompleted(object arg) {
            if ((this.ResetAllIOFunctionalitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetAllIOFunctionalitiesCompleted(this, new ResetAllIOFunctionalitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int DataserverRestart(ulong ulAction, ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("DataserverRestart", new object[] {
                        ulAction,
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DataserverRestartAsync(ulong ulAction, ulong ulOption) {
            this.DataserverRestartAsync(ulAction, ulOption, null);
        }
        
        /// <remarks/>
        public void DataserverRestartAsync(ulong ulAction, ulong ulOption, object userState) {
            if ((this.DataserverRestartOperationCompleted == null)) {
                this.DataserverRestartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataserverRestartOperationCompleted);
            }
            this.InvokeAsync("DataserverRestart", new object[] {
                        ulAction,
                        ulOption}, this.DataserverRestartOperationCompleted, userState);
        }
        
        private void OnDataserverRestartOperationCompleted(object arg) {
            if ((this.DataserverRestartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DataserverRestartCompleted(this, new DataserverRestartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetEthernetLinksStates(out sGetEthernetLinksStatesPort sPort0, out sGetEthernetLinksStatesPort sPort1) {
            object[] results = this.Invoke("GetEthernetLinksStates", new object[0]);
            sPort0 = ((sGetEthernetLinksStatesPort)(results[1]));
            sPort1 = ((sGetEthernetLinksStatesPort)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetLinksStatesAsync() {
            this.GetEthernetLinksStatesAsync(null);
        }
        
        /// <remarks/>
        public void GetEthernetLinksStatesAsync(object userState) {
            if ((this.GetEthernetLinksStatesOperationCompleted == null)) {
                this.GetEthernetLinksStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetLinksStatesOperationCompleted);
            }
            this.InvokeAsync("GetEthernetLinksStates", new object[0], this.GetEthernetLinksStatesOperationCompleted, userState);
        }
        
        private void OnGetEthernetLinksStatesOperationCompleted(object arg) {
            if ((this.GetEthernetLinksStatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetLinksStatesCompleted(this, new GetEthernetLinksStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetModuleTemperatureValueAndStatus(ulong ulOption, out double dTemperatureValue, out ulong ulTemperatureStatus, out ulong ulInfo) {
            object[] results = this.Invoke("GetModuleTemperatureValueAndStatus", new object[] {
                        ulOption});
            dTemperatureValue = ((double)(results[1]));
            ulTemperatureStatus = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetModuleTemperatureValueAndStatusAsync(ulong ulOption) {
            this.GetModuleTemperatureValueAndStatusAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void GetModuleTemperatureValueAndStatusAsync(ulong ulOption, object userState) {
            if ((this.GetModuleTemperatureValueAndStatusOperationCompleted == null)) {
                this.GetModuleTemperatureValueAndStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModuleTemperatureValueAndStatusOperationCompleted);
            }
            this.InvokeAsync("GetModuleTemperatureValueAndStatus", new object[] {
                        ulOption}, this.GetModuleTemperatureValueAndStatusOperationCompleted, userState);
        }
        
        private void OnGetModuleTemperatureValueAndStatusOperationCompleted(object arg) {
            if ((this.GetModuleTemperatureValueAndStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModuleTemperatureValueAndStatusCompleted(this, new GetModuleTemperatureValueAndStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetModuleTemperatureWarningLevels(double dMinimalWarningLevel, double dMaximalWarningLevel, ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("SetModuleTemperatureWarningLevels", new object[] {
                        dMinimalWarningLevel,
                        dMaximalWarningLevel,
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetModuleTemperatureWarningLevelsAsync(double dMinimalWarningLevel, double dMaximalWarningLevel, ulong ulOption) {
            this.SetModuleTemperatureWarningLevelsAsync(dMinimalWarningLevel, dMaximalWarningLevel, ulOption, null);
        }
        
        /// <remarks/>
        public void SetModuleTemperatureWarningLevelsAsync(double dMinimalWarningLevel, double dMaximalWarningLevel, ulong ulOption, object userState) {
            if ((this.SetModuleTemperatureWarningLevelsOperationCompleted == null)) {
                this.SetModuleTemperatureWarningLevelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetModuleTemperatureWarningLevelsOperationCompleted);
            }
            this.InvokeAsync("SetModuleTemperatureWarningLevels", new object[] {
                        dMinimalWarningLevel,
                        dMaximalWarningLevel,
                        ulOption}, this.SetModuleTemperatureWarningLevelsOperationCompleted, userState);
        }
        
        private void OnSetModuleTemperatureWarningLevelsOperationCompleted(object arg) {
            if ((this.SetModuleTemperatureWarningLevelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetModuleTemperatureWarningLevelsCompleted(this, new SetModuleTemperatureWarningLevelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetHardwareTriggerFilterTime(ulong ulFilterTime, ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("SetHardwareTriggerFilterTime", new object[] {
                        ulFilterTime,
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetHardwareTriggerFilterTimeAsync(ulong ulFilterTime, ulong ulOption) {
            this.SetHardwareTriggerFilterTimeAsync(ulFilterTime, ulOption, null);
        }
        
        /// <remarks/>
        public void SetHardwareTriggerFilterTimeAsync(ulong ulFilterTime, ulong ulOption, object userState) {
            if ((this.SetHardwareTriggerFilterTimeOperationCompleted == null)) {
                this.SetHardwareTriggerFilterTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHardwareTriggerFilterTimeOperationCompleted);
            }
            this.InvokeAsync("SetHardwareTriggerFilterTime", new object[] {
                        ulFilterTime,
                        ulOption}, this.SetHardwareTriggerFilterTimeOperationCompleted, userState);
        }
        
        private void OnSetHardwareTriggerFilterTimeOperationCompleted(object arg) {
            if ((this.SetHardwareTriggerFilterTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHardwareTriggerFilterTimeCompleted(this, new SetHardwareTriggerFilterTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetHardwareTriggerFilterTime(ulong ulOption, out ulong ulFilterTime, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.Invoke("GetHardwareTriggerFilterTime", new object[] {
                        ulOption});
            ulFilterTime = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetHardwareTriggerFilterTimeAsync(ulong ulOption) {
            this.GetHardwareTriggerFilterTimeAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void GetHardwareTriggerFilterTimeAsync(ulong ulOption, object userState) {
            if ((this.GetHardwareTriggerFilterTimeOperationCompleted == null)) {
                this.GetHardwareTriggerFilterTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHardwareTriggerFilterTimeOperationCompleted);
            }
            this.InvokeAsync("GetHardwareTriggerFilterTime", new object[] {
                        ulOption}, this.GetHardwareTriggerFilterTimeOperationCompleted, userState);
        }
        
        private void OnGetHardwareTriggerFilterTimeOperationCompleted(object arg) {
            if ((this.GetHardwareTriggerFilterTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHardwareTriggerFilterTimeCompleted(this, new GetHardwareTriggerFilterTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetHardwareTriggerState(ulong ulOption, out ulong ulState, out ulong ulInfo01, out ulong ulInfo02) {
            object[] results = this.Invoke("GetHardwareTriggerState", new object[] {
                        ulOption});
            ulState = ((ulong)(results[1]));
            ulInfo01 = ((ulong)(results[2]));
            ulInfo02 = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetHardwareTriggerStateAsync(ulong ulOption) {
            this.GetHardwareTriggerStateAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void GetHardwareTriggerStateAsync(ulong ulOption, object userState) {
            if ((this.GetHardwareTriggerStateOperationCompleted == null)) {
                this.GetHardwareTriggerStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHardwareTriggerStateOperationCompleted);
            }
            this.InvokeAsync("GetHardwareTriggerState", new object[] {
                        ulOption}, this.GetHardwareTriggerStateOperationCompleted, userState);
        }
        
        private void OnGetHardwareTriggerStateOperationCompleted(object arg) {
            if ((this.GetHardwareTriggerStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHardwareTriggerStateCompleted(this, new GetHardwareTriggerStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetCustomerKey([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] bKey, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] bPublicKey, out int syserrno) {
            object[] results = this.Invoke("SetCustomerKey", new object[] {
                        bKey,
                        bPublicKey});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomerKeyAsync(byte[] bKey, byte[] bPublicKey) {
            this.SetCustomerKeyAsync(bKey, bPublicKey, null);
        }
        
        /// <remarks/>
        public void SetCustomerKeyAsync(byte[] bKey, byte[] bPublicKey, object userState) {
            if ((this.SetCustomerKeyOperationCompleted == null)) {
                this.SetCustomerKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomerKeyOperationCompleted);
            }
            this.InvokeAsync("SetCustomerKey", new object[] {
                        bKey,
                        bPublicKey}, this.SetCustomerKeyOperationCompleted, userState);
        }
        
        private void OnSetCustomerKeyOperationCompleted(object arg) {
            if ((this.SetCustomerKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomerKeyCompleted(this, new SetCustomerKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse TestCustomerID(out byte[] bValueArray, out byte[] bCryptedValueArray) {
            object[] results = this.Invoke("TestCustomerID", new object[0]);
            bValueArray = ((byte[])(results[1]));
            bCryptedValueArray = ((byte[])(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TestCustomerIDAsync() {
            this.TestCustomerIDAsync(null);
        }
        
        /// <remarks/>
        public void TestCustomerIDAsync(object userState) {
            if ((this.TestCustomerIDOperationCompleted == null)) {
                this.TestCustomerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCustomerIDOperationCompleted);
            }
            this.InvokeAsync("TestCustomerID", new object[0], this.TestCustomerIDOperationCompleted, userState);
        }
        
        private void OnTestCustomerIDOperationCompleted(object arg) {
            if ((this.TestCustomerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCustomerIDCompleted(this, new TestCustomerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetTime(ulong ulLowTime, ulong ulHighTime, out int syserrno) {
            object[] results = this.Invoke("SetTime", new object[] {
                        ulLowTime,
                        ulHighTime});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetTimeAsync(ulong ulLowTime, ulong ulHighTime) {
            this.SetTimeAsync(ulLowTime, ulHighTime, null);
        }
        
        /// <remarks/>
        public void SetTimeAsync(ulong ulLowTime, ulong ulHighTime, object userState) {
            if ((this.SetTimeOperationCompleted == null)) {
                this.SetTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTimeOperationCompleted);
            }
            this.InvokeAsync("SetTime", new object[] {
                        ulLowTime,
                        ulHighTime}, this.SetTimeOperationCompleted, userState);
        }
        
        private void OnSetTimeOperationCompleted(object arg) {
            if ((this.SetTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTimeCompleted(this, new SetTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SysToHardwareClock(out int syserrno) {
            object[] results = this.Invoke("SysToHardwareClock", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SysToHardwareClockAsync() {
            this.SysToHardwareClockAsync(null);
        }
        
        /// <remarks/>
        public void SysToHardwareClockAsync(object userState) {
            if ((this.SysToHardwareClockOperationCompleted == null)) {
                this.SysToHardwareClockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSysToHardwareClockOperationCompleted);
            }
            this.InvokeAsync("SysToHardwareClock", new object[0], this.SysToHardwareClockOperationCompleted, userState);
        }
        
        private void OnSysToHardwareClockOperationCompleted(object arg) {
            if ((this.SysToHardwareClockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SysToHardwareClockCompleted(this, new SysToHardwareClockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int HardwareClockToSys(out int syserrno) {
            object[] results = this.Invoke("HardwareClockToSys", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void HardwareClockToSysAsync() {
            this.HardwareClockToSysAsync(null);
        }
        
        /// <remarks/>
        public void HardwareClockToSysAsync(object userState) {
            if ((this.HardwareClockToSysOperationCompleted == null)) {
                this.HardwareClockToSysOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHardwareClockToSysOperationCompleted);
            }
            this.InvokeAsync("HardwareClockToSys", new object[0], this.HardwareClockToSysOperationCompleted, userState);
        }
        
        private void OnHardwareClockToSysOperationCompleted(object arg) {
            if ((this.HardwareClockToSysCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HardwareClockToSysCompleted(this, new HardwareClockToSysCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetTime(out ulong ulLowTime, out ulong ulHighTime) {
            object[] results = this.Invoke("GetTime", new object[0]);
            ulLowTime = ((ulong)(results[1]));
            ulHighTime = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetTimeAsync() {
            this.GetTimeAsync(null);
        }
        
        /// <remarks/>
        public void GetTimeAsync(object userState) {
            if ((this.GetTimeOperationCompleted == null)) {
                this.GetTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTimeOperationCompleted);
            }
            this.InvokeAsync("GetTime", new object[0], this.GetTimeOperationCompleted, userState);
        }
        
        private void OnGetTimeOperationCompleted(object arg) {
            if ((this.GetTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTimeCompleted(this, new GetTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetUpTime(out ulong ulUpTime) {
            object[] results = this.Invoke("GetUpTime", new object[0]);
            ulUpTime = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpTimeAsync() {
            this.GetUpTimeAsync(null);
        }
        
        /// <remarks/>
        public void GetUpTimeAsync(object userState) {
            if ((this.GetUpTimeOperationCompleted == null)) {
                this.GetUpTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpTimeOperationCompleted);
            }
            this.InvokeAsync("GetUpTime", new object[0], this.GetUpTimeOperationCompleted, userState);
        }
        
        private void OnGetUpTimeOperationCompleted(object arg) {
            if ((this.GetUpTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpTimeCompleted(this, new GetUpTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetAutoConfigurationFile(out byte[] bArray, out ulong ulEOF) {
            object[] results = this.Invoke("GetAutoConfigurationFile", new object[0]);
            bArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetAutoConfigurationFileAsync() {
            this.GetAutoConfigurationFileAsync(null);
        }
        
        /// <remarks/>
        public void GetAutoConfigurationFileAsync(object userState) {
            if ((this.GetAutoConfigurationFileOperationCompleted == null)) {
                this.GetAutoConfigurationFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAutoConfigurationFileOperationCompleted);
            }
            this.InvokeAsync("GetAutoConfigurationFile", new object[0], this.GetAutoConfigurationFileOperationCompleted, userState);
        }
        
        private void OnGetAutoConfigurationFileOperationCompleted(object arg) {
            if ((this.GetAutoConfigurationFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAutoConfigurationFileCompleted(this, new GetAutoConfigurationFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetAutoConfigurationFile([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] ByteArrayInput, ulong ulEOF, out int syserrno) {
            object[] results = this.Invoke("SetAutoConfigurationFile", new object[] {
                        ByteArrayInput,
                        ulEOF});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetAutoConfigurationFileAsync(byte[] ByteArrayInput, ulong ulEOF) {
            this.SetAutoConfigurationFileAsync(ByteArrayInput, ulEOF, null);
        }
        
        /// <remarks/>
        public void SetAutoConfigurationFileAsync(byte[] ByteArrayInput, ulong ulEOF, object userState) {
            if ((this.SetAutoConfigurationFileOperationCompleted == null)) {
                this.SetAutoConfigurationFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetAutoConfigurationFileOperationCompleted);
            }
            this.InvokeAsync("SetAutoConfigurationFile", new object[] {
                        ByteArrayInput,
                        ulEOF}, this.SetAutoConfigurationFileOperationCompleted, userState);
        }
        
        private void OnSetAutoConfigurationFileOperationCompleted(object arg) {
            if ((this.SetAutoConfigurationFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetAutoConfigurationFileCompleted(this, new SetAutoConfigurationFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse StartAutoConfiguration(out byte[] sArray) {
            object[] results = this.Invoke("StartAutoConfiguration", new object[0]);
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void StartAutoConfigurationAsync() {
            this.StartAutoConfigurationAsync(null);
        }
        
        /// <remarks/>
        public void StartAutoConfigurationAsync(object userState) {
            if ((this.StartAutoConfigurationOperationCompleted == null)) {
                this.StartAutoConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartAutoConfigurationOperationCompleted);
            }
            this.InvokeAsync("StartAutoConfiguration", new object[0], this.StartAutoConfigurationOperationCompleted, userState);
        }
        
        private void OnStartAutoConfigurationOperationCompleted(object arg) {
            if ((this.StartAutoConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartAutoConfigurationCompleted(this, new StartAutoConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int InitAndStartSynchroTimer(ulong ulTimeBase, ulong ulReloadValue, ulong ulNbrOfCycle, ulong ulGenerateTriggerMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, out int syserrno) {
            object[] results = this.Invoke("InitAndStartSynchroTimer", new object[] {
                        ulTimeBase,
                        ulReloadValue,
                        ulNbrOfCycle,
                        ulGenerateTriggerMode,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InitAndStartSynchroTimerAsync(ulong ulTimeBase, ulong ulReloadValue, ulong ulNbrOfCycle, ulong ulGenerateTriggerMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04) {
            this.InitAndStartSynchroTimerAsync(ulTimeBase, ulReloadValue, ulNbrOfCycle, ulGenerateTriggerMode, ulOption01, ulOption02, ulOption03, ulOption04, null);
        }
        
        /// <remarks/>
        public void InitAndStartSynchroTimerAsync(ulong ulTimeBase, ulong ulReloadValue, ulong ulNbrOfCycle, ulong ulGenerateTriggerMode, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, object userState) {
            if ((this.InitAndStartSynchroTimerOperationCompleted == null)) {
                this.InitAndStartSynchroTimerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitAndStartSynchroTimerOperationCompleted);
            }
            this.InvokeAsync("InitAndStartSynchroTimer", new object[] {
                        ulTimeBase,
                        ulReloadValue,
                        ulNbrOfCycle,
                        ulGenerateTriggerMode,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04}, this.InitAndStartSynchroTimerOperationCompleted, userState);
        }
        
        private void OnInitAndStartSynchroTimerOperationCompleted(object arg) {
            if ((this.InitAndStartSynchroTimerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitAndStartSynchroTimerCompleted(this, new InitAndStartSynchroTimerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int StopAndReleaseSynchroTimer(ulong ulOption01, out int syserrno) {
            object[] results = this.Invoke("StopAndReleaseSynchroTimer", new object[] {
                        ulOption01});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void StopAndReleaseSynchroTimerAsync(ulong ulOption01) {
            this.StopAndReleaseSynchroTimerAsync(ulOption01, null);
        }
        
        /// <remarks/>
        public void StopAndReleaseSynchroTimerAsync(ulong ulOption01, object userState) {
            if ((this.StopAndReleaseSynchroTimerOperationCompleted == null)) {
                this.StopAndReleaseSynchroTimerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopAndReleaseSynchroTimerOperationCompleted);
            }
            this.InvokeAsync("StopAndReleaseSynchroTimer", new object[] {
                        ulOption01}, this.StopAndReleaseSynchroTimerOperationCompleted, userState);
        }
        
        private void OnStopAndReleaseSynchroTimerOperationCompleted(object arg) {
            if ((this.StopAndReleaseSynchroTimerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopAndReleaseSynchroTimerCompleted(this, new StopAndReleaseSynchroTimerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetConfigurationBackupFile(out byte[] sArray, out ulong ulEOF) {
            object[] results = this.Invoke("GetConfigurationBackupFile", new object[0]);
            sArray = ((byte[])(results[1]));
            ulEOF = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfigurationBackupFileAsync() {
            this.GetConfigurationBackupFileAsync(null);
        }
        
        /// <remarks/>
        public void GetConfigurationBackupFileAsync(object userState) {
            if ((this.GetConfigurationBackupFileOperationCompleted == null)) {
                this.GetConfigurationBackupFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigurationBackupFileOperationCompleted);
            }
            this.InvokeAsync("GetConfigurationBackupFile", new object[0], this.GetConfigurationBackupFileOperationCompleted, userState);
        }
        
        private void OnGetConfigurationBackupFileOperationCompleted(object arg) {
            if ((this.GetConfigurationBackupFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigurationBackupFileCompleted(this, new GetConfigurationBackupFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ApplyConfigurationBackupFile([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] ByteArrayInput, ulong ulEOF, out int syserrno) {
            object[] results = this.Invoke("ApplyConfigurationBackupFile", new object[] {
                        ByteArrayInput,
                        ulEOF});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ApplyConfigurationBackupFileAsync(byte[] ByteArrayInput, ulong ulEOF) {
            this.ApplyConfigurationBackupFileAsync(ByteArrayInput, ulEOF, null);
        }
        
        /// <remarks/>
        public void ApplyConfigurationBackupFileAsync(byte[] ByteArrayInput, ulong ulEOF, object userState) {
            if ((this.ApplyConfigurationBackupFileOperationCompleted == null)) {
                this.ApplyConfigurationBackupFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApplyConfigurationBackupFileOperationCompleted);
            }
            this.InvokeAsync("ApplyConfigurationBackupFile", new object[] {
                        ByteArrayInput,
                        ulEOF}, this.ApplyConfigurationBackupFileOperationCompleted, userState);
        }
        
        private void OnApplyConfigurationBackupFileOperationCompleted(object arg) {
            if ((this.ApplyConfigurationBackupFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApplyConfigurationBackupFileCompleted(this, new ApplyConfigurationBackupFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int ChangePassword([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] PreviousUser, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] PreviousPassword, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] NewUser, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] NewPassword, out int syserrno) {
            object[] results = this.Invoke("ChangePassword", new object[] {
                        PreviousUser,
                        PreviousPassword,
                        NewUser,
                        NewPassword});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(byte[] PreviousUser, byte[] PreviousPassword, byte[] NewUser, byte[] NewPassword) {
            this.ChangePasswordAsync(PreviousUser, PreviousPassword, NewUser, NewPassword, null);
        }
        
        /// <remarks/>
        public void ChangePasswordAsync(byte[] PreviousUser, byte[] PreviousPassword, byte[] NewUser, byte[] NewPassword, object userState) {
            if ((this.ChangePasswordOperationCompleted == null)) {
                this.ChangePasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePasswordOperationCompleted);
            }
            this.InvokeAsync("ChangePassword", new object[] {
                        PreviousUser,
                        PreviousPassword,
                        NewUser,
                        NewPassword}, this.ChangePasswordOperationCompleted, userState);
        }
        
        private void OnChangePasswordOperationCompleted(object arg) {
            if ((this.ChangePasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSubSystemState(ulong SubsystemID, out ulong ulValue) {
            object[] results = this.Invoke("GetSubSystemState", new object[] {
                        SubsystemID});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetSubSystemStateAsync(ulong SubsystemID) {
            this.GetSubSystemStateAsync(SubsystemID, null);
        }
        
        /// <remarks/>
        public void GetSubSystemStateAsync(ulong SubsystemID, object userState) {
            if ((this.GetSubSystemStateOperationCompleted == null)) {
                this.GetSubSystemStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubSystemStateOperationCompleted);
            }
            this.InvokeAsync("GetSubSystemState", new object[] {
                        SubsystemID}, this.GetSubSystemStateOperationCompleted, userState);
        }
        
        private void OnGetSubSystemStateOperationCompleted(object arg) {
            if ((this.GetSubSystemStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubSystemStateCompleted(this, new GetSubSystemStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSubsystemIDFromName([System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] SubsystemName, out ulong ulValue) {
            object[] results = this.Invoke("GetSubsystemIDFromName", new object[] {
                        SubsystemName});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetSubsystemIDFromNameAsync(byte[] SubsystemName) {
            this.GetSubsystemIDFromNameAsync(SubsystemName, null);
        }
        
        /// <remarks/>
        public void GetSubsystemIDFromNameAsync(byte[] SubsystemName, object userState) {
            if ((this.GetSubsystemIDFromNameOperationCompleted == null)) {
                this.GetSubsystemIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubsystemIDFromNameOperationCompleted);
            }
            this.InvokeAsync("GetSubsystemIDFromName", new object[] {
                        SubsystemName}, this.GetSubsystemIDFromNameOperationCompleted, userState);
        }
        
        private void OnGetSubsystemIDFromNameOperationCompleted(object arg) {
            if ((this.GetSubsystemIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubsystemIDFromNameCompleted(this, new GetSubsystemIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetStateIDFromName(ulong SubsystemID, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] StateName, out ulong ulValue) {
            object[] results = this.Invoke("GetStateIDFromName", new object[] {
                        SubsystemID,
                        StateName});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetStateIDFromNameAsync(ulong SubsystemID, byte[] StateName) {
            this.GetStateIDFromNameAsync(SubsystemID, StateName, null);
        }
        
        /// <remarks/>
        public void GetStateIDFromNameAsync(ulong SubsystemID, byte[] StateName, object userState) {
            if ((this.GetStateIDFromNameOperationCompleted == null)) {
                this.GetStateIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStateIDFromNameOperationCompleted);
            }
            this.InvokeAsync("GetStateIDFromName", new object[] {
                        SubsystemID,
                        StateName}, this.GetStateIDFromNameOperationCompleted, userState);
        }
        
        private void OnGetStateIDFromNameOperationCompleted(object arg) {
            if ((this.GetStateIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStateIDFromNameCompleted(this, new GetStateIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSubsystemNameFromID(ulong SubsystemID, out byte[] sArray) {
            object[] results = this.Invoke("GetSubsystemNameFromID", new object[] {
                        SubsystemID});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetSubsystemNameFromIDAsync(ulong SubsystemID) {
            this.GetSubsystemNameFromIDAsync(SubsystemID, null);
        }
        
        /// <remarks/>
        public void GetSubsystemNameFromIDAsync(ulong SubsystemID, object userState) {
            if ((this.GetSubsystemNameFromIDOperationCompleted == null)) {
                this.GetSubsystemNameFromIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubsystemNameFromIDOperationCompleted);
            }
            this.InvokeAsync("GetSubsystemNameFromID", new object[] {
                        SubsystemID}, this.GetSubsystemNameFromIDOperationCompleted, userState);
        }
        
        private void OnGetSubsystemNameFromIDOperationCompleted(object arg) {
            if ((this.GetSubsystemNameFromIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubsystemNameFromIDCompleted(this, new GetSubsystemNameFromIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetStateNameFromID(ulong SubsystemID, ulong StateID, out byte[] sArray) {
            object[] results = this.Invoke("GetStateNameFromID", new object[] {
                        SubsystemID,
                        StateID});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetStateNameFromIDAsync(ulong SubsystemID, ulong StateID) {
            this.GetStateNameFromIDAsync(SubsystemID, StateID, null);
        }
        
        /// <remarks/>
        public void GetStateNameFromIDAsync(ulong SubsystemID, ulong StateID, object userState) {
            if ((this.GetStateNameFromIDOperationCompleted == null)) {
                this.GetStateNameFromIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStateNameFromIDOperationCompleted);
            }
            this.InvokeAsync("GetStateNameFromID", new object[] {
                        SubsystemID,
                        StateID}, this.GetStateNameFromIDOperationCompleted, userState);
        }
        
        private void OnGetStateNameFromIDOperationCompleted(object arg) {
            if ((this.GetStateNameFromIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStateNameFromIDCompleted(this, new GetStateNameFromIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetOptionInformation(ulong ulOption01, ulong ulOption02, out byte[] sArray) {
            object[] results = this.Invoke("GetOptionInformation", new object[] {
                        ulOption01,
                        ulOption02});
            sArray = ((byte[])(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetOptionInformationAsync(ulong ulOption01, ulong ulOption02) {
            this.GetOptionInformationAsync(ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GetOptionInformationAsync(ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GetOptionInformationOperationCompleted == null)) {
                this.GetOptionInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionInformationOperationCompleted);
            }
            this.InvokeAsync("GetOptionInformation", new object[] {
                        ulOption01,
                        ulOption02}, this.GetOptionInformationOperationCompleted, userState);
        }
        
        private void OnGetOptionInformationOperationCompleted(object arg) {
            if ((this.GetOptionInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOptionInformationCompleted(this, new GetOptionInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SetToMaster(ulong ulState, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("SetToMaster", new object[] {
                        ulState,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetToMasterAsync(ulong ulState, ulong ulOption01, ulong ulOption02) {
            this.SetToMasterAsync(ulState, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void SetToMasterAsync(ulong ulState, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.SetToMasterOperationCompleted == null)) {
                this.SetToMasterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetToMasterOperationCompleted);
            }
            this.InvokeAsync("SetToMaster", new object[] {
                        ulState,
                        ulOption01,
                        ulOption02}, this.SetToMasterOperationCompleted, userState);
        }
        
        private void OnSetToMasterOperationCompleted(object arg) {
            if ((this.SetToMasterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetToMasterCompleted(this, new SetToMasterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MXCommon.xsd", ResponseNamespace="http://tempuri.org/MXCommon.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GetSynchronizationStatus(ulong ulOption01, ulong ulOption02, out ulong ulValue) {
            object[] results = this.Invoke("GetSynchronizationStatus", new object[] {
                        ulOption01,
                        ulOption02});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GetSynchronizationStatusAsync(ulong ulOption01, ulong ulOption02) {
            this.GetSynchronizationStatusAsync(ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GetSynchronizationStatusAsync(ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GetSynchronizationStatusOperationCompleted == null)) {
                this.GetSynchronizationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSynchronizationStatusOperationCompleted);
            }
            this.InvokeAsync("GetSynchronizationStatus", new object[] {
                        ulOption01,
                        ulOption02}, this.GetSynchronizationStatusOperationCompleted, userState);
        }
        
        private void OnGetSynchronizationStatusOperationCompleted(object arg) {
            if ((this.GetSynchronizationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSynchronizationStatusCompleted(this, new GetSynchronizationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
