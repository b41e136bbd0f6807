namespace LorneRex.Database.VeribanEFatura
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml;
    using System.Threading.Tasks;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="VeribanEFatura.ITransferDocumentService")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface ITransferDocumentService
    {
        
        [OperationContractAttribute()]
        LoginResponse Login(LoginRequest request);
        
        [OperationContractAttribute()]
        Task<LoginResponse> LoginAsync(LoginRequest request);
        
        [OperationContractAttribute()]
        void Logout(string sessionID);
        
        [OperationContractAttribute()]
        Task LogoutAsync(string sessionID);
        
        [OperationContractAttribute()]
        OperationResult Transfer(TransferDocument document, string sessionId);
        
        [OperationContractAttribute()]
        Task<OperationResult> TransferAsync(TransferDocument document, string sessionId);
        
        [OperationContractAttribute()]
        OperationResult TransferByInvoiceString(DocumentByInvoiceString document, string sessionId);
        
        [OperationContractAttribute()]
        Task<OperationResult> TransferByInvoiceStringAsync(DocumentByInvoiceString document, string sessionId);
        
        [OperationContractAttribute()]
        InvoiceStatusData GetInvoiceStatus(string invoiceUUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<InvoiceStatusData> GetInvoiceStatusAsync(string invoiceUUID, string sessionId);
        
        [OperationContractAttribute()]
        InvoiceStatusData GetPassivePeriodInvoiceStatus(string invoiceUUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<InvoiceStatusData> GetPassivePeriodInvoiceStatusAsync(string invoiceUUID, string sessionId);
        
        [OperationContractAttribute()]
        DespatchStatusData GetDespatchStatus(string despatchUUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<DespatchStatusData> GetDespatchStatusAsync(string despatchUUID, string sessionId);
        
        [OperationContractAttribute()]
        string GetBuyerInvoiceXmlContent(string invoiceUUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<string> GetBuyerInvoiceXmlContentAsync(string invoiceUUID, string sessionId);
        
        [OperationContractAttribute()]
        XmlNode ReceiveInvoiceContent(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<XmlNode> ReceiveInvoiceContentAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        bool ReceiveInvoiceContentDone(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<bool> ReceiveInvoiceContentDoneAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        XmlNode ReceivePassivePeriodInvoiceContent(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<XmlNode> ReceivePassivePeriodInvoiceContentAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        bool ReceivePassivePeriodInvoiceContentDone(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<bool> ReceivePassivePeriodInvoiceContentDoneAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        XmlNode ReceiveDespatchContent(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<XmlNode> ReceiveDespatchContentAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        XmlNode AnswerReceiveDespatchContent(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<XmlNode> AnswerReceiveDespatchContentAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        XmlNode AnswerBuyerDespatchContent(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<XmlNode> AnswerBuyerDespatchContentAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        bool ReceiveDespatchContentDone(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<bool> ReceiveDespatchContentDoneAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        string[] GetUnReadInvoiceUUIdList(string sessionId);
        
        [OperationContractAttribute()]
        Task<string[]> GetUnReadInvoiceUUIdListAsync(string sessionId);
        
        [OperationContractAttribute()]
        GetInvoiceXmlContentResponse GetInvoiceXmlContent(GetInvoiceXmlContentRequest request);
        
        [OperationContractAttribute()]
        Task<GetInvoiceXmlContentResponse> GetInvoiceXmlContentAsync(GetInvoiceXmlContentRequest request);
        
        [OperationContractAttribute()]
        string[] GetUnReadDespatchUUIdList(string sessionId);
        
        [OperationContractAttribute()]
        Task<string[]> GetUnReadDespatchUUIdListAsync(string sessionId);
        
        [OperationContractAttribute()]
        GetDespatchXmlContentResponse GetDespatchXmlContent(GetDespatchXmlContentRequest request);
        
        [OperationContractAttribute()]
        Task<GetDespatchXmlContentResponse> GetDespatchXmlContentAsync(GetDespatchXmlContentRequest request);
        
        [OperationContractAttribute()]
        string[] GetUnReadInvoiceUUIdListbyDate(string sessionId, System.DateTime startDate, System.DateTime endDate);
        
        [OperationContractAttribute()]
        Task<string[]> GetUnReadInvoiceUUIdListbyDateAsync(string sessionId, System.DateTime startDate, System.DateTime endDate);
        
        [OperationContractAttribute()]
        string[] GetBuyerInvoiceUUIdListbyDate(string sessionId, System.DateTime startDate, System.DateTime endDate, string vkn);
        
        [OperationContractAttribute()]
        Task<string[]> GetBuyerInvoiceUUIdListbyDateAsync(string sessionId, System.DateTime startDate, System.DateTime endDate, string vkn);
        
        [OperationContractAttribute()]
        string[] GetWaitApproveInvoiceUUIdList(string sessionId);
        
        [OperationContractAttribute()]
        Task<string[]> GetWaitApproveInvoiceUUIdListAsync(string sessionId);
        
        [OperationContractAttribute()]
        OperationResult[] SetInvoiceResponse(InvoiceResponseData[] invoiceUUIdList, string sessionId);
        
        [OperationContractAttribute()]
        Task<OperationResult[]> SetInvoiceResponseAsync(InvoiceResponseData[] invoiceUUIdList, string sessionId);
        
        [OperationContractAttribute()]
        string[] GetWaitApproveDespatchUUIdList(string sessionId);
        
        [OperationContractAttribute()]
        Task<string[]> GetWaitApproveDespatchUUIdListAsync(string sessionId);
        
        [OperationContractAttribute()]
        OperationResult[] SetDespatchResponse(DespatchResponseData[] despatchUUIdList, string sessionId);
        
        [OperationContractAttribute()]
        Task<OperationResult[]> SetDespatchResponseAsync(DespatchResponseData[] despatchUUIdList, string sessionId);
        
        [OperationContractAttribute()]
        CustomerData[] GetAllCustomerList(string sessionId);
        
        [OperationContractAttribute()]
        Task<CustomerData[]> GetAllCustomerListAsync(string sessionId);
        
        [OperationContractAttribute()]
        CustomerData[] CheckIsThereCustomer(string customerRegisterNumber, string sessionId);
        
        [OperationContractAttribute()]
        Task<CustomerData[]> CheckIsThereCustomerAsync(string customerRegisterNumber, string sessionId);
        
        [OperationContractAttribute()]
        CustomerData[] CheckIsThereCustomerList(string[] customerRegisterNumbers, string sessionId);
        
        [OperationContractAttribute()]
        Task<CustomerData[]> CheckIsThereCustomerListAsync(string[] customerRegisterNumbers, string sessionId);
        
        [OperationContractAttribute()]
        string ViewDocumentFromUUID(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<string> ViewDocumentFromUUIDAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        string ViewDespatchDocumentFromUUID(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<string> ViewDespatchDocumentFromUUIDAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        string ViewDespatchAnswerDocumentFromUUID(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        Task<string> ViewDespatchAnswerDocumentFromUUIDAsync(string UUID, string sessionId);
        
        [OperationContractAttribute()]
        SellerBuyerList[] GetSellerBuyerInvoiceUUIDList(string sessionId, System.DateTime firstDate, System.DateTime lastDate);
        
        [OperationContractAttribute()]
        Task<SellerBuyerList[]> GetSellerBuyerInvoiceUUIDListAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate);
        
        [OperationContractAttribute()]
        bool ConnectionTest();
        
        [OperationContractAttribute()]
        Task<bool> ConnectionTestAsync();
        
        [OperationContractAttribute()]
        int AllowToUseConnector(string sessionId);
        
        [OperationContractAttribute()]
        Task<int> AllowToUseConnectorAsync(string sessionId);
        
        [OperationContractAttribute()]
        bool CheckSessionAccountRegisterNumber(string sessionId, string registerNumber);
        
        [OperationContractAttribute()]
        Task<bool> CheckSessionAccountRegisterNumberAsync(string sessionId, string registerNumber);
        
        [OperationContractAttribute()]
        CustomerSeries[] CustomerSeries(string sessionId, int year, string platformKey);
        
        [OperationContractAttribute()]
        Task<CustomerSeries[]> CustomerSeriesAsync(string sessionId, int year, string platformKey);
        
        [OperationContractAttribute()]
        CustomerInformation CustomerInformation(string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<CustomerInformation> CustomerInformationAsync(string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        InvoiceStatusDataForConnetctor GetInvoiceStatusForConnector(string invoiceNumber, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<InvoiceStatusDataForConnetctor> GetInvoiceStatusForConnectorAsync(string invoiceNumber, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        InvoiceShortStatusDataForConnetctor[] GetSalesInvoiceStatusListForConnector(string[] invoiceNumbers, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<InvoiceShortStatusDataForConnetctor[]> GetSalesInvoiceStatusListForConnectorAsync(string[] invoiceNumbers, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        InvoiceShortStatusDataForConnetctor[] GetDespatchInvoiceStatusListForConnector(string[] invoiceNumbers, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<InvoiceShortStatusDataForConnetctor[]> GetDespatchInvoiceStatusListForConnectorAsync(string[] invoiceNumbers, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        SalesInvoices[] SalesInvoices(SalesInvoiceFilter filter, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<SalesInvoices[]> SalesInvoicesAsync(SalesInvoiceFilter filter, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        PurchaseInvoices[] PurchaseInvoices(PurchaseInvoiceFilter filter, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<PurchaseInvoices[]> PurchaseInvoicesAsync(PurchaseInvoiceFilter filter, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool SetToReadStatus(System.Guid[] uuids, bool isRead, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> SetToReadStatusAsync(System.Guid[] uuids, bool isRead, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool SetToTransferredErpStatus(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> SetToTransferredErpStatusAsync(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool AddInvoiceSerie(string serieCode, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> AddInvoiceSerieAsync(string serieCode, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool DeleteInvoiceSerie(string serieCodes, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> DeleteInvoiceSerieAsync(string serieCodes, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool CustomerInfoUpdate(CustomerInfoUpdate args, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> CustomerInfoUpdateAsync(CustomerInfoUpdate args, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        DownloadResult DownloadInvoice(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadInvoiceAsync(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey);
        
        [OperationContractAttribute()]
        XmlNode InvoiceContent(string uuid, string sessionId, bool content, string platformKey);
        
        [OperationContractAttribute()]
        Task<XmlNode> InvoiceContentAsync(string uuid, string sessionId, bool content, string platformKey);
        
        [OperationContractAttribute()]
        bool InvoiceSerieUp(string serieCode, int year, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> InvoiceSerieUpAsync(string serieCode, int year, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        ActiveSystemResponse ActiveSystem(ActiveSystemRequest request);
        
        [OperationContractAttribute()]
        Task<ActiveSystemResponse> ActiveSystemAsync(ActiveSystemRequest request);
        
        [OperationContractAttribute()]
        int AllowToUseDespatch(string sessionId);
        
        [OperationContractAttribute()]
        Task<int> AllowToUseDespatchAsync(string sessionId);
        
        [OperationContractAttribute()]
        UserAccountActivationInfo[] UserAccountActivationInfo(string sessionId, byte systemType, string platformKey);
        
        [OperationContractAttribute()]
        Task<UserAccountActivationInfo[]> UserAccountActivationInfoAsync(string sessionId, byte systemType, string platformKey);
        
        [OperationContractAttribute()]
        ActivationEnvelope UserAccountActivationEnvelopeList(string sessionId, byte systemType, byte accountActivateSystem, string platformKey);
        
        [OperationContractAttribute()]
        Task<ActivationEnvelope> UserAccountActivationEnvelopeListAsync(string sessionId, byte systemType, byte accountActivateSystem, string platformKey);
        
        [OperationContractAttribute()]
        ReceivedTransferQueueViewModel[] GetReceivedTransferQueueData(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey);
        
        [OperationContractAttribute()]
        Task<ReceivedTransferQueueViewModel[]> GetReceivedTransferQueueDataAsync(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey);
        
        [OperationContractAttribute()]
        ReceivedTransferQueueViewModel[] GetReceivedDespatchTransferQueueData(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey);
        
        [OperationContractAttribute()]
        Task<ReceivedTransferQueueViewModel[]> GetReceivedDespatchTransferQueueDataAsync(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey);
        
        [OperationContractAttribute()]
        CustomerSeries[] EDespatchCustomerSeries(string sessionId, int year, string platformKey);
        
        [OperationContractAttribute()]
        Task<CustomerSeries[]> EDespatchCustomerSeriesAsync(string sessionId, int year, string platformKey);
        
        [OperationContractAttribute()]
        bool EDespatchAddInvoiceSerie(string serieCode, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> EDespatchAddInvoiceSerieAsync(string serieCode, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool EDespatchDeleteInvoiceSerie(string serieCodes, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> EDespatchDeleteInvoiceSerieAsync(string serieCodes, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool EDespatchInvoiceSerieUp(string serieCode, int year, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> EDespatchInvoiceSerieUpAsync(string serieCode, int year, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool SetToDespatchReadStatus(System.Guid[] uuids, bool isRead, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> SetToDespatchReadStatusAsync(System.Guid[] uuids, bool isRead, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        bool SetToDespatchTransferredErpStatus(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<bool> SetToDespatchTransferredErpStatusAsync(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        DownloadResult DownloadDespatch(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadDespatchAsync(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey);
        
        [OperationContractAttribute()]
        DespatchStatusDataForConnetctor GetDespatchStatusForConnector(string despatchNumber, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<DespatchStatusDataForConnetctor> GetDespatchStatusForConnectorAsync(string despatchNumber, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        SalesDespatchViewModel[] SalesDespatchs(SalesDespatchParamModel param, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<SalesDespatchViewModel[]> SalesDespatchsAsync(SalesDespatchParamModel param, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        PurchaseDespatchViewModel[] PurchaseDespatchs(PurchaseDespatchParamModel param, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        Task<PurchaseDespatchViewModel[]> PurchaseDespatchsAsync(PurchaseDespatchParamModel param, bool isArchived, string sessionId, string platformKey);
        
        [OperationContractAttribute()]
        SellerBuyerDespatchList[] GetSellerBuyerDespatchUUIDList(string sessionId, System.DateTime firstDate, System.DateTime lastDate);
        
        [OperationContractAttribute()]
        Task<SellerBuyerDespatchList[]> GetSellerBuyerDespatchUUIDListAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate);
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ITransferDocumentServiceChannel : ITransferDocumentService, IClientChannel
    {
    }
}
namespace LorneRex.Database.VeribanEFatura {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string userName, string password) {
            this.userName = userName;
            this.password = password;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool LoginResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sessionID;
        
        public LoginResponse() {
        }
        
        public LoginResponse(bool LoginResult, string sessionID) {
            this.LoginResult = LoginResult;
            this.sessionID = sessionID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceXmlContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetInvoiceXmlContentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string invoiceUUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sessionId;
        
        public GetInvoiceXmlContentRequest() {
        }
        
        public GetInvoiceXmlContentRequest(string invoiceUUID, string sessionId) {
            this.invoiceUUID = invoiceUUID;
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInvoiceXmlContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetInvoiceXmlContentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetInvoiceXmlContentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string invoiceReceiveDateTime;
        
        public GetInvoiceXmlContentResponse() {
        }
        
        public GetInvoiceXmlContentResponse(string GetInvoiceXmlContentResult, string invoiceReceiveDateTime) {
            this.GetInvoiceXmlContentResult = GetInvoiceXmlContentResult;
            this.invoiceReceiveDateTime = invoiceReceiveDateTime;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDespatchXmlContent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDespatchXmlContentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string despatchUUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string sessionId;
        
        public GetDespatchXmlContentRequest() {
        }
        
        public GetDespatchXmlContentRequest(string despatchUUID, string sessionId) {
            this.despatchUUID = despatchUUID;
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDespatchXmlContentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDespatchXmlContentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetDespatchXmlContentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string despatchReceiveDateTime;
        
        public GetDespatchXmlContentResponse() {
        }
        
        public GetDespatchXmlContentResponse(string GetDespatchXmlContentResult, string despatchReceiveDateTime) {
            this.GetDespatchXmlContentResult = GetDespatchXmlContentResult;
            this.despatchReceiveDateTime = despatchReceiveDateTime;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OperationResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operationCompletedField;
        
        private string descriptionField;
        
        private string invoiceUUIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool OperationCompleted {
            get {
                return this.operationCompletedField;
            }
            set {
                this.operationCompletedField = value;
                this.RaisePropertyChanged("OperationCompleted");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InvoiceUUID {
            get {
                return this.invoiceUUIDField;
            }
            set {
                this.invoiceUUIDField = value;
                this.RaisePropertyChanged("InvoiceUUID");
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
    public class TransferDocument : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileNameField;
        
        private byte[] binaryDataArrayField;
        
        private string binaryDataHashField;
        
        private DocumentType documentTypeField;
        
        private string uUIDField;
        
        private string aliasField;
        
        private bool isDirectSendField;
        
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
        public byte[] BinaryDataArray {
            get {
                return this.binaryDataArrayField;
            }
            set {
                this.binaryDataArrayField = value;
                this.RaisePropertyChanged("BinaryDataArray");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BinaryDataHash {
            get {
                return this.binaryDataHashField;
            }
            set {
                this.binaryDataHashField = value;
                this.RaisePropertyChanged("BinaryDataHash");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DocumentType DocumentType {
            get {
                return this.documentTypeField;
            }
            set {
                this.documentTypeField = value;
                this.RaisePropertyChanged("DocumentType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string UUID {
            get {
                return this.uUIDField;
            }
            set {
                this.uUIDField = value;
                this.RaisePropertyChanged("UUID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Alias {
            get {
                return this.aliasField;
            }
            set {
                this.aliasField = value;
                this.RaisePropertyChanged("Alias");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsDirectSend {
            get {
                return this.isDirectSendField;
            }
            set {
                this.isDirectSendField = value;
                this.RaisePropertyChanged("IsDirectSend");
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
    public class InvoiceStatusData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int invoiceStatusCodeField;
        
        private string invoiceStatusDescriptionField;
        
        private string invoiceSuccessDateTimeField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string InvoiceSuccessDateTime {
            get {
                return this.invoiceSuccessDateTimeField;
            }
            set {
                this.invoiceSuccessDateTimeField = value;
                this.RaisePropertyChanged("InvoiceSuccessDateTime");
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
    public class CustomerData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string titleField;
        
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
    public class DocumentByInvoiceString {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchStatusData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InvoiceResponseData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DespatchResponseData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SellerBuyerList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SellerBuyerDespatchList {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerInfoUpdate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DocumentType {
        
        /// <remarks/>
        Xml,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DespatchResponseCode {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        WaitApprove,
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        Rejectted,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DownloadDocumentType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DownloadDocumentDataTypes {
    }
    
}
