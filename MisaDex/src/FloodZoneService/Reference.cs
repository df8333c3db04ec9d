namespace MisaDex.FloodZoneService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FloodZoneResult", Namespace="http://schemas.datacontract.org/2004/07/MisaDex.FloodZoneService")]
    [System.SerializableAttribute()]
    internal class FloodZoneResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FloodZoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResultField;
        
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
        internal string Company {
            get {
                return this.CompanyField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyField, value) != true)) {
                    this.CompanyField = value;
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal int FloodZone {
            get {
                return this.FloodZoneField;
            }
            set {
                if ((this.FloodZoneField.Equals(value) != true)) {
                    this.FloodZoneField = value;
                    this.RaisePropertyChanged("FloodZone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        internal bool Result {
            get {
                return this.ResultField;
            }
            set {
                if ((this.ResultField.Equals(value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FloodZoneService.IFloodZoneService")]
    internal interface IFloodZoneService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFloodZoneService/GetFloodZoneResult", ReplyAction="http://tempuri.org/IFloodZoneService/GetFloodZoneResultResponse")]
        System.Collections.ObjectModel.Collection<MisaDex.FloodZoneService.FloodZoneResult> GetFloodZoneResult(System.Collections.ObjectModel.Collection<string> companies, string houseNumber, string street, string city, string postCode);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class FloodZoneServiceClient : System.ServiceModel.ClientBase<MisaDex.FloodZoneService.IFloodZoneService>, MisaDex.FloodZoneService.IFloodZoneService {
        
        // The endpoint address is the "FloodZoneServiceAddress" setting of the program's configuration.
        public FloodZoneServiceClient() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["FloodZoneServiceAddress"])) {
        }
        
        public System.Collections.ObjectModel.Collection<MisaDex.FloodZoneService.FloodZoneResult> GetFloodZoneResult(System.Collections.ObjectModel.Collection<string> companies, string houseNumber, string street, string city, string postCode) {
            return base.Channel.GetFloodZoneResult(companies, houseNumber, street, city, postCode);
        }
    }
}
