namespace LorneRex.Database.MikroEService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MikroEService.FirmboxSoap")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface FirmboxSoap {
        
        [System.ServiceModel.OperationContractAttribute()]
        string login(string userName, string password, string applicationName, bool isTest);
        
        [System.ServiceModel.OperationContractAttribute()]
        UserInfo[] getUserFromTaxId(string sessionId, string taxId);
        
        [System.ServiceModel.OperationContractAttribute()]
        ValidationResult[] getUBLValidation(string sessionId, UBLServiceDataInfo data);
        
        [System.ServiceModel.OperationContractAttribute()]
        UBLServiceResult sendUBL(string sessionId, UBLServiceDataInfo data);
        
        // The status query and the cancel of Mikro.SorguIptal.cs.
        [System.ServiceModel.OperationContractAttribute()]
        UBLStatusInfo getUBLStatus(string sessionId, string id);
        
        [System.ServiceModel.OperationContractAttribute()]
        UBLStatusInfo cancelUBL(string sessionId, string id, System.DateTime cancelDate);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FirmboxSoapClient : System.ServiceModel.ClientBase<FirmboxSoap>, FirmboxSoap {
        
        public FirmboxSoapClient() {
        }
        
        public FirmboxSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string login(string userName, string password, string applicationName, bool isTest) {
            return base.Channel.login(userName, password, applicationName, isTest);
        }
        
        public UserInfo[] getUserFromTaxId(string sessionId, string taxId) {
            return base.Channel.getUserFromTaxId(sessionId, taxId);
        }
        
        public ValidationResult[] getUBLValidation(string sessionId, UBLServiceDataInfo data) {
            return base.Channel.getUBLValidation(sessionId, data);
        }
        
        public UBLServiceResult sendUBL(string sessionId, UBLServiceDataInfo data) {
            return base.Channel.sendUBL(sessionId, data);
        }
        
        public UBLStatusInfo getUBLStatus(string sessionId, string id) {
            return base.Channel.getUBLStatus(sessionId, id);
        }
        
        public UBLStatusInfo cancelUBL(string sessionId, string id, System.DateTime cancelDate) {
            return base.Channel.cancelUBL(sessionId, id, cancelDate);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserInfo {
        
        private string titleField;
        
        private string aliasField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UBLServiceDataInfo {
        
        private string idField;
        
        private ContentType contentField;
        
        private string customerTaxIdentityField;
        
        private string customerAliasField;
        
        private string customerEMailField;
        
        private string customerMobilePhoneField;
        
        private string userIdField;
        
        private byte[] binaryDataField;
        
        private string hashField;
        
        private string uBLDigestField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ContentType Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CustomerTaxIdentity {
            get {
                return this.customerTaxIdentityField;
            }
            set {
                this.customerTaxIdentityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CustomerAlias {
            get {
                return this.customerAliasField;
            }
            set {
                this.customerAliasField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CustomerEMail {
            get {
                return this.customerEMailField;
            }
            set {
                this.customerEMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CustomerMobilePhone {
            get {
                return this.customerMobilePhoneField;
            }
            set {
                this.customerMobilePhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public byte[] binaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string UBLDigest {
            get {
                return this.uBLDigestField;
            }
            set {
                this.uBLDigestField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ValidationResult {
        
        private ValidationItem[] validationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ValidationItem[] Validations {
            get {
                return this.validationsField;
            }
            set {
                this.validationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ValidationItem {
        
        private string descriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UBLServiceResult {
        
        private string idField;
        
        private string msgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UBLStatusInfo {
        
        private string idField;
        
        private UBLStatus statusField;
        
        private string msgField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public UBLStatus status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string msg {
            get {
                return this.msgField;
            }
            set {
                this.msgField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ContentType {
        
        /// <remarks/>
        Invoice,
        
        /// <remarks/>
        ArchivedInvoice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UBLStatus {
        
        /// <remarks/>
        Queued,
        
        /// <remarks/>
        Processing,
        
        /// <remarks/>
        SentToGib,
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        WaitingForAprovement,
        
        /// <remarks/>
        Declined,
        
        /// <remarks/>
        Return,
        
        /// <remarks/>
        Canceled,
        
        /// <remarks/>
        EArchivedCanceled,
        
        /// <remarks/>
        Error,
    }
    
}
