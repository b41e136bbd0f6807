#pragma warning disable 1591

namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerSeries : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string prefixField;
        
        private int lastNumberField;
        
        private string invoiceNumberField;
        
        private string isActiveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Prefix {
            get {
                return this.prefixField;
            }
            set {
                this.prefixField = value;
                this.RaisePropertyChanged("Prefix");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int LastNumber {
            get {
                return this.lastNumberField;
            }
            set {
                this.lastNumberField = value;
                this.RaisePropertyChanged("LastNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
                this.RaisePropertyChanged("IsActive");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerInformation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string uniqueIdField;
        
        private string titleField;
        
        private string registerNumberField;
        
        private string taxOfficeField;
        
        private string mersisNoField;
        
        private string ticaretSicilNoField;
        
        private string emailField;
        
        private string webSiteField;
        
        private string phoneField;
        
        private string faxField;
        
        private string countryNameField;
        
        private string countryCodeField;
        
        private string cityNameField;
        
        private string cityCodeField;
        
        private string subcityField;
        
        private string districtField;
        
        private string townField;
        
        private string streetField;
        
        private string buildInfoField;
        
        private string postalCodeField;
        
        private string contactCodeField;
        
        private string contactNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UniqueId {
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TaxOffice {
            get {
                return this.taxOfficeField;
            }
            set {
                this.taxOfficeField = value;
                this.RaisePropertyChanged("TaxOffice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string MersisNo {
            get {
                return this.mersisNoField;
            }
            set {
                this.mersisNoField = value;
                this.RaisePropertyChanged("MersisNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TicaretSicilNo {
            get {
                return this.ticaretSicilNoField;
            }
            set {
                this.ticaretSicilNoField = value;
                this.RaisePropertyChanged("TicaretSicilNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string WebSite {
            get {
                return this.webSiteField;
            }
            set {
                this.webSiteField = value;
                this.RaisePropertyChanged("WebSite");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("Fax");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
                this.RaisePropertyChanged("CountryName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
                this.RaisePropertyChanged("CountryCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
                this.RaisePropertyChanged("CityName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CityCode {
            get {
                return this.cityCodeField;
            }
            set {
                this.cityCodeField = value;
                this.RaisePropertyChanged("CityCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Subcity {
            get {
                return this.subcityField;
            }
            set {
                this.subcityField = value;
                this.RaisePropertyChanged("Subcity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string District {
            get {
                return this.districtField;
            }
            set {
                this.districtField = value;
                this.RaisePropertyChanged("District");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
                this.RaisePropertyChanged("Town");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("Street");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string BuildInfo {
            get {
                return this.buildInfoField;
            }
            set {
                this.buildInfoField = value;
                this.RaisePropertyChanged("BuildInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
                this.RaisePropertyChanged("PostalCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string ContactCode {
            get {
                return this.contactCodeField;
            }
            set {
                this.contactCodeField = value;
                this.RaisePropertyChanged("ContactCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
                this.RaisePropertyChanged("ContactName");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceStatusDataForConnetctor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int invoiceStatusCodeField;
        
        private string invoiceStatusNameField;
        
        private string invoiceStatusDescriptionField;
        
        private InvoiceResponseCode invoiceResponseStatusField;
        
        private string invoiceEnvelopeGibResultCodeField;
        
        private string invoiceEnvelopeGibResultDescField;
        
        private bool invoiceCheckControlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int InvoiceStatusCode {
            get {
                return this.invoiceStatusCodeField;
            }
            set {
                this.invoiceStatusCodeField = value;
                this.RaisePropertyChanged("InvoiceStatusCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string InvoiceStatusName {
            get {
                return this.invoiceStatusNameField;
            }
            set {
                this.invoiceStatusNameField = value;
                this.RaisePropertyChanged("InvoiceStatusName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InvoiceStatusDescription {
            get {
                return this.invoiceStatusDescriptionField;
            }
            set {
                this.invoiceStatusDescriptionField = value;
                this.RaisePropertyChanged("InvoiceStatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public InvoiceResponseCode InvoiceResponseStatus {
            get {
                return this.invoiceResponseStatusField;
            }
            set {
                this.invoiceResponseStatusField = value;
                this.RaisePropertyChanged("InvoiceResponseStatus");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string InvoiceEnvelopeGibResultCode {
            get {
                return this.invoiceEnvelopeGibResultCodeField;
            }
            set {
                this.invoiceEnvelopeGibResultCodeField = value;
                this.RaisePropertyChanged("InvoiceEnvelopeGibResultCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string InvoiceEnvelopeGibResultDesc {
            get {
                return this.invoiceEnvelopeGibResultDescField;
            }
            set {
                this.invoiceEnvelopeGibResultDescField = value;
                this.RaisePropertyChanged("InvoiceEnvelopeGibResultDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool InvoiceCheckControl {
            get {
                return this.invoiceCheckControlField;
            }
            set {
                this.invoiceCheckControlField = value;
                this.RaisePropertyChanged("InvoiceCheckControl");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceShortStatusDataForConnetctor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string invoiceNumberField;
        
        private bool isCompletedField;
        
        private bool isProcessingField;
        
        private int invoiceStatusCodeField;
        
        private string invoiceStatusNameField;
        
        private string invoiceStatusDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool IsCompleted {
            get {
                return this.isCompletedField;
            }
            set {
                this.isCompletedField = value;
                this.RaisePropertyChanged("IsCompleted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IsProcessing {
            get {
                return this.isProcessingField;
            }
            set {
                this.isProcessingField = value;
                this.RaisePropertyChanged("IsProcessing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int InvoiceStatusCode {
            get {
                return this.invoiceStatusCodeField;
            }
            set {
                this.invoiceStatusCodeField = value;
                this.RaisePropertyChanged("InvoiceStatusCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string InvoiceStatusName {
            get {
                return this.invoiceStatusNameField;
            }
            set {
                this.invoiceStatusNameField = value;
                this.RaisePropertyChanged("InvoiceStatusName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string InvoiceStatusDescription {
            get {
                return this.invoiceStatusDescriptionField;
            }
            set {
                this.invoiceStatusDescriptionField = value;
                this.RaisePropertyChanged("InvoiceStatusDescription");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SalesInvoiceFilter : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string envelope_date_fromField;
        
        private string envelope_date_toField;
        
        private System.Nullable<byte> document_state_typeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SalesInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Guid uniqueIdField;
        
        private System.DateTime insertTimeField;
        
        private System.Nullable<System.Guid> envelopeUniqueIdField;
        
        private System.DateTime envelopeDateField;
        
        private string invoiceStateGlobalStateClassField;
        
        private string invoiceStateNameField;
        
        private string invoiceStateDescriptionField;
        
        private bool isAnswerStateViewField;
        
        private bool isAnswerNoteViewField;
        
        private bool isAnswerTransferredToErpField;
        
        private bool isAnswerCopyToFTPField;
        
        private string gtbReferenceNumberField;
        
        private string gtbGcbTescilNoField;
        
        private string gtbFiilihracatTarihiField;
        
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
        
        private string gibResultCodeField;
        
        private string gibResultDescField;
        
        private string answerStateGlobalStateClassField;
        
        private string answerStateNameField;
        
        private string answerStateDescriptionField;
        
        private string answerTypeStateGlobalStateClassField;
        
        private string answerTypeStateNameField;
        
        private string answerTypeStateDescriptionField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool IsAnswerTransferredToErp {
            get {
                return this.isAnswerTransferredToErpField;
            }
            set {
                this.isAnswerTransferredToErpField = value;
                this.RaisePropertyChanged("IsAnswerTransferredToErp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool IsAnswerCopyToFTP {
            get {
                return this.isAnswerCopyToFTPField;
            }
            set {
                this.isAnswerCopyToFTPField = value;
                this.RaisePropertyChanged("IsAnswerCopyToFTP");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string GtbReferenceNumber {
            get {
                return this.gtbReferenceNumberField;
            }
            set {
                this.gtbReferenceNumberField = value;
                this.RaisePropertyChanged("GtbReferenceNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string GtbGcbTescilNo {
            get {
                return this.gtbGcbTescilNoField;
            }
            set {
                this.gtbGcbTescilNoField = value;
                this.RaisePropertyChanged("GtbGcbTescilNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string GtbFiilihracatTarihi {
            get {
                return this.gtbFiilihracatTarihiField;
            }
            set {
                this.gtbFiilihracatTarihiField = value;
                this.RaisePropertyChanged("GtbFiilihracatTarihi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string GibResultCode {
            get {
                return this.gibResultCodeField;
            }
            set {
                this.gibResultCodeField = value;
                this.RaisePropertyChanged("GibResultCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string GibResultDesc {
            get {
                return this.gibResultDescField;
            }
            set {
                this.gibResultDescField = value;
                this.RaisePropertyChanged("GibResultDesc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string AnswerTypeStateDescription {
            get {
                return this.answerTypeStateDescriptionField;
            }
            set {
                this.answerTypeStateDescriptionField = value;
                this.RaisePropertyChanged("AnswerTypeStateDescription");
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

#pragma warning restore 1591
