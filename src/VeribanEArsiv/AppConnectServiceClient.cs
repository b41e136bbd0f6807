namespace LorneRex.Database.VeribanEArsiv {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AppConnectServiceClient : System.ServiceModel.ClientBase<IAppConnectService>, IAppConnectService {
        
        public AppConnectServiceClient() {
        }
        
        public AppConnectServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AppConnectServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppConnectServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AppConnectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Login(string userName, string password, string appCode, string versionCode) {
            return base.Channel.Login(userName, password, appCode, versionCode);
        }
        
        public System.Threading.Tasks.Task<string> LoginAsync(string userName, string password, string appCode, string versionCode) {
            return base.Channel.LoginAsync(userName, password, appCode, versionCode);
        }
        
        public void Logout(string sessionCode, string appCode, string versionCode) {
            base.Channel.Logout(sessionCode, appCode, versionCode);
        }
        
        public System.Threading.Tasks.Task LogoutAsync(string sessionCode, string appCode, string versionCode) {
            return base.Channel.LogoutAsync(sessionCode, appCode, versionCode);
        }
        
        public OperationResult CheckRegisterNumberIsEInvoiceCustomer(string sessionCode, string appCode, string versionCode, string customerRegisterNumber) {
            return base.Channel.CheckRegisterNumberIsEInvoiceCustomer(sessionCode, appCode, versionCode, customerRegisterNumber);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CheckRegisterNumberIsEInvoiceCustomerAsync(string sessionCode, string appCode, string versionCode, string customerRegisterNumber) {
            return base.Channel.CheckRegisterNumberIsEInvoiceCustomerAsync(sessionCode, appCode, versionCode, customerRegisterNumber);
        }
        
        public TransferResult TransferSalesInvoiceFile(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile) {
            return base.Channel.TransferSalesInvoiceFile(sessionCode, appCode, versionCode, transferFile);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferSalesInvoiceFileAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile) {
            return base.Channel.TransferSalesInvoiceFileAsync(sessionCode, appCode, versionCode, transferFile);
        }
        
        public TransferResult TransferSalesInvoiceFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferSalesInvoiceFileWithIntegrationCode(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferSalesInvoiceFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferSalesInvoiceFileWithIntegrationCodeAsync(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public TransferResult TransferOkcInvoiceFile(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile) {
            return base.Channel.TransferOkcInvoiceFile(sessionCode, appCode, versionCode, transferFile);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferOkcInvoiceFileAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile) {
            return base.Channel.TransferOkcInvoiceFileAsync(sessionCode, appCode, versionCode, transferFile);
        }
        
        public TransferResult TransferOkcInvoiceFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferOkcInvoiceFileWithIntegrationCode(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferOkcInvoiceFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferOkcInvoiceFileWithIntegrationCodeAsync(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public TransferResult TransferManufacturedReceiptFile(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile) {
            return base.Channel.TransferManufacturedReceiptFile(sessionCode, appCode, versionCode, transferFile);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferManufacturedReceiptFileAsync(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile) {
            return base.Channel.TransferManufacturedReceiptFileAsync(sessionCode, appCode, versionCode, transferFile);
        }
        
        public TransferResult TransferManufacturedReceiptFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferManufacturedReceiptFileWithIntegrationCode(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferManufacturedReceiptFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferManufacturedReceiptFileWithIntegrationCodeAsync(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public TransferResult TransferSelfEmploymentReceiptFile(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile) {
            return base.Channel.TransferSelfEmploymentReceiptFile(sessionCode, appCode, versionCode, transferFile);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferSelfEmploymentReceiptFileAsync(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile) {
            return base.Channel.TransferSelfEmploymentReceiptFileAsync(sessionCode, appCode, versionCode, transferFile);
        }
        
        public TransferResult TransferSelfEmploymentReceiptFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferSelfEmploymentReceiptFileWithIntegrationCode(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferSelfEmploymentReceiptFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferSelfEmploymentReceiptFileWithIntegrationCodeAsync(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public TransferResult TransferOkcOldDocumentFile(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile) {
            return base.Channel.TransferOkcOldDocumentFile(sessionCode, appCode, versionCode, transferFile);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferOkcOldDocumentFileAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile) {
            return base.Channel.TransferOkcOldDocumentFileAsync(sessionCode, appCode, versionCode, transferFile);
        }
        
        public TransferResult TransferOkcOldDocumentFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferOkcOldDocumentFileWithIntegrationCode(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferOkcOldDocumentFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferOkcOldDocumentFileWithIntegrationCodeAsync(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public TransferResult TransferOkcNewDocumentFile(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile) {
            return base.Channel.TransferOkcNewDocumentFile(sessionCode, appCode, versionCode, transferFile);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferOkcNewDocumentFileAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile) {
            return base.Channel.TransferOkcNewDocumentFileAsync(sessionCode, appCode, versionCode, transferFile);
        }
        
        public TransferResult TransferOkcNewDocumentFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferOkcNewDocumentFileWithIntegrationCode(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferResult> TransferOkcNewDocumentFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode) {
            return base.Channel.TransferOkcNewDocumentFileWithIntegrationCodeAsync(sessionCode, appCode, versionCode, transferFile, uniqueIntegrationCode);
        }
        
        public string[] GetSalesInvoiceUUIDListWithCustomerRegisterNumber(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime) {
            return base.Channel.GetSalesInvoiceUUIDListWithCustomerRegisterNumber(sessionCode, appCode, versionCode, customerRegisterNumber, dtStartIssueTime, dtEndIssueTime);
        }
        
        public System.Threading.Tasks.Task<string[]> GetSalesInvoiceUUIDListWithCustomerRegisterNumberAsync(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime) {
            return base.Channel.GetSalesInvoiceUUIDListWithCustomerRegisterNumberAsync(sessionCode, appCode, versionCode, customerRegisterNumber, dtStartIssueTime, dtEndIssueTime);
        }
        
        public string[] GetOkcInvoiceUUIDListWithCustomerRegisterNumber(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime) {
            return base.Channel.GetOkcInvoiceUUIDListWithCustomerRegisterNumber(sessionCode, appCode, versionCode, customerRegisterNumber, dtStartIssueTime, dtEndIssueTime);
        }
        
        public System.Threading.Tasks.Task<string[]> GetOkcInvoiceUUIDListWithCustomerRegisterNumberAsync(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime) {
            return base.Channel.GetOkcInvoiceUUIDListWithCustomerRegisterNumberAsync(sessionCode, appCode, versionCode, customerRegisterNumber, dtStartIssueTime, dtEndIssueTime);
        }
        
        public TransferQueryResult GetTransferFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferFileStatus(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferFileStatusAsync(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public TransferQueryResult GetTransferFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferFileStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferFileStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public TransferQueryResult GetTransferOkcInvoiceFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferOkcInvoiceFileStatus(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferOkcInvoiceFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferOkcInvoiceFileStatusAsync(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public TransferQueryResult GetTransferOkcInvoiceFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferOkcInvoiceFileStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferOkcInvoiceFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferOkcInvoiceFileStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public TransferQueryResult GetTransferManufacturedFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferManufacturedFileStatus(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferManufacturedFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferManufacturedFileStatusAsync(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public TransferQueryResult GetTransferManufacturedFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferManufacturedFileStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferManufacturedFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferManufacturedFileStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public TransferQueryResult GetTransferSelfEmploymentFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferSelfEmploymentFileStatus(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferSelfEmploymentFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferSelfEmploymentFileStatusAsync(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public TransferQueryResult GetTransferSelfEmploymentFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferSelfEmploymentFileStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferSelfEmploymentFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferSelfEmploymentFileStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public TransferQueryResult GetTransferOkcDocumentFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferOkcDocumentFileStatus(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferOkcDocumentFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId) {
            return base.Channel.GetTransferOkcDocumentFileStatusAsync(sessionCode, appCode, versionCode, transferFileUniqueId);
        }
        
        public TransferQueryResult GetTransferOkcDocumentFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferOkcDocumentFileStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<TransferQueryResult> GetTransferOkcDocumentFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetTransferOkcDocumentFileStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public EArchiveInvoiceQueryResult GetSalesInvoiceStatusWithInvoiceUUID(string sessionCode, string appCode, string versionCode, string invoiceUUID) {
            return base.Channel.GetSalesInvoiceStatusWithInvoiceUUID(sessionCode, appCode, versionCode, invoiceUUID);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceQueryResult> GetSalesInvoiceStatusWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, string invoiceUUID) {
            return base.Channel.GetSalesInvoiceStatusWithInvoiceUUIDAsync(sessionCode, appCode, versionCode, invoiceUUID);
        }
        
        public EArchiveInvoiceQueryResult GetSalesInvoiceStatusWithInvoiceNumber(string sessionCode, string appCode, string versionCode, string invoiceNumber) {
            return base.Channel.GetSalesInvoiceStatusWithInvoiceNumber(sessionCode, appCode, versionCode, invoiceNumber);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceQueryResult> GetSalesInvoiceStatusWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, string invoiceNumber) {
            return base.Channel.GetSalesInvoiceStatusWithInvoiceNumberAsync(sessionCode, appCode, versionCode, invoiceNumber);
        }
        
        public EArchiveInvoiceQueryResult GetSalesInvoiceStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetSalesInvoiceStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceQueryResult> GetSalesInvoiceStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetSalesInvoiceStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public EArchiveInvoiceQueryResult GetOkcInvoiceStatusWithInvoiceUUID(string sessionCode, string appCode, string versionCode, string invoiceUUID) {
            return base.Channel.GetOkcInvoiceStatusWithInvoiceUUID(sessionCode, appCode, versionCode, invoiceUUID);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceQueryResult> GetOkcInvoiceStatusWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, string invoiceUUID) {
            return base.Channel.GetOkcInvoiceStatusWithInvoiceUUIDAsync(sessionCode, appCode, versionCode, invoiceUUID);
        }
        
        public EArchiveInvoiceQueryResult GetOkcInvoiceStatusWithInvoiceNumber(string sessionCode, string appCode, string versionCode, string invoiceNumber) {
            return base.Channel.GetOkcInvoiceStatusWithInvoiceNumber(sessionCode, appCode, versionCode, invoiceNumber);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceQueryResult> GetOkcInvoiceStatusWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, string invoiceNumber) {
            return base.Channel.GetOkcInvoiceStatusWithInvoiceNumberAsync(sessionCode, appCode, versionCode, invoiceNumber);
        }
        
        public EArchiveInvoiceQueryResult GetOkcInvoiceStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetOkcInvoiceStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceQueryResult> GetOkcInvoiceStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetOkcInvoiceStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public EArchiveReceiptQueryResult GetManufacturedReceiptStatusWithReceiptUUID(string sessionCode, string appCode, string versionCode, string receiptUUID) {
            return base.Channel.GetManufacturedReceiptStatusWithReceiptUUID(sessionCode, appCode, versionCode, receiptUUID);
        }
        
        public System.Threading.Tasks.Task<EArchiveReceiptQueryResult> GetManufacturedReceiptStatusWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, string receiptUUID) {
            return base.Channel.GetManufacturedReceiptStatusWithReceiptUUIDAsync(sessionCode, appCode, versionCode, receiptUUID);
        }
        
        public EArchiveReceiptQueryResult GetManufacturedReceiptStatusWithReceiptNumber(string sessionCode, string appCode, string versionCode, string receiptNumber) {
            return base.Channel.GetManufacturedReceiptStatusWithReceiptNumber(sessionCode, appCode, versionCode, receiptNumber);
        }
        
        public System.Threading.Tasks.Task<EArchiveReceiptQueryResult> GetManufacturedReceiptStatusWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, string receiptNumber) {
            return base.Channel.GetManufacturedReceiptStatusWithReceiptNumberAsync(sessionCode, appCode, versionCode, receiptNumber);
        }
        
        public EArchiveReceiptQueryResult GetManufacturedReceiptStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetManufacturedReceiptStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<EArchiveReceiptQueryResult> GetManufacturedReceiptStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetManufacturedReceiptStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public EArchiveReceiptQueryResult GetSelfEmploymentReceiptStatusWithReceiptUUID(string sessionCode, string appCode, string versionCode, string receiptUUID) {
            return base.Channel.GetSelfEmploymentReceiptStatusWithReceiptUUID(sessionCode, appCode, versionCode, receiptUUID);
        }
        
        public System.Threading.Tasks.Task<EArchiveReceiptQueryResult> GetSelfEmploymentReceiptStatusWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, string receiptUUID) {
            return base.Channel.GetSelfEmploymentReceiptStatusWithReceiptUUIDAsync(sessionCode, appCode, versionCode, receiptUUID);
        }
        
        public EArchiveReceiptQueryResult GetSelfEmploymentReceiptStatusWithReceiptNumber(string sessionCode, string appCode, string versionCode, string receiptNumber) {
            return base.Channel.GetSelfEmploymentReceiptStatusWithReceiptNumber(sessionCode, appCode, versionCode, receiptNumber);
        }
        
        public System.Threading.Tasks.Task<EArchiveReceiptQueryResult> GetSelfEmploymentReceiptStatusWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, string receiptNumber) {
            return base.Channel.GetSelfEmploymentReceiptStatusWithReceiptNumberAsync(sessionCode, appCode, versionCode, receiptNumber);
        }
        
        public EArchiveReceiptQueryResult GetSelfEmploymentReceiptStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetSelfEmploymentReceiptStatusWithIntegrationCode(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<EArchiveReceiptQueryResult> GetSelfEmploymentReceiptStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode) {
            return base.Channel.GetSelfEmploymentReceiptStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, uniqueIntegrationCode);
        }
        
        public EArchiveOkcDocumentQueryResult GetOkcOldDocumentStatusWithZReportDate(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportDate) {
            return base.Channel.GetOkcOldDocumentStatusWithZReportDate(sessionCode, appCode, versionCode, OKCSicilNo, ZReportDate);
        }
        
        public System.Threading.Tasks.Task<EArchiveOkcDocumentQueryResult> GetOkcOldDocumentStatusWithZReportDateAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportDate) {
            return base.Channel.GetOkcOldDocumentStatusWithZReportDateAsync(sessionCode, appCode, versionCode, OKCSicilNo, ZReportDate);
        }
        
        public EArchiveOkcDocumentQueryResult GetOkcOldDocumentStatusWithZReportNo(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportNo) {
            return base.Channel.GetOkcOldDocumentStatusWithZReportNo(sessionCode, appCode, versionCode, OKCSicilNo, ZReportNo);
        }
        
        public System.Threading.Tasks.Task<EArchiveOkcDocumentQueryResult> GetOkcOldDocumentStatusWithZReportNoAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportNo) {
            return base.Channel.GetOkcOldDocumentStatusWithZReportNoAsync(sessionCode, appCode, versionCode, OKCSicilNo, ZReportNo);
        }
        
        public EArchiveOkcDocumentQueryResult GetOkcOldDocumentStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode) {
            return base.Channel.GetOkcOldDocumentStatusWithIntegrationCode(sessionCode, appCode, versionCode, OKCSicilNo, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<EArchiveOkcDocumentQueryResult> GetOkcOldDocumentStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode) {
            return base.Channel.GetOkcOldDocumentStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, OKCSicilNo, uniqueIntegrationCode);
        }
        
        public EArchiveOkcDocumentQueryResult GetOkcNewDocumentStatusWithYMReportNo(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string YMReportNo) {
            return base.Channel.GetOkcNewDocumentStatusWithYMReportNo(sessionCode, appCode, versionCode, OKCSicilNo, YMReportNo);
        }
        
        public System.Threading.Tasks.Task<EArchiveOkcDocumentQueryResult> GetOkcNewDocumentStatusWithYMReportNoAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string YMReportNo) {
            return base.Channel.GetOkcNewDocumentStatusWithYMReportNoAsync(sessionCode, appCode, versionCode, OKCSicilNo, YMReportNo);
        }
        
        public EArchiveOkcDocumentQueryResult GetOkcNewDocumentStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode) {
            return base.Channel.GetOkcNewDocumentStatusWithIntegrationCode(sessionCode, appCode, versionCode, OKCSicilNo, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<EArchiveOkcDocumentQueryResult> GetOkcNewDocumentStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode) {
            return base.Channel.GetOkcNewDocumentStatusWithIntegrationCodeAsync(sessionCode, appCode, versionCode, OKCSicilNo, uniqueIntegrationCode);
        }
        
        public OperationResult CancelSalesInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID) {
            return base.Channel.CancelSalesInvoiceWithInvoiceUUID(sessionCode, appCode, versionCode, cancelledTime, invoiceUUID);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelSalesInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID) {
            return base.Channel.CancelSalesInvoiceWithInvoiceUUIDAsync(sessionCode, appCode, versionCode, cancelledTime, invoiceUUID);
        }
        
        public OperationResult CancelSalesInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber) {
            return base.Channel.CancelSalesInvoiceWithInvoiceNumber(sessionCode, appCode, versionCode, cancelledTime, invoiceNumber);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelSalesInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber) {
            return base.Channel.CancelSalesInvoiceWithInvoiceNumberAsync(sessionCode, appCode, versionCode, cancelledTime, invoiceNumber);
        }
        
        public OperationResult CancelSalesInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelSalesInvoiceWithIntegrationCode(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelSalesInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelSalesInvoiceWithIntegrationCodeAsync(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public OperationResult CancelOkcInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID) {
            return base.Channel.CancelOkcInvoiceWithInvoiceUUID(sessionCode, appCode, versionCode, cancelledTime, invoiceUUID);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelOkcInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID) {
            return base.Channel.CancelOkcInvoiceWithInvoiceUUIDAsync(sessionCode, appCode, versionCode, cancelledTime, invoiceUUID);
        }
        
        public OperationResult CancelOkcInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber) {
            return base.Channel.CancelOkcInvoiceWithInvoiceNumber(sessionCode, appCode, versionCode, cancelledTime, invoiceNumber);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelOkcInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber) {
            return base.Channel.CancelOkcInvoiceWithInvoiceNumberAsync(sessionCode, appCode, versionCode, cancelledTime, invoiceNumber);
        }
        
        public OperationResult CancelOkcInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelOkcInvoiceWithIntegrationCode(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelOkcInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelOkcInvoiceWithIntegrationCodeAsync(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public OperationResult CancelManufacturedReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID) {
            return base.Channel.CancelManufacturedReceiptWithReceiptUUID(sessionCode, appCode, versionCode, cancelledTime, receiptUUID);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelManufacturedReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID) {
            return base.Channel.CancelManufacturedReceiptWithReceiptUUIDAsync(sessionCode, appCode, versionCode, cancelledTime, receiptUUID);
        }
        
        public OperationResult CancelManufacturedReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber) {
            return base.Channel.CancelManufacturedReceiptWithReceiptNumber(sessionCode, appCode, versionCode, cancelledTime, receiptNumber);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelManufacturedReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber) {
            return base.Channel.CancelManufacturedReceiptWithReceiptNumberAsync(sessionCode, appCode, versionCode, cancelledTime, receiptNumber);
        }
        
        public OperationResult CancelManufacturedReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelManufacturedReceiptWithIntegrationCode(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelManufacturedReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelManufacturedReceiptWithIntegrationCodeAsync(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public OperationResult CancelSelfEmploymentReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID) {
            return base.Channel.CancelSelfEmploymentReceiptWithReceiptUUID(sessionCode, appCode, versionCode, cancelledTime, receiptUUID);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelSelfEmploymentReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID) {
            return base.Channel.CancelSelfEmploymentReceiptWithReceiptUUIDAsync(sessionCode, appCode, versionCode, cancelledTime, receiptUUID);
        }
        
        public OperationResult CancelSelfEmploymentReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber) {
            return base.Channel.CancelSelfEmploymentReceiptWithReceiptNumber(sessionCode, appCode, versionCode, cancelledTime, receiptNumber);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelSelfEmploymentReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber) {
            return base.Channel.CancelSelfEmploymentReceiptWithReceiptNumberAsync(sessionCode, appCode, versionCode, cancelledTime, receiptNumber);
        }
        
        public OperationResult CancelSelfEmploymentReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelSelfEmploymentReceiptWithIntegrationCode(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<OperationResult> CancelSelfEmploymentReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode) {
            return base.Channel.CancelSelfEmploymentReceiptWithIntegrationCodeAsync(sessionCode, appCode, versionCode, cancelledTime, uniqueIntegrationCode);
        }
        
        public DownloadResult DownloadSalesInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID) {
            return base.Channel.DownloadSalesInvoiceWithInvoiceUUID(sessionCode, appCode, versionCode, downloadDataType, invoiceUUID);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadSalesInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID) {
            return base.Channel.DownloadSalesInvoiceWithInvoiceUUIDAsync(sessionCode, appCode, versionCode, downloadDataType, invoiceUUID);
        }
        
        public DownloadResult DownloadSalesInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber) {
            return base.Channel.DownloadSalesInvoiceWithInvoiceNumber(sessionCode, appCode, versionCode, downloadDataType, invoiceNumber);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadSalesInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber) {
            return base.Channel.DownloadSalesInvoiceWithInvoiceNumberAsync(sessionCode, appCode, versionCode, downloadDataType, invoiceNumber);
        }
        
        public DownloadResult DownloadSalesInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadSalesInvoiceWithIntegrationCode(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadSalesInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadSalesInvoiceWithIntegrationCodeAsync(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public DownloadResult DownloadOkcInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID) {
            return base.Channel.DownloadOkcInvoiceWithInvoiceUUID(sessionCode, appCode, versionCode, downloadDataType, invoiceUUID);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadOkcInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID) {
            return base.Channel.DownloadOkcInvoiceWithInvoiceUUIDAsync(sessionCode, appCode, versionCode, downloadDataType, invoiceUUID);
        }
        
        public DownloadResult DownloadOkcInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber) {
            return base.Channel.DownloadOkcInvoiceWithInvoiceNumber(sessionCode, appCode, versionCode, downloadDataType, invoiceNumber);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadOkcInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber) {
            return base.Channel.DownloadOkcInvoiceWithInvoiceNumberAsync(sessionCode, appCode, versionCode, downloadDataType, invoiceNumber);
        }
        
        public DownloadResult DownloadOkcInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadOkcInvoiceWithIntegrationCode(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadOkcInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadOkcInvoiceWithIntegrationCodeAsync(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public DownloadResult DownloadManufacturedReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID) {
            return base.Channel.DownloadManufacturedReceiptWithReceiptUUID(sessionCode, appCode, versionCode, downloadDataType, receiptUUID);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadManufacturedReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID) {
            return base.Channel.DownloadManufacturedReceiptWithReceiptUUIDAsync(sessionCode, appCode, versionCode, downloadDataType, receiptUUID);
        }
        
        public DownloadResult DownloadManufacturedReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber) {
            return base.Channel.DownloadManufacturedReceiptWithReceiptNumber(sessionCode, appCode, versionCode, downloadDataType, receiptNumber);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadManufacturedReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber) {
            return base.Channel.DownloadManufacturedReceiptWithReceiptNumberAsync(sessionCode, appCode, versionCode, downloadDataType, receiptNumber);
        }
        
        public DownloadResult DownloadManufacturedReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadManufacturedReceiptWithIntegrationCode(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadManufacturedReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadManufacturedReceiptWithIntegrationCodeAsync(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public DownloadResult DownloadSelfEmploymentReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID) {
            return base.Channel.DownloadSelfEmploymentReceiptWithReceiptUUID(sessionCode, appCode, versionCode, downloadDataType, receiptUUID);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadSelfEmploymentReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID) {
            return base.Channel.DownloadSelfEmploymentReceiptWithReceiptUUIDAsync(sessionCode, appCode, versionCode, downloadDataType, receiptUUID);
        }
        
        public DownloadResult DownloadSelfEmploymentReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber) {
            return base.Channel.DownloadSelfEmploymentReceiptWithReceiptNumber(sessionCode, appCode, versionCode, downloadDataType, receiptNumber);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadSelfEmploymentReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber) {
            return base.Channel.DownloadSelfEmploymentReceiptWithReceiptNumberAsync(sessionCode, appCode, versionCode, downloadDataType, receiptNumber);
        }
        
        public DownloadResult DownloadSelfEmploymentReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadSelfEmploymentReceiptWithIntegrationCode(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public System.Threading.Tasks.Task<DownloadResult> DownloadSelfEmploymentReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode) {
            return base.Channel.DownloadSelfEmploymentReceiptWithIntegrationCodeAsync(sessionCode, appCode, versionCode, downloadDataType, uniqueIntegrationCode);
        }
        
        public SalesInvoices[] SalesInvoices(string session, string appCode, string versionCode, SalesInvoiceActiveFilter param) {
            return base.Channel.SalesInvoices(session, appCode, versionCode, param);
        }
        
        public System.Threading.Tasks.Task<SalesInvoices[]> SalesInvoicesAsync(string session, string appCode, string versionCode, SalesInvoiceActiveFilter param) {
            return base.Channel.SalesInvoicesAsync(session, appCode, versionCode, param);
        }
        
        public CustomerInformation CustomerInformation(string session, string appCode, string versionCode) {
            return base.Channel.CustomerInformation(session, appCode, versionCode);
        }
        
        public System.Threading.Tasks.Task<CustomerInformation> CustomerInformationAsync(string session, string appCode, string versionCode) {
            return base.Channel.CustomerInformationAsync(session, appCode, versionCode);
        }
        
        public bool CustomerInfoUpdate(string session, string appCode, string versionCode, CustomerInfoUpdate args) {
            return base.Channel.CustomerInfoUpdate(session, appCode, versionCode, args);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerInfoUpdateAsync(string session, string appCode, string versionCode, CustomerInfoUpdate args) {
            return base.Channel.CustomerInfoUpdateAsync(session, appCode, versionCode, args);
        }
        
        public Serial[] CustomerSeries(string session, string appCode, string versionCode, int year) {
            return base.Channel.CustomerSeries(session, appCode, versionCode, year);
        }
        
        public System.Threading.Tasks.Task<Serial[]> CustomerSeriesAsync(string session, string appCode, string versionCode, int year) {
            return base.Channel.CustomerSeriesAsync(session, appCode, versionCode, year);
        }
        
        public bool AddInvoiceSerie(string serieCode, string session, string appCode, string versionCode) {
            return base.Channel.AddInvoiceSerie(serieCode, session, appCode, versionCode);
        }
        
        public System.Threading.Tasks.Task<bool> AddInvoiceSerieAsync(string serieCode, string session, string appCode, string versionCode) {
            return base.Channel.AddInvoiceSerieAsync(serieCode, session, appCode, versionCode);
        }
        
        public bool InvoiceSerieUp(string serieCode, int year, string session, string appCode, string versionCode) {
            return base.Channel.InvoiceSerieUp(serieCode, year, session, appCode, versionCode);
        }
        
        public System.Threading.Tasks.Task<bool> InvoiceSerieUpAsync(string serieCode, int year, string session, string appCode, string versionCode) {
            return base.Channel.InvoiceSerieUpAsync(serieCode, year, session, appCode, versionCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActiveSystemResponse IAppConnectService.ActiveSystem(ActiveSystemRequest request) {
            return base.Channel.ActiveSystem(request);
        }
        
        public byte[] ActiveSystem(string session, string appCode, string versionCode) {
            ActiveSystemRequest inValue = new ActiveSystemRequest();
            inValue.session = session;
            inValue.appCode = appCode;
            inValue.versionCode = versionCode;
            ActiveSystemResponse retVal = ((IAppConnectService)(this)).ActiveSystem(inValue);
            return retVal.ActiveSystemResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ActiveSystemResponse> IAppConnectService.ActiveSystemAsync(ActiveSystemRequest request) {
            return base.Channel.ActiveSystemAsync(request);
        }
        
        public System.Threading.Tasks.Task<ActiveSystemResponse> ActiveSystemAsync(string session, string appCode, string versionCode) {
            ActiveSystemRequest inValue = new ActiveSystemRequest();
            inValue.session = session;
            inValue.appCode = appCode;
            inValue.versionCode = versionCode;
            return ((IAppConnectService)(this)).ActiveSystemAsync(inValue);
        }
        
        public bool ReSendMail(string session, string appCode, string versionCode, string mailuniqueId) {
            return base.Channel.ReSendMail(session, appCode, versionCode, mailuniqueId);
        }
        
        public System.Threading.Tasks.Task<bool> ReSendMailAsync(string session, string appCode, string versionCode, string mailuniqueId) {
            return base.Channel.ReSendMailAsync(session, appCode, versionCode, mailuniqueId);
        }
        
        public bool SendOtherAccountToMail(string session, string appCode, string versionCode, string salesInvoiceUniqueId, string mail) {
            return base.Channel.SendOtherAccountToMail(session, appCode, versionCode, salesInvoiceUniqueId, mail);
        }
        
        public System.Threading.Tasks.Task<bool> SendOtherAccountToMailAsync(string session, string appCode, string versionCode, string salesInvoiceUniqueId, string mail) {
            return base.Channel.SendOtherAccountToMailAsync(session, appCode, versionCode, salesInvoiceUniqueId, mail);
        }
        
        public MailData[] InvoiceMails(string session, string appCode, string versionCode, string salesInvoiceUniqueId) {
            return base.Channel.InvoiceMails(session, appCode, versionCode, salesInvoiceUniqueId);
        }
        
        public System.Threading.Tasks.Task<MailData[]> InvoiceMailsAsync(string session, string appCode, string versionCode, string salesInvoiceUniqueId) {
            return base.Channel.InvoiceMailsAsync(session, appCode, versionCode, salesInvoiceUniqueId);
        }
        
        public bool DeleteInvoiceSerie(string session, string appCode, string versionCode, string serieCodes) {
            return base.Channel.DeleteInvoiceSerie(session, appCode, versionCode, serieCodes);
        }
        
        public System.Threading.Tasks.Task<bool> DeleteInvoiceSerieAsync(string session, string appCode, string versionCode, string serieCodes) {
            return base.Channel.DeleteInvoiceSerieAsync(session, appCode, versionCode, serieCodes);
        }
        
        public SalesInvoiceStateResult[] GetSalesInvoiceStatusListForConnector(string session, string appCode, string versionCode, string[] invoiceNumbers) {
            return base.Channel.GetSalesInvoiceStatusListForConnector(session, appCode, versionCode, invoiceNumbers);
        }
        
        public System.Threading.Tasks.Task<SalesInvoiceStateResult[]> GetSalesInvoiceStatusListForConnectorAsync(string session, string appCode, string versionCode, string[] invoiceNumbers) {
            return base.Channel.GetSalesInvoiceStatusListForConnectorAsync(session, appCode, versionCode, invoiceNumbers);
        }
        
        public ReceivedTransferQueueViewModel[] GetReceivedTransferQueueData(string session, string appCode, string versionCode, ReceivedTransferQueueParamModel param) {
            return base.Channel.GetReceivedTransferQueueData(session, appCode, versionCode, param);
        }
        
        public System.Threading.Tasks.Task<ReceivedTransferQueueViewModel[]> GetReceivedTransferQueueDataAsync(string session, string appCode, string versionCode, ReceivedTransferQueueParamModel param) {
            return base.Channel.GetReceivedTransferQueueDataAsync(session, appCode, versionCode, param);
        }
        
        public string ViewDocument(string session, string appCode, string versionCode, System.Guid uuid) {
            return base.Channel.ViewDocument(session, appCode, versionCode, uuid);
        }
        
        public System.Threading.Tasks.Task<string> ViewDocumentAsync(string session, string appCode, string versionCode, System.Guid uuid) {
            return base.Channel.ViewDocumentAsync(session, appCode, versionCode, uuid);
        }
    }
}
