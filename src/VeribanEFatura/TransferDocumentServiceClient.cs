namespace LorneRex.Database.VeribanEFatura
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ComponentModel;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class TransferDocumentServiceClient : System.ServiceModel.ClientBase<ITransferDocumentService>, ITransferDocumentService
    {

        public TransferDocumentServiceClient()
        {
        }

        public TransferDocumentServiceClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public TransferDocumentServiceClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public TransferDocumentServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public TransferDocumentServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        LoginResponse ITransferDocumentService.Login(LoginRequest request)
        {
            return base.Channel.Login(request);
        }

        public bool Login(string userName, string password, out string sessionID)
        {
            LoginRequest inValue = new LoginRequest();
            inValue.userName = userName;
            inValue.password = password;
            LoginResponse retVal = ((ITransferDocumentService)(this)).Login(inValue);
            sessionID = retVal.sessionID;
            return retVal.LoginResult;
        }

        public Task<LoginResponse> LoginAsync(LoginRequest request)
        {
            return base.Channel.LoginAsync(request);
        }

        public void Logout(string sessionID)
        {
            base.Channel.Logout(sessionID);
        }

        public Task LogoutAsync(string sessionID)
        {
            return base.Channel.LogoutAsync(sessionID);
        }

        public OperationResult Transfer(TransferDocument document, string sessionId)
        {
            return base.Channel.Transfer(document, sessionId);
        }

        public Task<OperationResult> TransferAsync(TransferDocument document, string sessionId)
        {
            return base.Channel.TransferAsync(document, sessionId);
        }

        public OperationResult TransferByInvoiceString(DocumentByInvoiceString document, string sessionId)
        {
            return base.Channel.TransferByInvoiceString(document, sessionId);
        }

        public Task<OperationResult> TransferByInvoiceStringAsync(DocumentByInvoiceString document, string sessionId)
        {
            return base.Channel.TransferByInvoiceStringAsync(document, sessionId);
        }

        public InvoiceStatusData GetInvoiceStatus(string invoiceUUID, string sessionId)
        {
            return base.Channel.GetInvoiceStatus(invoiceUUID, sessionId);
        }

        public Task<InvoiceStatusData> GetInvoiceStatusAsync(string invoiceUUID, string sessionId)
        {
            return base.Channel.GetInvoiceStatusAsync(invoiceUUID, sessionId);
        }

        public InvoiceStatusData GetPassivePeriodInvoiceStatus(string invoiceUUID, string sessionId)
        {
            return base.Channel.GetPassivePeriodInvoiceStatus(invoiceUUID, sessionId);
        }

        public Task<InvoiceStatusData> GetPassivePeriodInvoiceStatusAsync(string invoiceUUID, string sessionId)
        {
            return base.Channel.GetPassivePeriodInvoiceStatusAsync(invoiceUUID, sessionId);
        }

        public DespatchStatusData GetDespatchStatus(string despatchUUID, string sessionId)
        {
            return base.Channel.GetDespatchStatus(despatchUUID, sessionId);
        }

        public Task<DespatchStatusData> GetDespatchStatusAsync(string despatchUUID, string sessionId)
        {
            return base.Channel.GetDespatchStatusAsync(despatchUUID, sessionId);
        }

        public string GetBuyerInvoiceXmlContent(string invoiceUUID, string sessionId)
        {
            return base.Channel.GetBuyerInvoiceXmlContent(invoiceUUID, sessionId);
        }

        public Task<string> GetBuyerInvoiceXmlContentAsync(string invoiceUUID, string sessionId)
        {
            return base.Channel.GetBuyerInvoiceXmlContentAsync(invoiceUUID, sessionId);
        }

        public XmlNode ReceiveInvoiceContent(string UUID, string sessionId)
        {
            return base.Channel.ReceiveInvoiceContent(UUID, sessionId);
        }

        public Task<XmlNode> ReceiveInvoiceContentAsync(string UUID, string sessionId)
        {
            return base.Channel.ReceiveInvoiceContentAsync(UUID, sessionId);
        }

        public bool ReceiveInvoiceContentDone(string UUID, string sessionId)
        {
            return base.Channel.ReceiveInvoiceContentDone(UUID, sessionId);
        }

        public Task<bool> ReceiveInvoiceContentDoneAsync(string UUID, string sessionId)
        {
            return base.Channel.ReceiveInvoiceContentDoneAsync(UUID, sessionId);
        }

        public XmlNode ReceivePassivePeriodInvoiceContent(string UUID, string sessionId)
        {
            return base.Channel.ReceivePassivePeriodInvoiceContent(UUID, sessionId);
        }

        public Task<XmlNode> ReceivePassivePeriodInvoiceContentAsync(string UUID, string sessionId)
        {
            return base.Channel.ReceivePassivePeriodInvoiceContentAsync(UUID, sessionId);
        }

        public bool ReceivePassivePeriodInvoiceContentDone(string UUID, string sessionId)
        {
            return base.Channel.ReceivePassivePeriodInvoiceContentDone(UUID, sessionId);
        }

        public Task<bool> ReceivePassivePeriodInvoiceContentDoneAsync(string UUID, string sessionId)
        {
            return base.Channel.ReceivePassivePeriodInvoiceContentDoneAsync(UUID, sessionId);
        }

        public XmlNode ReceiveDespatchContent(string UUID, string sessionId)
        {
            return base.Channel.ReceiveDespatchContent(UUID, sessionId);
        }

        public Task<XmlNode> ReceiveDespatchContentAsync(string UUID, string sessionId)
        {
            return base.Channel.ReceiveDespatchContentAsync(UUID, sessionId);
        }

        public XmlNode AnswerReceiveDespatchContent(string UUID, string sessionId)
        {
            return base.Channel.AnswerReceiveDespatchContent(UUID, sessionId);
        }

        public Task<XmlNode> AnswerReceiveDespatchContentAsync(string UUID, string sessionId)
        {
            return base.Channel.AnswerReceiveDespatchContentAsync(UUID, sessionId);
        }

        public XmlNode AnswerBuyerDespatchContent(string UUID, string sessionId)
        {
            return base.Channel.AnswerBuyerDespatchContent(UUID, sessionId);
        }

        public Task<XmlNode> AnswerBuyerDespatchContentAsync(string UUID, string sessionId)
        {
            return base.Channel.AnswerBuyerDespatchContentAsync(UUID, sessionId);
        }

        public bool ReceiveDespatchContentDone(string UUID, string sessionId)
        {
            return base.Channel.ReceiveDespatchContentDone(UUID, sessionId);
        }

        public Task<bool> ReceiveDespatchContentDoneAsync(string UUID, string sessionId)
        {
            return base.Channel.ReceiveDespatchContentDoneAsync(UUID, sessionId);
        }

        public string[] GetUnReadInvoiceUUIdList(string sessionId)
        {
            return base.Channel.GetUnReadInvoiceUUIdList(sessionId);
        }

        public Task<string[]> GetUnReadInvoiceUUIdListAsync(string sessionId)
        {
            return base.Channel.GetUnReadInvoiceUUIdListAsync(sessionId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetInvoiceXmlContentResponse ITransferDocumentService.GetInvoiceXmlContent(GetInvoiceXmlContentRequest request)
        {
            return base.Channel.GetInvoiceXmlContent(request);
        }

        public string GetInvoiceXmlContent(string invoiceUUID, string sessionId, out string invoiceReceiveDateTime)
        {
            GetInvoiceXmlContentRequest inValue = new GetInvoiceXmlContentRequest();
            inValue.invoiceUUID = invoiceUUID;
            inValue.sessionId = sessionId;
            GetInvoiceXmlContentResponse retVal = ((ITransferDocumentService)(this)).GetInvoiceXmlContent(inValue);
            invoiceReceiveDateTime = retVal.invoiceReceiveDateTime;
            return retVal.GetInvoiceXmlContentResult;
        }

        public Task<GetInvoiceXmlContentResponse> GetInvoiceXmlContentAsync(GetInvoiceXmlContentRequest request)
        {
            return base.Channel.GetInvoiceXmlContentAsync(request);
        }

        public string[] GetUnReadDespatchUUIdList(string sessionId)
        {
            return base.Channel.GetUnReadDespatchUUIdList(sessionId);
        }

        public Task<string[]> GetUnReadDespatchUUIdListAsync(string sessionId)
        {
            return base.Channel.GetUnReadDespatchUUIdListAsync(sessionId);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDespatchXmlContentResponse ITransferDocumentService.GetDespatchXmlContent(GetDespatchXmlContentRequest request)
        {
            return base.Channel.GetDespatchXmlContent(request);
        }

        public string GetDespatchXmlContent(string despatchUUID, string sessionId, out string despatchReceiveDateTime)
        {
            GetDespatchXmlContentRequest inValue = new GetDespatchXmlContentRequest();
            inValue.despatchUUID = despatchUUID;
            inValue.sessionId = sessionId;
            GetDespatchXmlContentResponse retVal = ((ITransferDocumentService)(this)).GetDespatchXmlContent(inValue);
            despatchReceiveDateTime = retVal.despatchReceiveDateTime;
            return retVal.GetDespatchXmlContentResult;
        }

        public Task<GetDespatchXmlContentResponse> GetDespatchXmlContentAsync(GetDespatchXmlContentRequest request)
        {
            return base.Channel.GetDespatchXmlContentAsync(request);
        }

        public string[] GetUnReadInvoiceUUIdListbyDate(string sessionId, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetUnReadInvoiceUUIdListbyDate(sessionId, startDate, endDate);
        }

        public Task<string[]> GetUnReadInvoiceUUIdListbyDateAsync(string sessionId, System.DateTime startDate, System.DateTime endDate)
        {
            return base.Channel.GetUnReadInvoiceUUIdListbyDateAsync(sessionId, startDate, endDate);
        }

        public string[] GetBuyerInvoiceUUIdListbyDate(string sessionId, System.DateTime startDate, System.DateTime endDate, string vkn)
        {
            return base.Channel.GetBuyerInvoiceUUIdListbyDate(sessionId, startDate, endDate, vkn);
        }

        public Task<string[]> GetBuyerInvoiceUUIdListbyDateAsync(string sessionId, System.DateTime startDate, System.DateTime endDate, string vkn)
        {
            return base.Channel.GetBuyerInvoiceUUIdListbyDateAsync(sessionId, startDate, endDate, vkn);
        }

        public string[] GetWaitApproveInvoiceUUIdList(string sessionId)
        {
            return base.Channel.GetWaitApproveInvoiceUUIdList(sessionId);
        }

        public Task<string[]> GetWaitApproveInvoiceUUIdListAsync(string sessionId)
        {
            return base.Channel.GetWaitApproveInvoiceUUIdListAsync(sessionId);
        }

        public OperationResult[] SetInvoiceResponse(InvoiceResponseData[] invoiceUUIdList, string sessionId)
        {
            return base.Channel.SetInvoiceResponse(invoiceUUIdList, sessionId);
        }

        public Task<OperationResult[]> SetInvoiceResponseAsync(InvoiceResponseData[] invoiceUUIdList, string sessionId)
        {
            return base.Channel.SetInvoiceResponseAsync(invoiceUUIdList, sessionId);
        }

        public string[] GetWaitApproveDespatchUUIdList(string sessionId)
        {
            return base.Channel.GetWaitApproveDespatchUUIdList(sessionId);
        }

        public Task<string[]> GetWaitApproveDespatchUUIdListAsync(string sessionId)
        {
            return base.Channel.GetWaitApproveDespatchUUIdListAsync(sessionId);
        }

        public OperationResult[] SetDespatchResponse(DespatchResponseData[] despatchUUIdList, string sessionId)
        {
            return base.Channel.SetDespatchResponse(despatchUUIdList, sessionId);
        }

        public Task<OperationResult[]> SetDespatchResponseAsync(DespatchResponseData[] despatchUUIdList, string sessionId)
        {
            return base.Channel.SetDespatchResponseAsync(despatchUUIdList, sessionId);
        }

        public CustomerData[] GetAllCustomerList(string sessionId)
        {
            return base.Channel.GetAllCustomerList(sessionId);
        }

        public Task<CustomerData[]> GetAllCustomerListAsync(string sessionId)
        {
            return base.Channel.GetAllCustomerListAsync(sessionId);
        }

        public CustomerData[] CheckIsThereCustomer(string customerRegisterNumber, string sessionId)
        {
            return base.Channel.CheckIsThereCustomer(customerRegisterNumber, sessionId);
        }

        public Task<CustomerData[]> CheckIsThereCustomerAsync(string customerRegisterNumber, string sessionId)
        {
            return base.Channel.CheckIsThereCustomerAsync(customerRegisterNumber, sessionId);
        }

        public CustomerData[] CheckIsThereCustomerList(string[] customerRegisterNumbers, string sessionId)
        {
            return base.Channel.CheckIsThereCustomerList(customerRegisterNumbers, sessionId);
        }

        public Task<CustomerData[]> CheckIsThereCustomerListAsync(string[] customerRegisterNumbers, string sessionId)
        {
            return base.Channel.CheckIsThereCustomerListAsync(customerRegisterNumbers, sessionId);
        }

        public string ViewDocumentFromUUID(string UUID, string sessionId)
        {
            return base.Channel.ViewDocumentFromUUID(UUID, sessionId);
        }

        public Task<string> ViewDocumentFromUUIDAsync(string UUID, string sessionId)
        {
            return base.Channel.ViewDocumentFromUUIDAsync(UUID, sessionId);
        }

        public string ViewDespatchDocumentFromUUID(string UUID, string sessionId)
        {
            return base.Channel.ViewDespatchDocumentFromUUID(UUID, sessionId);
        }

        public Task<string> ViewDespatchDocumentFromUUIDAsync(string UUID, string sessionId)
        {
            return base.Channel.ViewDespatchDocumentFromUUIDAsync(UUID, sessionId);
        }

        public string ViewDespatchAnswerDocumentFromUUID(string UUID, string sessionId)
        {
            return base.Channel.ViewDespatchAnswerDocumentFromUUID(UUID, sessionId);
        }

        public Task<string> ViewDespatchAnswerDocumentFromUUIDAsync(string UUID, string sessionId)
        {
            return base.Channel.ViewDespatchAnswerDocumentFromUUIDAsync(UUID, sessionId);
        }

        public SellerBuyerList[] GetSellerBuyerInvoiceUUIDList(string sessionId, System.DateTime firstDate, System.DateTime lastDate)
        {
            return base.Channel.GetSellerBuyerInvoiceUUIDList(sessionId, firstDate, lastDate);
        }

        public Task<SellerBuyerList[]> GetSellerBuyerInvoiceUUIDListAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate)
        {
            return base.Channel.GetSellerBuyerInvoiceUUIDListAsync(sessionId, firstDate, lastDate);
        }

        public bool ConnectionTest()
        {
            return base.Channel.ConnectionTest();
        }

        public Task<bool> ConnectionTestAsync()
        {
            return base.Channel.ConnectionTestAsync();
        }

        public int AllowToUseConnector(string sessionId)
        {
            return base.Channel.AllowToUseConnector(sessionId);
        }

        public Task<int> AllowToUseConnectorAsync(string sessionId)
        {
            return base.Channel.AllowToUseConnectorAsync(sessionId);
        }

        public bool CheckSessionAccountRegisterNumber(string sessionId, string registerNumber)
        {
            return base.Channel.CheckSessionAccountRegisterNumber(sessionId, registerNumber);
        }

        public Task<bool> CheckSessionAccountRegisterNumberAsync(string sessionId, string registerNumber)
        {
            return base.Channel.CheckSessionAccountRegisterNumberAsync(sessionId, registerNumber);
        }

        public CustomerSeries[] CustomerSeries(string sessionId, int year, string platformKey)
        {
            return base.Channel.CustomerSeries(sessionId, year, platformKey);
        }

        public Task<CustomerSeries[]> CustomerSeriesAsync(string sessionId, int year, string platformKey)
        {
            return base.Channel.CustomerSeriesAsync(sessionId, year, platformKey);
        }

        public CustomerInformation CustomerInformation(string sessionId, string platformKey)
        {
            return base.Channel.CustomerInformation(sessionId, platformKey);
        }

        public Task<CustomerInformation> CustomerInformationAsync(string sessionId, string platformKey)
        {
            return base.Channel.CustomerInformationAsync(sessionId, platformKey);
        }

        public InvoiceStatusDataForConnetctor GetInvoiceStatusForConnector(string invoiceNumber, string sessionId, string platformKey)
        {
            return base.Channel.GetInvoiceStatusForConnector(invoiceNumber, sessionId, platformKey);
        }

        public Task<InvoiceStatusDataForConnetctor> GetInvoiceStatusForConnectorAsync(string invoiceNumber, string sessionId, string platformKey)
        {
            return base.Channel.GetInvoiceStatusForConnectorAsync(invoiceNumber, sessionId, platformKey);
        }

        public InvoiceShortStatusDataForConnetctor[] GetSalesInvoiceStatusListForConnector(string[] invoiceNumbers, string sessionId, string platformKey)
        {
            return base.Channel.GetSalesInvoiceStatusListForConnector(invoiceNumbers, sessionId, platformKey);
        }

        public Task<InvoiceShortStatusDataForConnetctor[]> GetSalesInvoiceStatusListForConnectorAsync(string[] invoiceNumbers, string sessionId, string platformKey)
        {
            return base.Channel.GetSalesInvoiceStatusListForConnectorAsync(invoiceNumbers, sessionId, platformKey);
        }

        public InvoiceShortStatusDataForConnetctor[] GetDespatchInvoiceStatusListForConnector(string[] invoiceNumbers, string sessionId, string platformKey)
        {
            return base.Channel.GetDespatchInvoiceStatusListForConnector(invoiceNumbers, sessionId, platformKey);
        }

        public Task<InvoiceShortStatusDataForConnetctor[]> GetDespatchInvoiceStatusListForConnectorAsync(string[] invoiceNumbers, string sessionId, string platformKey)
        {
            return base.Channel.GetDespatchInvoiceStatusListForConnectorAsync(invoiceNumbers, sessionId, platformKey);
        }

        public SalesInvoices[] SalesInvoices(SalesInvoiceFilter filter, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.SalesInvoices(filter, isArchived, sessionId, platformKey);
        }

        public Task<SalesInvoices[]> SalesInvoicesAsync(SalesInvoiceFilter filter, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.SalesInvoicesAsync(filter, isArchived, sessionId, platformKey);
        }

        public PurchaseInvoices[] PurchaseInvoices(PurchaseInvoiceFilter filter, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.PurchaseInvoices(filter, isArchived, sessionId, platformKey);
        }

        public Task<PurchaseInvoices[]> PurchaseInvoicesAsync(PurchaseInvoiceFilter filter, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.PurchaseInvoicesAsync(filter, isArchived, sessionId, platformKey);
        }

        public bool SetToReadStatus(System.Guid[] uuids, bool isRead, string sessionId, string platformKey)
        {
            return base.Channel.SetToReadStatus(uuids, isRead, sessionId, platformKey);
        }

        public Task<bool> SetToReadStatusAsync(System.Guid[] uuids, bool isRead, string sessionId, string platformKey)
        {
            return base.Channel.SetToReadStatusAsync(uuids, isRead, sessionId, platformKey);
        }

        public bool SetToTransferredErpStatus(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey)
        {
            return base.Channel.SetToTransferredErpStatus(uuids, isTransferredErp, sessionId, platformKey);
        }

        public Task<bool> SetToTransferredErpStatusAsync(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey)
        {
            return base.Channel.SetToTransferredErpStatusAsync(uuids, isTransferredErp, sessionId, platformKey);
        }

        public bool AddInvoiceSerie(string serieCode, string sessionId, string platformKey)
        {
            return base.Channel.AddInvoiceSerie(serieCode, sessionId, platformKey);
        }

        public Task<bool> AddInvoiceSerieAsync(string serieCode, string sessionId, string platformKey)
        {
            return base.Channel.AddInvoiceSerieAsync(serieCode, sessionId, platformKey);
        }

        public bool DeleteInvoiceSerie(string serieCodes, string sessionId, string platformKey)
        {
            return base.Channel.DeleteInvoiceSerie(serieCodes, sessionId, platformKey);
        }

        public Task<bool> DeleteInvoiceSerieAsync(string serieCodes, string sessionId, string platformKey)
        {
            return base.Channel.DeleteInvoiceSerieAsync(serieCodes, sessionId, platformKey);
        }

        public bool CustomerInfoUpdate(CustomerInfoUpdate args, string sessionId, string platformKey)
        {
            return base.Channel.CustomerInfoUpdate(args, sessionId, platformKey);
        }

        public Task<bool> CustomerInfoUpdateAsync(CustomerInfoUpdate args, string sessionId, string platformKey)
        {
            return base.Channel.CustomerInfoUpdateAsync(args, sessionId, platformKey);
        }

        public DownloadResult DownloadInvoice(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey)
        {
            return base.Channel.DownloadInvoice(sessionId, uuid, documentType, downloadType, platformKey);
        }

        public Task<DownloadResult> DownloadInvoiceAsync(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey)
        {
            return base.Channel.DownloadInvoiceAsync(sessionId, uuid, documentType, downloadType, platformKey);
        }

        public XmlNode InvoiceContent(string uuid, string sessionId, bool content, string platformKey)
        {
            return base.Channel.InvoiceContent(uuid, sessionId, content, platformKey);
        }

        public Task<XmlNode> InvoiceContentAsync(string uuid, string sessionId, bool content, string platformKey)
        {
            return base.Channel.InvoiceContentAsync(uuid, sessionId, content, platformKey);
        }

        public bool InvoiceSerieUp(string serieCode, int year, string sessionId, string platformKey)
        {
            return base.Channel.InvoiceSerieUp(serieCode, year, sessionId, platformKey);
        }

        public Task<bool> InvoiceSerieUpAsync(string serieCode, int year, string sessionId, string platformKey)
        {
            return base.Channel.InvoiceSerieUpAsync(serieCode, year, sessionId, platformKey);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ActiveSystemResponse ITransferDocumentService.ActiveSystem(ActiveSystemRequest request)
        {
            return base.Channel.ActiveSystem(request);
        }

        public byte[] ActiveSystem(string sessionId, string platformKey)
        {
            ActiveSystemRequest inValue = new ActiveSystemRequest();
            inValue.sessionId = sessionId;
            inValue.platformKey = platformKey;
            ActiveSystemResponse retVal = ((ITransferDocumentService)(this)).ActiveSystem(inValue);
            return retVal.ActiveSystemResult;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ActiveSystemResponse> ITransferDocumentService.ActiveSystemAsync(ActiveSystemRequest request)
        {
            return base.Channel.ActiveSystemAsync(request);
        }

        public System.Threading.Tasks.Task<ActiveSystemResponse> ActiveSystemAsync(string sessionId, string platformKey)
        {
            ActiveSystemRequest inValue = new ActiveSystemRequest();
            inValue.sessionId = sessionId;
            inValue.platformKey = platformKey;
            return ((ITransferDocumentService)(this)).ActiveSystemAsync(inValue);
        }

        public int AllowToUseDespatch(string sessionId)
        {
            return base.Channel.AllowToUseDespatch(sessionId);
        }

        public Task<int> AllowToUseDespatchAsync(string sessionId)
        {
            return base.Channel.AllowToUseDespatchAsync(sessionId);
        }

        public UserAccountActivationInfo[] UserAccountActivationInfo(string sessionId, byte systemType, string platformKey)
        {
            return base.Channel.UserAccountActivationInfo(sessionId, systemType, platformKey);
        }

        public Task<UserAccountActivationInfo[]> UserAccountActivationInfoAsync(string sessionId, byte systemType, string platformKey)
        {
            return base.Channel.UserAccountActivationInfoAsync(sessionId, systemType, platformKey);
        }

        public ActivationEnvelope UserAccountActivationEnvelopeList(string sessionId, byte systemType, byte accountActivateSystem, string platformKey)
        {
            return base.Channel.UserAccountActivationEnvelopeList(sessionId, systemType, accountActivateSystem, platformKey);
        }

        public Task<ActivationEnvelope> UserAccountActivationEnvelopeListAsync(string sessionId, byte systemType, byte accountActivateSystem, string platformKey)
        {
            return base.Channel.UserAccountActivationEnvelopeListAsync(sessionId, systemType, accountActivateSystem, platformKey);
        }

        public ReceivedTransferQueueViewModel[] GetReceivedTransferQueueData(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey)
        {
            return base.Channel.GetReceivedTransferQueueData(sessionId, filter, platformKey);
        }

        public Task<ReceivedTransferQueueViewModel[]> GetReceivedTransferQueueDataAsync(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey)
        {
            return base.Channel.GetReceivedTransferQueueDataAsync(sessionId, filter, platformKey);
        }

        public ReceivedTransferQueueViewModel[] GetReceivedDespatchTransferQueueData(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey)
        {
            return base.Channel.GetReceivedDespatchTransferQueueData(sessionId, filter, platformKey);
        }

        public Task<ReceivedTransferQueueViewModel[]> GetReceivedDespatchTransferQueueDataAsync(string sessionId, ReceivedTransferQueueParamModel filter, string platformKey)
        {
            return base.Channel.GetReceivedDespatchTransferQueueDataAsync(sessionId, filter, platformKey);
        }

        public CustomerSeries[] EDespatchCustomerSeries(string sessionId, int year, string platformKey)
        {
            return base.Channel.EDespatchCustomerSeries(sessionId, year, platformKey);
        }

        public Task<CustomerSeries[]> EDespatchCustomerSeriesAsync(string sessionId, int year, string platformKey)
        {
            return base.Channel.EDespatchCustomerSeriesAsync(sessionId, year, platformKey);
        }

        public bool EDespatchAddInvoiceSerie(string serieCode, string sessionId, string platformKey)
        {
            return base.Channel.EDespatchAddInvoiceSerie(serieCode, sessionId, platformKey);
        }

        public Task<bool> EDespatchAddInvoiceSerieAsync(string serieCode, string sessionId, string platformKey)
        {
            return base.Channel.EDespatchAddInvoiceSerieAsync(serieCode, sessionId, platformKey);
        }

        public bool EDespatchDeleteInvoiceSerie(string serieCodes, string sessionId, string platformKey)
        {
            return base.Channel.EDespatchDeleteInvoiceSerie(serieCodes, sessionId, platformKey);
        }

        public Task<bool> EDespatchDeleteInvoiceSerieAsync(string serieCodes, string sessionId, string platformKey)
        {
            return base.Channel.EDespatchDeleteInvoiceSerieAsync(serieCodes, sessionId, platformKey);
        }

        public bool EDespatchInvoiceSerieUp(string serieCode, int year, string sessionId, string platformKey)
        {
            return base.Channel.EDespatchInvoiceSerieUp(serieCode, year, sessionId, platformKey);
        }

        public Task<bool> EDespatchInvoiceSerieUpAsync(string serieCode, int year, string sessionId, string platformKey)
        {
            return base.Channel.EDespatchInvoiceSerieUpAsync(serieCode, year, sessionId, platformKey);
        }

        public bool SetToDespatchReadStatus(System.Guid[] uuids, bool isRead, string sessionId, string platformKey)
        {
            return base.Channel.SetToDespatchReadStatus(uuids, isRead, sessionId, platformKey);
        }

        public Task<bool> SetToDespatchReadStatusAsync(System.Guid[] uuids, bool isRead, string sessionId, string platformKey)
        {
            return base.Channel.SetToDespatchReadStatusAsync(uuids, isRead, sessionId, platformKey);
        }

        public bool SetToDespatchTransferredErpStatus(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey)
        {
            return base.Channel.SetToDespatchTransferredErpStatus(uuids, isTransferredErp, sessionId, platformKey);
        }

        public Task<bool> SetToDespatchTransferredErpStatusAsync(System.Guid[] uuids, bool isTransferredErp, string sessionId, string platformKey)
        {
            return base.Channel.SetToDespatchTransferredErpStatusAsync(uuids, isTransferredErp, sessionId, platformKey);
        }

        public DownloadResult DownloadDespatch(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey)
        {
            return base.Channel.DownloadDespatch(sessionId, uuid, documentType, downloadType, platformKey);
        }

        public Task<DownloadResult> DownloadDespatchAsync(string sessionId, System.Guid uuid, DownloadDocumentType documentType, DownloadDocumentDataTypes downloadType, string platformKey)
        {
            return base.Channel.DownloadDespatchAsync(sessionId, uuid, documentType, downloadType, platformKey);
        }

        public DespatchStatusDataForConnetctor GetDespatchStatusForConnector(string despatchNumber, string sessionId, string platformKey)
        {
            return base.Channel.GetDespatchStatusForConnector(despatchNumber, sessionId, platformKey);
        }

        public Task<DespatchStatusDataForConnetctor> GetDespatchStatusForConnectorAsync(string despatchNumber, string sessionId, string platformKey)
        {
            return base.Channel.GetDespatchStatusForConnectorAsync(despatchNumber, sessionId, platformKey);
        }

        public SalesDespatchViewModel[] SalesDespatchs(SalesDespatchParamModel param, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.SalesDespatchs(param, isArchived, sessionId, platformKey);
        }

        public Task<SalesDespatchViewModel[]> SalesDespatchsAsync(SalesDespatchParamModel param, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.SalesDespatchsAsync(param, isArchived, sessionId, platformKey);
        }

        public PurchaseDespatchViewModel[] PurchaseDespatchs(PurchaseDespatchParamModel param, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.PurchaseDespatchs(param, isArchived, sessionId, platformKey);
        }

        public Task<PurchaseDespatchViewModel[]> PurchaseDespatchsAsync(PurchaseDespatchParamModel param, bool isArchived, string sessionId, string platformKey)
        {
            return base.Channel.PurchaseDespatchsAsync(param, isArchived, sessionId, platformKey);
        }

        public SellerBuyerDespatchList[] GetSellerBuyerDespatchUUIDList(string sessionId, System.DateTime firstDate, System.DateTime lastDate)
        {
            return base.Channel.GetSellerBuyerDespatchUUIDList(sessionId, firstDate, lastDate);
        }

        public Task<SellerBuyerDespatchList[]> GetSellerBuyerDespatchUUIDListAsync(string sessionId, System.DateTime firstDate, System.DateTime lastDate)
        {
            return base.Channel.GetSellerBuyerDespatchUUIDListAsync(sessionId, firstDate, lastDate);
        }
    }
}
