namespace MisaDex.MisaDexService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseData", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    [System.SerializableAttribute()]
    internal class LicenseData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApiKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegistrationNumberField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string AccountNumber {
            get {
                return this.AccountNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNumberField, value) != true)) {
                    this.AccountNumberField = value;
                    this.RaisePropertyChanged("AccountNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ApiKey {
            get {
                return this.ApiKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.ApiKeyField, value) != true)) {
                    this.ApiKeyField = value;
                    this.RaisePropertyChanged("ApiKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string RegistrationNumber {
            get {
                return this.RegistrationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistrationNumberField, value) != true)) {
                    this.RegistrationNumberField = value;
                    this.RaisePropertyChanged("RegistrationNumber");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractFile", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    [System.SerializableAttribute()]
    internal class ContractFile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContractNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] FileBytesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MisaDex.MisaDexService.ValidInsurer InsurerField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ContractNumber {
            get {
                return this.ContractNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractNumberField, value) != true)) {
                    this.ContractNumberField = value;
                    this.RaisePropertyChanged("ContractNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal byte[] FileBytes {
            get {
                return this.FileBytesField;
            }
            set {
                if ((object.ReferenceEquals(this.FileBytesField, value) != true)) {
                    this.FileBytesField = value;
                    this.RaisePropertyChanged("FileBytes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal MisaDex.MisaDexService.ValidInsurer Insurer {
            get {
                return this.InsurerField;
            }
            set {
                if ((this.InsurerField.Equals(value) != true)) {
                    this.InsurerField = value;
                    this.RaisePropertyChanged("Insurer");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CancelContractData", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    [System.SerializableAttribute()]
    internal class CancelContractData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CancelDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContractIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsurerField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal System.DateTime CancelDate {
            get {
                return this.CancelDateField;
            }
            set {
                if ((this.CancelDateField.Equals(value) != true)) {
                    this.CancelDateField = value;
                    this.RaisePropertyChanged("CancelDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string ContractId {
            get {
                return this.ContractIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ContractIdField, value) != true)) {
                    this.ContractIdField = value;
                    this.RaisePropertyChanged("ContractId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Insurer {
            get {
                return this.InsurerField;
            }
            set {
                if ((object.ReferenceEquals(this.InsurerField, value) != true)) {
                    this.InsurerField = value;
                    this.RaisePropertyChanged("Insurer");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PolicyHolder", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    [System.SerializableAttribute()]
    internal class PolicyHolder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DegreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostalAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostalCityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostalPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SureNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Address {
            get {
                return this.AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Degree {
            get {
                return this.DegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.DegreeField, value) != true)) {
                    this.DegreeField = value;
                    this.RaisePropertyChanged("Degree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Mobil {
            get {
                return this.MobilField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilField, value) != true)) {
                    this.MobilField = value;
                    this.RaisePropertyChanged("Mobil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PostalAddress {
            get {
                return this.PostalAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.PostalAddressField, value) != true)) {
                    this.PostalAddressField = value;
                    this.RaisePropertyChanged("PostalAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PostalCity {
            get {
                return this.PostalCityField;
            }
            set {
                if ((object.ReferenceEquals(this.PostalCityField, value) != true)) {
                    this.PostalCityField = value;
                    this.RaisePropertyChanged("PostalCity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PostalCode {
            get {
                return this.PostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostalCodeField, value) != true)) {
                    this.PostalCodeField = value;
                    this.RaisePropertyChanged("PostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string PostalPostalCode {
            get {
                return this.PostalPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostalPostalCodeField, value) != true)) {
                    this.PostalPostalCodeField = value;
                    this.RaisePropertyChanged("PostalPostalCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string SureName {
            get {
                return this.SureNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SureNameField, value) != true)) {
                    this.SureNameField = value;
                    this.RaisePropertyChanged("SureName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidInsurer", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    internal enum ValidInsurer : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Elmelia = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPP = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DALNEVIO = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeneralResult", Namespace="http://schemas.datacontract.org/2004/07/Cysarex.Data.Models")]
    internal enum GeneralResult : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ok = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MisaDexService.IObcanVIPService")]
    internal interface IObcanVIPService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/GetServerDateTime", ReplyAction="http://tempuri.org/IObcanVIPService/GetServerDateTimeResponse")]
        System.DateTime GetServerDateTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/IsLicenseValid", ReplyAction="http://tempuri.org/IObcanVIPService/IsLicenseValidResponse")]
        int IsLicenseValid(MisaDex.MisaDexService.LicenseData license);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/IsRegistrationValid", ReplyAction="http://tempuri.org/IObcanVIPService/IsRegistrationValidResponse")]
        int IsRegistrationValid(MisaDex.MisaDexService.LicenseData license, string authenticationKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/SendContractFile", ReplyAction="http://tempuri.org/IObcanVIPService/SendContractFileResponse")]
        MisaDex.MisaDexService.GeneralResult SendContractFile(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.ContractFile file);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/SendContractData", ReplyAction="http://tempuri.org/IObcanVIPService/SendContractDataResponse")]
        void SendContractData(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.ContractData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/CancelContract", ReplyAction="http://tempuri.org/IObcanVIPService/CancelContractResponse")]
        MisaDex.MisaDexService.GeneralResult CancelContract(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.CancelContractData data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/GetContractNumbers", ReplyAction="http://tempuri.org/IObcanVIPService/GetContractNumbersResponse")]
        string[] GetContractNumbers(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.ValidInsurer insurer);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObcanVIPService/GetPolicyHolder", ReplyAction="http://tempuri.org/IObcanVIPService/GetPolicyHolderResponse")]
        MisaDex.MisaDexService.PolicyHolder GetPolicyHolder(MisaDex.MisaDexService.LicenseData license, string personalId);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class ObcanVIPServiceClient : System.ServiceModel.ClientBase<MisaDex.MisaDexService.IObcanVIPService>, MisaDex.MisaDexService.IObcanVIPService {
        
        // The endpoint address is the "ObcanVIPServiceAddress" setting of the program's configuration.
        public ObcanVIPServiceClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["ObcanVIPServiceAddress"])) {
        }
        
        public System.DateTime GetServerDateTime() {
            return base.Channel.GetServerDateTime();
        }
        
        public int IsLicenseValid(MisaDex.MisaDexService.LicenseData license) {
            return base.Channel.IsLicenseValid(license);
        }
        
        public int IsRegistrationValid(MisaDex.MisaDexService.LicenseData license, string authenticationKey) {
            return base.Channel.IsRegistrationValid(license, authenticationKey);
        }
        
        public MisaDex.MisaDexService.GeneralResult SendContractFile(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.ContractFile file) {
            return base.Channel.SendContractFile(license, file);
        }
        
        public void SendContractData(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.ContractData data) {
            base.Channel.SendContractData(license, data);
        }
        
        public MisaDex.MisaDexService.GeneralResult CancelContract(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.CancelContractData data) {
            return base.Channel.CancelContract(license, data);
        }
        
        public string[] GetContractNumbers(MisaDex.MisaDexService.LicenseData license, MisaDex.MisaDexService.ValidInsurer insurer) {
            return base.Channel.GetContractNumbers(license, insurer);
        }
        
        public MisaDex.MisaDexService.PolicyHolder GetPolicyHolder(MisaDex.MisaDexService.LicenseData license, string personalId) {
            return base.Channel.GetPolicyHolder(license, personalId);
        }
    }
}
