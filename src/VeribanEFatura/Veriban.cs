namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PurchaseInvoiceFilter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<byte> transfer_typeField;
        
        private string envelope_date_fromField;
        
        private string envelope_date_toField;
        
        private System.Nullable<byte> document_state_typeField;
        
        private System.Nullable<byte> operation_note_typeField;
        
        private string insert_date_fromField;
        
        private string insert_date_toField;
        
        private string issue_date_fromField;
        
        private string issue_date_toField;
        
        private string document_numberField;
        
        private System.Nullable<byte> customer_text_typeField;
        
        private string customer_textField;
        
        private string customer_registerField;
        
        private System.Nullable<int> payable_amount_fromField;
        
        private System.Nullable<int> payable_amount_toField;
        
        private System.Nullable<int> profileIdTypeField;
        
        private System.Nullable<int> invoiceTypeCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<byte> transfer_type {
            get {
                return this.transfer_typeField;
            }
            set {
                this.transfer_typeField = value;
                this.RaisePropertyChanged("transfer_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string envelope_date_from {
            get {
                return this.envelope_date_fromField;
            }
            set {
                this.envelope_date_fromField = value;
                this.RaisePropertyChanged("envelope_date_from");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string envelope_date_to {
            get {
                return this.envelope_date_toField;
            }
            set {
                this.envelope_date_toField = value;
                this.RaisePropertyChanged("envelope_date_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<byte> document_state_type {
            get {
                return this.document_state_typeField;
            }
            set {
                this.document_state_typeField = value;
                this.RaisePropertyChanged("document_state_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<byte> operation_note_type {
            get {
                return this.operation_note_typeField;
            }
            set {
                this.operation_note_typeField = value;
                this.RaisePropertyChanged("operation_note_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string insert_date_from {
            get {
                return this.insert_date_fromField;
            }
            set {
                this.insert_date_fromField = value;
                this.RaisePropertyChanged("insert_date_from");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string insert_date_to {
            get {
                return this.insert_date_toField;
            }
            set {
                this.insert_date_toField = value;
                this.RaisePropertyChanged("insert_date_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string issue_date_from {
            get {
                return this.issue_date_fromField;
            }
            set {
                this.issue_date_fromField = value;
                this.RaisePropertyChanged("issue_date_from");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string issue_date_to {
            get {
                return this.issue_date_toField;
            }
            set {
                this.issue_date_toField = value;
                this.RaisePropertyChanged("issue_date_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string document_number {
            get {
                return this.document_numberField;
            }
            set {
                this.document_numberField = value;
                this.RaisePropertyChanged("document_number");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<byte> customer_text_type {
            get {
                return this.customer_text_typeField;
            }
            set {
                this.customer_text_typeField = value;
                this.RaisePropertyChanged("customer_text_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string customer_text {
            get {
                return this.customer_textField;
            }
            set {
                this.customer_textField = value;
                this.RaisePropertyChanged("customer_text");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string customer_register {
            get {
                return this.customer_registerField;
            }
            set {
                this.customer_registerField = value;
                this.RaisePropertyChanged("customer_register");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> payable_amount_from {
            get {
                return this.payable_amount_fromField;
            }
            set {
                this.payable_amount_fromField = value;
                this.RaisePropertyChanged("payable_amount_from");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> payable_amount_to {
            get {
                return this.payable_amount_toField;
            }
            set {
                this.payable_amount_toField = value;
                this.RaisePropertyChanged("payable_amount_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<int> profileIdType {
            get {
                return this.profileIdTypeField;
            }
            set {
                this.profileIdTypeField = value;
                this.RaisePropertyChanged("profileIdType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> InvoiceTypeCode {
            get {
                return this.invoiceTypeCodeField;
            }
            set {
                this.invoiceTypeCodeField = value;
                this.RaisePropertyChanged("InvoiceTypeCode");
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
}

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PurchaseInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid uniqueIdField;
        
        private System.DateTime insertTimeField;
        
        private System.Nullable<System.Guid> envelopeUniqueIdField;
        
        private System.DateTime envelopeDateField;
        
        private string invoiceStateGlobalStateClassField;
        
        private string invoiceStateNameField;
        
        private string invoiceStateDescriptionField;
        
        private bool isActiveAnswerButtonsField;
        
        private bool isAnswerStateViewField;
        
        private bool isAnswerNoteViewField;
        
        private bool isInvoiceReadField;
        
        private bool isInvoiceTransferredToErpField;
        
        private bool isInvoiceCopyToFTPField;
        
        private System.DateTime issueDateField;
        
        private string invoiceNumberField;
        
        private string invoiceProfileField;
        
        private string invoiceTypeField;
        
        private string customerTitleField;
        
        private string customerRegisterNumberField;
        
        private string taxExclusiveAmountField;
        
        private string taxTotalAmountField;
        
        private string payableTotalAmountField;
        
        private string currencyCodeField;
        
        private string answerStateGlobalStateClassField;
        
        private string answerStateNameField;
        
        private string answerStateDescriptionField;
        
        private string answerTypeStateGlobalStateClassField;
        
        private string answerTypeStateNameField;
        
        private string answerTypeStateDescriptionField;
        
        private string despatchNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid UniqueId {
            get {
                return this.uniqueIdField;
            }
            set {
                this.uniqueIdField = value;
                this.RaisePropertyChanged("UniqueId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime InsertTime {
            get {
                return this.insertTimeField;
            }
            set {
                this.insertTimeField = value;
                this.RaisePropertyChanged("InsertTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.Guid> EnvelopeUniqueId {
            get {
                return this.envelopeUniqueIdField;
            }
            set {
                this.envelopeUniqueIdField = value;
                this.RaisePropertyChanged("EnvelopeUniqueId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime EnvelopeDate {
            get {
                return this.envelopeDateField;
            }
            set {
                this.envelopeDateField = value;
                this.RaisePropertyChanged("EnvelopeDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string InvoiceStateGlobalStateClass {
            get {
                return this.invoiceStateGlobalStateClassField;
            }
            set {
                this.invoiceStateGlobalStateClassField = value;
                this.RaisePropertyChanged("InvoiceStateGlobalStateClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string InvoiceStateName {
            get {
                return this.invoiceStateNameField;
            }
            set {
                this.invoiceStateNameField = value;
                this.RaisePropertyChanged("InvoiceStateName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string InvoiceStateDescription {
            get {
                return this.invoiceStateDescriptionField;
            }
            set {
                this.invoiceStateDescriptionField = value;
                this.RaisePropertyChanged("InvoiceStateDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsActiveAnswerButtons {
            get {
                return this.isActiveAnswerButtonsField;
            }
            set {
                this.isActiveAnswerButtonsField = value;
                this.RaisePropertyChanged("IsActiveAnswerButtons");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool IsAnswerStateView {
            get {
                return this.isAnswerStateViewField;
            }
            set {
                this.isAnswerStateViewField = value;
                this.RaisePropertyChanged("IsAnswerStateView");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IsAnswerNoteView {
            get {
                return this.isAnswerNoteViewField;
            }
            set {
                this.isAnswerNoteViewField = value;
                this.RaisePropertyChanged("IsAnswerNoteView");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IsInvoiceRead {
            get {
                return this.isInvoiceReadField;
            }
            set {
                this.isInvoiceReadField = value;
                this.RaisePropertyChanged("IsInvoiceRead");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool IsInvoiceTransferredToErp {
            get {
                return this.isInvoiceTransferredToErpField;
            }
            set {
                this.isInvoiceTransferredToErpField = value;
                this.RaisePropertyChanged("IsInvoiceTransferredToErp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool IsInvoiceCopyToFTP {
            get {
                return this.isInvoiceCopyToFTPField;
            }
            set {
                this.isInvoiceCopyToFTPField = value;
                this.RaisePropertyChanged("IsInvoiceCopyToFTP");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
                this.RaisePropertyChanged("IssueDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
                this.RaisePropertyChanged("InvoiceNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string InvoiceProfile {
            get {
                return this.invoiceProfileField;
            }
            set {
                this.invoiceProfileField = value;
                this.RaisePropertyChanged("InvoiceProfile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string InvoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
                this.RaisePropertyChanged("InvoiceType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string CustomerTitle {
            get {
                return this.customerTitleField;
            }
            set {
                this.customerTitleField = value;
                this.RaisePropertyChanged("CustomerTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string CustomerRegisterNumber {
            get {
                return this.customerRegisterNumberField;
            }
            set {
                this.customerRegisterNumberField = value;
                this.RaisePropertyChanged("CustomerRegisterNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string TaxExclusiveAmount {
            get {
                return this.taxExclusiveAmountField;
            }
            set {
                this.taxExclusiveAmountField = value;
                this.RaisePropertyChanged("TaxExclusiveAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string TaxTotalAmount {
            get {
                return this.taxTotalAmountField;
            }
            set {
                this.taxTotalAmountField = value;
                this.RaisePropertyChanged("TaxTotalAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string PayableTotalAmount {
            get {
                return this.payableTotalAmountField;
            }
            set {
                this.payableTotalAmountField = value;
                this.RaisePropertyChanged("PayableTotalAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
                this.RaisePropertyChanged("CurrencyCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string AnswerStateGlobalStateClass {
            get {
                return this.answerStateGlobalStateClassField;
            }
            set {
                this.answerStateGlobalStateClassField = value;
                this.RaisePropertyChanged("AnswerStateGlobalStateClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string AnswerStateName {
            get {
                return this.answerStateNameField;
            }
            set {
                this.answerStateNameField = value;
                this.RaisePropertyChanged("AnswerStateName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string AnswerStateDescription {
            get {
                return this.answerStateDescriptionField;
            }
            set {
                this.answerStateDescriptionField = value;
                this.RaisePropertyChanged("AnswerStateDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string AnswerTypeStateGlobalStateClass {
            get {
                return this.answerTypeStateGlobalStateClassField;
            }
            set {
                this.answerTypeStateGlobalStateClassField = value;
                this.RaisePropertyChanged("AnswerTypeStateGlobalStateClass");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string AnswerTypeStateName {
            get {
                return this.answerTypeStateNameField;
            }
            set {
                this.answerTypeStateNameField = value;
                this.RaisePropertyChanged("AnswerTypeStateName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string AnswerTypeStateDescription {
            get {
                return this.answerTypeStateDescriptionField;
            }
            set {
                this.answerTypeStateDescriptionField = value;
                this.RaisePropertyChanged("AnswerTypeStateDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string DespatchNumber {
            get {
                return this.despatchNumberField;
            }
            set {
                this.despatchNumberField = value;
                this.RaisePropertyChanged("DespatchNumber");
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
}

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DownloadResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string referenceCodeField;
        
        private bool downloadFileReadyField;
        
        private string downloadDescriptionField;
        
        private DownloadFile downloadFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferenceCode {
            get {
                return this.referenceCodeField;
            }
            set {
                this.referenceCodeField = value;
                this.RaisePropertyChanged("ReferenceCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool DownloadFileReady {
            get {
                return this.downloadFileReadyField;
            }
            set {
                this.downloadFileReadyField = value;
                this.RaisePropertyChanged("DownloadFileReady");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DownloadDescription {
            get {
                return this.downloadDescriptionField;
            }
            set {
                this.downloadDescriptionField = value;
                this.RaisePropertyChanged("DownloadDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DownloadFile DownloadFile {
            get {
                return this.downloadFileField;
            }
            set {
                this.downloadFileField = value;
                this.RaisePropertyChanged("DownloadFile");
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
}

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DownloadFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileNameField;
        
        private string fileExtensionField;
        
        private string fileHashField;
        
        private byte[] fileDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
                this.RaisePropertyChanged("FileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FileExtension {
            get {
                return this.fileExtensionField;
            }
            set {
                this.fileExtensionField = value;
                this.RaisePropertyChanged("FileExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FileHash {
            get {
                return this.fileHashField;
            }
            set {
                this.fileHashField = value;
                this.RaisePropertyChanged("FileHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=3)]
        public byte[] FileData {
            get {
                return this.fileDataField;
            }
            set {
                this.fileDataField = value;
                this.RaisePropertyChanged("FileData");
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
}

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActiveSystem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ActiveSystemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string platformKey;
        
        public ActiveSystemRequest() {
        }
        
        public ActiveSystemRequest(string sessionId, string platformKey) {
            this.sessionId = sessionId;
            this.platformKey = platformKey;
        }
    }
}

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActiveSystemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ActiveSystemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ActiveSystemResult;
        
        public ActiveSystemResponse() {
        }
        
        public ActiveSystemResponse(byte[] ActiveSystemResult) {
            this.ActiveSystemResult = ActiveSystemResult;
        }
    }
}

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserAccountActivationInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string titleField;
        
        private string registerNumberField;
        
        private string userAccountGBAliasField;
        
        private string userAccountPKAliasField;
        
        private byte veribanSystemTypeField;
        
        private byte activateSystemTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RegisterNumber {
            get {
                return this.registerNumberField;
            }
            set {
                this.registerNumberField = value;
                this.RaisePropertyChanged("RegisterNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string UserAccountGBAlias {
            get {
                return this.userAccountGBAliasField;
            }
            set {
                this.userAccountGBAliasField = value;
                this.RaisePropertyChanged("UserAccountGBAlias");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserAccountPKAlias {
            get {
                return this.userAccountPKAliasField;
            }
            set {
                this.userAccountPKAliasField = value;
                this.RaisePropertyChanged("UserAccountPKAlias");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public byte VeribanSystemType {
            get {
                return this.veribanSystemTypeField;
            }
            set {
                this.veribanSystemTypeField = value;
                this.RaisePropertyChanged("VeribanSystemType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public byte ActivateSystemType {
            get {
                return this.activateSystemTypeField;
            }
            set {
                this.activateSystemTypeField = value;
                this.RaisePropertyChanged("ActivateSystemType");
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
}
