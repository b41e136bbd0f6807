namespace LorneRex.Database.HizliSistemService {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HizliSistemService.IHizliService")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface IHizliService {
        
        [System.ServiceModel.OperationContractAttribute()]
        GibUserList GetGibUserList(int appType, string aliasType, string identifier);
        
        [System.ServiceModel.OperationContractAttribute()]
        DocumentContent GetDocumentFile(int appType, string uuid, string fileType, bool isDraft);
        
        [System.ServiceModel.OperationContractAttribute()]
        OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] inputInvoices);
        
        [System.ServiceModel.OperationContractAttribute()]
        DocumentList GetDocumentListGUID(int appType, string[] uuids);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HizliServiceClient : System.ServiceModel.ClientBase<IHizliService>, IHizliService {
        
        public HizliServiceClient() {
        }
        
        public HizliServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GibUserList GetGibUserList(int appType, string aliasType, string identifier) {
            return base.Channel.GetGibUserList(appType, aliasType, identifier);
        }
        
        public DocumentContent GetDocumentFile(int appType, string uuid, string fileType, bool isDraft) {
            return base.Channel.GetDocumentFile(appType, uuid, fileType, isDraft);
        }
        
        public OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] inputInvoices) {
            return base.Channel.SendInvoiceModel(inputInvoices);
        }
        
        public DocumentList GetDocumentListGUID(int appType, string[] uuids) {
            return base.Channel.GetDocumentListGUID(appType, uuids);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibUserList {
        
        private bool isSucceededField;
        
        private GibUser[] gibUserListsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsSucceeded {
            get {
                return this.isSucceededField;
            }
            set {
                this.isSucceededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GibUser[] gibUserLists {
            get {
                return this.gibUserListsField;
            }
            set {
                this.gibUserListsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GibUser {
        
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
    public class DocumentContent {
        
        private byte[] documentFileField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public byte[] DocumentFile {
            get {
                return this.documentFileField;
            }
            set {
                this.documentFileField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DocumentList {
        
        private bool isSucceededField;
        
        private Document[] documentsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsSucceeded {
            get {
                return this.isSucceededField;
            }
            set {
                this.isSucceededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Document[] documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Document {
        
        private string uUIDField;
        
        private int statusField;
        
        private int envelopeStatusField;
        
        private string envelopeExpField;
        
        private string messsageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int EnvelopeStatus {
            get {
                return this.envelopeStatusField;
            }
            set {
                this.envelopeStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string EnvelopeExp {
            get {
                return this.envelopeExpField;
            }
            set {
                this.envelopeExpField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Messsage {
            get {
                return this.messsageField;
            }
            set {
                this.messsageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InputInvoiceModel {
        
        private int appTypeField;
        
        private string sourceUrnField;
        
        private string destinationIdentifierField;
        
        private string destinationUrnField;
        
        private bool isDraftField;
        
        private bool isDraftSendField;
        
        private InvoiceModel invoiceModelField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int AppType {
            get {
                return this.appTypeField;
            }
            set {
                this.appTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string SourceUrn {
            get {
                return this.sourceUrnField;
            }
            set {
                this.sourceUrnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DestinationIdentifier {
            get {
                return this.destinationIdentifierField;
            }
            set {
                this.destinationIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DestinationUrn {
            get {
                return this.destinationUrnField;
            }
            set {
                this.destinationUrnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsDraft {
            get {
                return this.isDraftField;
            }
            set {
                this.isDraftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsDraftSend {
            get {
                return this.isDraftSendField;
            }
            set {
                this.isDraftSendField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public InvoiceModel InvoiceModel {
            get {
                return this.invoiceModelField;
            }
            set {
                this.invoiceModelField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OutputInvoiceModel {
        
        private bool isSucceededField;
        
        private string messageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsSucceeded {
            get {
                return this.isSucceededField;
            }
            set {
                this.isSucceededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceModel {
        
        private InvoiceHeader invoiceheaderField;
        
        private Customer customerField;
        
        private Despatchs[] despatchsField;
        
        private InvoiceLine[] invoiceLinesField;
        
        private AdditionalDocumentReference[] additionalDocumentReferencesField;
        
        private PaymentMeans[] paymentMeansField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public InvoiceHeader invoiceheader {
            get {
                return this.invoiceheaderField;
            }
            set {
                this.invoiceheaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Customer customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Despatchs[] despatchs {
            get {
                return this.despatchsField;
            }
            set {
                this.despatchsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public InvoiceLine[] invoiceLines {
            get {
                return this.invoiceLinesField;
            }
            set {
                this.invoiceLinesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public AdditionalDocumentReference[] additionalDocumentReferences {
            get {
                return this.additionalDocumentReferencesField;
            }
            set {
                this.additionalDocumentReferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PaymentMeans[] paymentMeans {
            get {
                return this.paymentMeansField;
            }
            set {
                this.paymentMeansField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceHeader {
        
        private string uUIDField;
        
        private string invoice_IDField;
        
        private string profileIDField;
        
        private string invoiceTypeCodeField;
        
        private string issueDateField;
        
        private string issueTimeField;
        
        private string documentCurrencyCodeField;
        
        private decimal calculationRateField;
        
        private string xSLT_AdiField;
        
        private string orderReferenceIdField;
        
        private string orderReferenceDateField;
        
        private string noteField;
        
        private decimal lineExtensionAmountField;
        
        private decimal allowanceTotalAmountField;
        
        private decimal taxInclusiveAmountField;
        
        private decimal payableAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Invoice_ID {
            get {
                return this.invoice_IDField;
            }
            set {
                this.invoice_IDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ProfileID {
            get {
                return this.profileIDField;
            }
            set {
                this.profileIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string InvoiceTypeCode {
            get {
                return this.invoiceTypeCodeField;
            }
            set {
                this.invoiceTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IssueTime {
            get {
                return this.issueTimeField;
            }
            set {
                this.issueTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DocumentCurrencyCode {
            get {
                return this.documentCurrencyCodeField;
            }
            set {
                this.documentCurrencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal CalculationRate {
            get {
                return this.calculationRateField;
            }
            set {
                this.calculationRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string XSLT_Adi {
            get {
                return this.xSLT_AdiField;
            }
            set {
                this.xSLT_AdiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string OrderReferenceId {
            get {
                return this.orderReferenceIdField;
            }
            set {
                this.orderReferenceIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string OrderReferenceDate {
            get {
                return this.orderReferenceDateField;
            }
            set {
                this.orderReferenceDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal LineExtensionAmount {
            get {
                return this.lineExtensionAmountField;
            }
            set {
                this.lineExtensionAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal AllowanceTotalAmount {
            get {
                return this.allowanceTotalAmountField;
            }
            set {
                this.allowanceTotalAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal TaxInclusiveAmount {
            get {
                return this.taxInclusiveAmountField;
            }
            set {
                this.taxInclusiveAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal PayableAmount {
            get {
                return this.payableAmountField;
            }
            set {
                this.payableAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Customer {
        
        private string identificationIDField;
        
        private string partyNameField;
        
        private string person_FirstNameField;
        
        private string person_FamilyNameField;
        
        private string taxSchemeNameField;
        
        private string countryNameField;
        
        private string cityNameField;
        
        private string citySubdivisionNameField;
        
        private string streetNameField;
        
        private string postalZoneField;
        
        private string electronicMailField;
        
        private string telephoneField;
        
        private string telefaxField;
        
        private string websiteURIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IdentificationID {
            get {
                return this.identificationIDField;
            }
            set {
                this.identificationIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PartyName {
            get {
                return this.partyNameField;
            }
            set {
                this.partyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Person_FirstName {
            get {
                return this.person_FirstNameField;
            }
            set {
                this.person_FirstNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Person_FamilyName {
            get {
                return this.person_FamilyNameField;
            }
            set {
                this.person_FamilyNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TaxSchemeName {
            get {
                return this.taxSchemeNameField;
            }
            set {
                this.taxSchemeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CitySubdivisionName {
            get {
                return this.citySubdivisionNameField;
            }
            set {
                this.citySubdivisionNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string StreetName {
            get {
                return this.streetNameField;
            }
            set {
                this.streetNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PostalZone {
            get {
                return this.postalZoneField;
            }
            set {
                this.postalZoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ElectronicMail {
            get {
                return this.electronicMailField;
            }
            set {
                this.electronicMailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Telefax {
            get {
                return this.telefaxField;
            }
            set {
                this.telefaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string WebsiteURI {
            get {
                return this.websiteURIField;
            }
            set {
                this.websiteURIField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Despatchs {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceLine {
        
        private int iDField;
        
        private string item_NameField;
        
        private decimal quantity_AmountField;
        
        private string quantity_Unit_UserField;
        
        private decimal price_AmountField;
        
        private decimal price_TotalField;
        
        private decimal allowance_PercentField;
        
        private decimal allowance_AmountField;
        
        private string lineNoteField;
        
        private string item_BrandField;
        
        private string item_ModelField;
        
        private string item_ClassificationField;
        
        private string item_DescriptionField;
        
        private string item_ID_BuyerField;
        
        private string item_ID_SellerField;
        
        private string manufacturers_ItemIdentificationField;
        
        private LineTax[] lineTaxesField;
        
        private ExportLine exportLineField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_Name {
            get {
                return this.item_NameField;
            }
            set {
                this.item_NameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Quantity_Amount {
            get {
                return this.quantity_AmountField;
            }
            set {
                this.quantity_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Quantity_Unit_User {
            get {
                return this.quantity_Unit_UserField;
            }
            set {
                this.quantity_Unit_UserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Price_Amount {
            get {
                return this.price_AmountField;
            }
            set {
                this.price_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Price_Total {
            get {
                return this.price_TotalField;
            }
            set {
                this.price_TotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Allowance_Percent {
            get {
                return this.allowance_PercentField;
            }
            set {
                this.allowance_PercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Allowance_Amount {
            get {
                return this.allowance_AmountField;
            }
            set {
                this.allowance_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string LineNote {
            get {
                return this.lineNoteField;
            }
            set {
                this.lineNoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_Brand {
            get {
                return this.item_BrandField;
            }
            set {
                this.item_BrandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_Model {
            get {
                return this.item_ModelField;
            }
            set {
                this.item_ModelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_Classification {
            get {
                return this.item_ClassificationField;
            }
            set {
                this.item_ClassificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_Description {
            get {
                return this.item_DescriptionField;
            }
            set {
                this.item_DescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_ID_Buyer {
            get {
                return this.item_ID_BuyerField;
            }
            set {
                this.item_ID_BuyerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Item_ID_Seller {
            get {
                return this.item_ID_SellerField;
            }
            set {
                this.item_ID_SellerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Manufacturers_ItemIdentification {
            get {
                return this.manufacturers_ItemIdentificationField;
            }
            set {
                this.manufacturers_ItemIdentificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LineTax[] lineTaxes {
            get {
                return this.lineTaxesField;
            }
            set {
                this.lineTaxesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ExportLine exportLine {
            get {
                return this.exportLineField;
            }
            set {
                this.exportLineField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LineTax {
        
        private string tax_CodeField;
        
        private string tax_NameField;
        
        private decimal tax_BaseField;
        
        private decimal tax_PercField;
        
        private decimal tax_AmntField;
        
        private string tax_Exem_CodeField;
        
        private string tax_ExemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tax_Code {
            get {
                return this.tax_CodeField;
            }
            set {
                this.tax_CodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tax_Name {
            get {
                return this.tax_NameField;
            }
            set {
                this.tax_NameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Tax_Base {
            get {
                return this.tax_BaseField;
            }
            set {
                this.tax_BaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Tax_Perc {
            get {
                return this.tax_PercField;
            }
            set {
                this.tax_PercField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public decimal Tax_Amnt {
            get {
                return this.tax_AmntField;
            }
            set {
                this.tax_AmntField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tax_Exem_Code {
            get {
                return this.tax_Exem_CodeField;
            }
            set {
                this.tax_Exem_CodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Tax_Exem {
            get {
                return this.tax_ExemField;
            }
            set {
                this.tax_ExemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ExportLine {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AdditionalDocumentReference {
        
        private string iDField;
        
        private string issueDateField;
        
        private string documentTypeField;
        
        private string documentTypeCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string DocumentTypeCode {
            get {
                return this.documentTypeCodeField;
            }
            set {
                this.documentTypeCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PaymentMeans {
        
        private string paymentMeansCodeField;
        
        private System.DateTime paymentDueDateField;
        
        private string paymentChannelCodeField;
        
        private string instructionNoteField;
        
        private string payeeFinancialAccountField;
        
        private string payeeFinancialCurrencyCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PaymentMeansCode {
            get {
                return this.paymentMeansCodeField;
            }
            set {
                this.paymentMeansCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.DateTime PaymentDueDate {
            get {
                return this.paymentDueDateField;
            }
            set {
                this.paymentDueDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PaymentChannelCode {
            get {
                return this.paymentChannelCodeField;
            }
            set {
                this.paymentChannelCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string InstructionNote {
            get {
                return this.instructionNoteField;
            }
            set {
                this.instructionNoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PayeeFinancialAccount {
            get {
                return this.payeeFinancialAccountField;
            }
            set {
                this.payeeFinancialAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string PayeeFinancialCurrencyCode {
            get {
                return this.payeeFinancialCurrencyCodeField;
            }
            set {
                this.payeeFinancialCurrencyCodeField = value;
            }
        }
    }
    
}
