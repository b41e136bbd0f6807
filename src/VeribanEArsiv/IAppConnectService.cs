namespace LorneRex.Database.VeribanEArsiv
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="VeribanEArsiv.IAppConnectService")]
    [XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface IAppConnectService
    {
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        string Login(string userName, string password, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        Task<string> LoginAsync(string userName, string password, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        void Logout(string sessionCode, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        Task LogoutAsync(string sessionCode, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        OperationResult CheckRegisterNumberIsEInvoiceCustomer(string sessionCode, string appCode, string versionCode, string customerRegisterNumber);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        Task<OperationResult> CheckRegisterNumberIsEInvoiceCustomerAsync(string sessionCode, string appCode, string versionCode, string customerRegisterNumber);
        
        [OperationContractAttribute()]
        TransferResult TransferSalesInvoiceFile(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferSalesInvoiceFileAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile);
        
        [OperationContractAttribute()]
        TransferResult TransferSalesInvoiceFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferSalesInvoiceFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferResult TransferOkcInvoiceFile(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferOkcInvoiceFileAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        TransferResult TransferOkcInvoiceFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        Task<TransferResult> TransferOkcInvoiceFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveTransferFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferResult TransferManufacturedReceiptFile(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferManufacturedReceiptFileAsync(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile);
        
        [OperationContractAttribute()]
        TransferResult TransferManufacturedReceiptFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferManufacturedReceiptFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveManufacturedFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferResult TransferSelfEmploymentReceiptFile(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferSelfEmploymentReceiptFileAsync(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile);
        
        [OperationContractAttribute()]
        TransferResult TransferSelfEmploymentReceiptFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferSelfEmploymentReceiptFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveSelfEmploymentFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferResult TransferOkcOldDocumentFile(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferOkcOldDocumentFileAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile);
        
        [OperationContractAttribute()]
        TransferResult TransferOkcOldDocumentFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferOkcOldDocumentFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferResult TransferOkcNewDocumentFile(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferOkcNewDocumentFileAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile);
        
        [OperationContractAttribute()]
        TransferResult TransferOkcNewDocumentFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferResult> TransferOkcNewDocumentFileWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, EArchiveOkcDocumentFile transferFile, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        string[] GetSalesInvoiceUUIDListWithCustomerRegisterNumber(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime);
        
        [OperationContractAttribute()]
        Task<string[]> GetSalesInvoiceUUIDListWithCustomerRegisterNumberAsync(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime);
        
        [OperationContractAttribute()]
        string[] GetOkcInvoiceUUIDListWithCustomerRegisterNumber(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime);
        
        [OperationContractAttribute()]
        Task<string[]> GetOkcInvoiceUUIDListWithCustomerRegisterNumberAsync(string sessionCode, string appCode, string versionCode, string customerRegisterNumber, System.DateTime dtStartIssueTime, System.DateTime dtEndIssueTime);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        TransferQueryResult GetTransferOkcInvoiceFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        Task<TransferQueryResult> GetTransferOkcInvoiceFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferOkcInvoiceFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferOkcInvoiceFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferManufacturedFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferManufacturedFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferManufacturedFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferManufacturedFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferSelfEmploymentFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferSelfEmploymentFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferSelfEmploymentFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferSelfEmploymentFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferOkcDocumentFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferOkcDocumentFileStatusAsync(string sessionCode, string appCode, string versionCode, string transferFileUniqueId);
        
        [OperationContractAttribute()]
        TransferQueryResult GetTransferOkcDocumentFileStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<TransferQueryResult> GetTransferOkcDocumentFileStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        EArchiveInvoiceQueryResult GetSalesInvoiceStatusWithInvoiceUUID(string sessionCode, string appCode, string versionCode, string invoiceUUID);
        
        [OperationContractAttribute()]
        Task<EArchiveInvoiceQueryResult> GetSalesInvoiceStatusWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, string invoiceUUID);
        
        [OperationContractAttribute()]
        EArchiveInvoiceQueryResult GetSalesInvoiceStatusWithInvoiceNumber(string sessionCode, string appCode, string versionCode, string invoiceNumber);
        
        [OperationContractAttribute()]
        Task<EArchiveInvoiceQueryResult> GetSalesInvoiceStatusWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, string invoiceNumber);
        
        [OperationContractAttribute()]
        EArchiveInvoiceQueryResult GetSalesInvoiceStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<EArchiveInvoiceQueryResult> GetSalesInvoiceStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        EArchiveInvoiceQueryResult GetOkcInvoiceStatusWithInvoiceUUID(string sessionCode, string appCode, string versionCode, string invoiceUUID);
        
        [OperationContractAttribute()]
        Task<EArchiveInvoiceQueryResult> GetOkcInvoiceStatusWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, string invoiceUUID);
        
        [OperationContractAttribute()]
        EArchiveInvoiceQueryResult GetOkcInvoiceStatusWithInvoiceNumber(string sessionCode, string appCode, string versionCode, string invoiceNumber);
        
        [OperationContractAttribute()]
        Task<EArchiveInvoiceQueryResult> GetOkcInvoiceStatusWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, string invoiceNumber);
        
        [OperationContractAttribute()]
        EArchiveInvoiceQueryResult GetOkcInvoiceStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<EArchiveInvoiceQueryResult> GetOkcInvoiceStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        EArchiveReceiptQueryResult GetManufacturedReceiptStatusWithReceiptUUID(string sessionCode, string appCode, string versionCode, string receiptUUID);
        
        [OperationContractAttribute()]
        Task<EArchiveReceiptQueryResult> GetManufacturedReceiptStatusWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, string receiptUUID);
        
        [OperationContractAttribute()]
        EArchiveReceiptQueryResult GetManufacturedReceiptStatusWithReceiptNumber(string sessionCode, string appCode, string versionCode, string receiptNumber);
        
        [OperationContractAttribute()]
        Task<EArchiveReceiptQueryResult> GetManufacturedReceiptStatusWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, string receiptNumber);
        
        [OperationContractAttribute()]
        EArchiveReceiptQueryResult GetManufacturedReceiptStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<EArchiveReceiptQueryResult> GetManufacturedReceiptStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        EArchiveReceiptQueryResult GetSelfEmploymentReceiptStatusWithReceiptUUID(string sessionCode, string appCode, string versionCode, string receiptUUID);
        
        [OperationContractAttribute()]
        Task<EArchiveReceiptQueryResult> GetSelfEmploymentReceiptStatusWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, string receiptUUID);
        
        [OperationContractAttribute()]
        EArchiveReceiptQueryResult GetSelfEmploymentReceiptStatusWithReceiptNumber(string sessionCode, string appCode, string versionCode, string receiptNumber);
        
        [OperationContractAttribute()]
        Task<EArchiveReceiptQueryResult> GetSelfEmploymentReceiptStatusWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, string receiptNumber);
        
        [OperationContractAttribute()]
        EArchiveReceiptQueryResult GetSelfEmploymentReceiptStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<EArchiveReceiptQueryResult> GetSelfEmploymentReceiptStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        EArchiveOkcDocumentQueryResult GetOkcOldDocumentStatusWithZReportDate(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportDate);
        
        [OperationContractAttribute()]
        Task<EArchiveOkcDocumentQueryResult> GetOkcOldDocumentStatusWithZReportDateAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportDate);
        
        [OperationContractAttribute()]
        EArchiveOkcDocumentQueryResult GetOkcOldDocumentStatusWithZReportNo(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportNo);
        
        [OperationContractAttribute()]
        Task<EArchiveOkcDocumentQueryResult> GetOkcOldDocumentStatusWithZReportNoAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string ZReportNo);
        
        [OperationContractAttribute()]
        EArchiveOkcDocumentQueryResult GetOkcOldDocumentStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<EArchiveOkcDocumentQueryResult> GetOkcOldDocumentStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        EArchiveOkcDocumentQueryResult GetOkcNewDocumentStatusWithYMReportNo(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string YMReportNo);
        
        [OperationContractAttribute()]
        Task<EArchiveOkcDocumentQueryResult> GetOkcNewDocumentStatusWithYMReportNoAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string YMReportNo);
        
        [OperationContractAttribute()]
        EArchiveOkcDocumentQueryResult GetOkcNewDocumentStatusWithIntegrationCode(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<EArchiveOkcDocumentQueryResult> GetOkcNewDocumentStatusWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, string OKCSicilNo, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        OperationResult CancelSalesInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelSalesInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID);
        
        [OperationContractAttribute()]
        OperationResult CancelSalesInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelSalesInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber);
        
        [OperationContractAttribute()]
        OperationResult CancelSalesInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelSalesInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        OperationResult CancelOkcInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelOkcInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceUUID);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        OperationResult CancelOkcInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber);
        
        [OperationContractAttribute()]
        [FaultContractAttribute(typeof(VeribanServiceFault), Name="VeribanServiceFault")]
        Task<OperationResult> CancelOkcInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string invoiceNumber);
        
        [OperationContractAttribute()]
        OperationResult CancelOkcInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelOkcInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        OperationResult CancelManufacturedReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelManufacturedReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID);
        
        [OperationContractAttribute()]
        OperationResult CancelManufacturedReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelManufacturedReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber);
        
        [OperationContractAttribute()]
        OperationResult CancelManufacturedReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelManufacturedReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        OperationResult CancelSelfEmploymentReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelSelfEmploymentReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptUUID);
        
        [OperationContractAttribute()]
        OperationResult CancelSelfEmploymentReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelSelfEmploymentReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string receiptNumber);
        
        [OperationContractAttribute()]
        OperationResult CancelSelfEmploymentReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<OperationResult> CancelSelfEmploymentReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, System.DateTime cancelledTime, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        DownloadResult DownloadSalesInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadSalesInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID);
        
        [OperationContractAttribute()]
        DownloadResult DownloadSalesInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadSalesInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber);
        
        [OperationContractAttribute()]
        DownloadResult DownloadSalesInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadSalesInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        DownloadResult DownloadOkcInvoiceWithInvoiceUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadOkcInvoiceWithInvoiceUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceUUID);
        
        [OperationContractAttribute()]
        DownloadResult DownloadOkcInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadOkcInvoiceWithInvoiceNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string invoiceNumber);
        
        [OperationContractAttribute()]
        DownloadResult DownloadOkcInvoiceWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadOkcInvoiceWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        DownloadResult DownloadManufacturedReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadManufacturedReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID);
        
        [OperationContractAttribute()]
        DownloadResult DownloadManufacturedReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadManufacturedReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber);
        
        [OperationContractAttribute()]
        DownloadResult DownloadManufacturedReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadManufacturedReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        DownloadResult DownloadSelfEmploymentReceiptWithReceiptUUID(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadSelfEmploymentReceiptWithReceiptUUIDAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptUUID);
        
        [OperationContractAttribute()]
        DownloadResult DownloadSelfEmploymentReceiptWithReceiptNumber(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadSelfEmploymentReceiptWithReceiptNumberAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string receiptNumber);
        
        [OperationContractAttribute()]
        DownloadResult DownloadSelfEmploymentReceiptWithIntegrationCode(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        Task<DownloadResult> DownloadSelfEmploymentReceiptWithIntegrationCodeAsync(string sessionCode, string appCode, string versionCode, DownloadDocumentDataTypes downloadDataType, string uniqueIntegrationCode);
        
        [OperationContractAttribute()]
        SalesInvoices[] SalesInvoices(string session, string appCode, string versionCode, SalesInvoiceActiveFilter param);
        
        [OperationContractAttribute()]
        Task<SalesInvoices[]> SalesInvoicesAsync(string session, string appCode, string versionCode, SalesInvoiceActiveFilter param);
        
        [OperationContractAttribute()]
        CustomerInformation CustomerInformation(string session, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        Task<CustomerInformation> CustomerInformationAsync(string session, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        bool CustomerInfoUpdate(string session, string appCode, string versionCode, CustomerInfoUpdate args);
        
        [OperationContractAttribute()]
        Task<bool> CustomerInfoUpdateAsync(string session, string appCode, string versionCode, CustomerInfoUpdate args);
        
        [OperationContractAttribute()]
        Serial[] CustomerSeries(string session, string appCode, string versionCode, int year);
        
        [OperationContractAttribute()]
        Task<Serial[]> CustomerSeriesAsync(string session, string appCode, string versionCode, int year);
        
        [OperationContractAttribute()]
        bool AddInvoiceSerie(string serieCode, string session, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        Task<bool> AddInvoiceSerieAsync(string serieCode, string session, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        bool InvoiceSerieUp(string serieCode, int year, string session, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        Task<bool> InvoiceSerieUpAsync(string serieCode, int year, string session, string appCode, string versionCode);
        
        [OperationContractAttribute()]
        ActiveSystemResponse ActiveSystem(ActiveSystemRequest request);
        
        [OperationContractAttribute()]
        Task<ActiveSystemResponse> ActiveSystemAsync(ActiveSystemRequest request);
        
        [OperationContractAttribute()]
        bool ReSendMail(string session, string appCode, string versionCode, string mailuniqueId);
        
        [OperationContractAttribute()]
        Task<bool> ReSendMailAsync(string session, string appCode, string versionCode, string mailuniqueId);
        
        [OperationContractAttribute()]
        bool SendOtherAccountToMail(string session, string appCode, string versionCode, string salesInvoiceUniqueId, string mail);
        
        [OperationContractAttribute()]
        Task<bool> SendOtherAccountToMailAsync(string session, string appCode, string versionCode, string salesInvoiceUniqueId, string mail);
        
        [OperationContractAttribute()]
        MailData[] InvoiceMails(string session, string appCode, string versionCode, string salesInvoiceUniqueId);
        
        [OperationContractAttribute()]
        Task<MailData[]> InvoiceMailsAsync(string session, string appCode, string versionCode, string salesInvoiceUniqueId);
        
        [OperationContractAttribute()]
        bool DeleteInvoiceSerie(string session, string appCode, string versionCode, string serieCodes);
        
        [OperationContractAttribute()]
        Task<bool> DeleteInvoiceSerieAsync(string session, string appCode, string versionCode, string serieCodes);
        
        [OperationContractAttribute()]
        SalesInvoiceStateResult[] GetSalesInvoiceStatusListForConnector(string session, string appCode, string versionCode, string[] invoiceNumbers);
        
        [OperationContractAttribute()]
        Task<SalesInvoiceStateResult[]> GetSalesInvoiceStatusListForConnectorAsync(string session, string appCode, string versionCode, string[] invoiceNumbers);
        
        [OperationContractAttribute()]
        ReceivedTransferQueueViewModel[] GetReceivedTransferQueueData(string session, string appCode, string versionCode, ReceivedTransferQueueParamModel param);
        
        [OperationContractAttribute()]
        Task<ReceivedTransferQueueViewModel[]> GetReceivedTransferQueueDataAsync(string session, string appCode, string versionCode, ReceivedTransferQueueParamModel param);
        
        [OperationContractAttribute()]
        string ViewDocument(string session, string appCode, string versionCode, System.Guid uuid);
        
        [OperationContractAttribute()]
        Task<string> ViewDocumentAsync(string session, string appCode, string versionCode, System.Guid uuid);
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IAppConnectServiceChannel : IAppConnectService, IClientChannel
    {
    }
}
namespace LorneRex.Database.VeribanEArsiv {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActiveSystem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ActiveSystemRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string session;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string appCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string versionCode;
        
        public ActiveSystemRequest() {
        }
        
        public ActiveSystemRequest(string session, string appCode, string versionCode) {
            this.session = session;
            this.appCode = appCode;
            this.versionCode = versionCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ActiveSystemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ActiveSystemResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] ActiveSystemResult;
        
        public ActiveSystemResponse() {
        }
        
        public ActiveSystemResponse(byte[] ActiveSystemResult) {
            this.ActiveSystemResult = ActiveSystemResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class VeribanServiceFault : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faultCodeField;
        
        private string faultDescriptionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaultCode {
            get {
                return this.faultCodeField;
            }
            set {
                this.faultCodeField = value;
                this.RaisePropertyChanged("FaultCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FaultDescription {
            get {
                return this.faultDescriptionField;
            }
            set {
                this.faultDescriptionField = value;
                this.RaisePropertyChanged("FaultDescription");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class OperationResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operationCompletedField;
        
        private string descriptionField;
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TransferResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool operationCompletedField;
        
        private string descriptionField;
        
        private string transferFileUniqueIdField;
        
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
        public string TransferFileUniqueId {
            get {
                return this.transferFileUniqueIdField;
            }
            set {
                this.transferFileUniqueIdField = value;
                this.RaisePropertyChanged("TransferFileUniqueId");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveTransferFile : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fileNameWithExtensionField;
        
        private TransferDocumentDataTypes fileDataTypeField;
        
        private byte[] binaryDataField;
        
        private string binaryDataHashField;
        
        private InvoiceTransportationTypes invoiceTransportationTypeField;
        
        private bool isInvoiceCreatedAtDeliveryField;
        
        private bool isInternetSalesInvoiceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FileNameWithExtension {
            get {
                return this.fileNameWithExtensionField;
            }
            set {
                this.fileNameWithExtensionField = value;
                this.RaisePropertyChanged("FileNameWithExtension");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TransferDocumentDataTypes FileDataType {
            get {
                return this.fileDataTypeField;
            }
            set {
                this.fileDataTypeField = value;
                this.RaisePropertyChanged("FileDataType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public byte[] BinaryData {
            get {
                return this.binaryDataField;
            }
            set {
                this.binaryDataField = value;
                this.RaisePropertyChanged("BinaryData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InvoiceTransportationTypes InvoiceTransportationType {
            get {
                return this.invoiceTransportationTypeField;
            }
            set {
                this.invoiceTransportationTypeField = value;
                this.RaisePropertyChanged("InvoiceTransportationType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsInvoiceCreatedAtDelivery {
            get {
                return this.isInvoiceCreatedAtDeliveryField;
            }
            set {
                this.isInvoiceCreatedAtDeliveryField = value;
                this.RaisePropertyChanged("IsInvoiceCreatedAtDelivery");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsInternetSalesInvoice {
            get {
                return this.isInternetSalesInvoiceField;
            }
            set {
                this.isInternetSalesInvoiceField = value;
                this.RaisePropertyChanged("IsInternetSalesInvoice");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TransferQueryResult : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int stateCodeField;
        
        private string stateDescriptionField;
        
        private System.Nullable<System.DateTime> insertTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
                this.RaisePropertyChanged("StateCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StateDescription {
            get {
                return this.stateDescriptionField;
            }
            set {
                this.stateDescriptionField = value;
                this.RaisePropertyChanged("StateDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Nullable<System.DateTime> InsertTime {
            get {
                return this.insertTimeField;
            }
            set {
                this.insertTimeField = value;
                this.RaisePropertyChanged("InsertTime");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DownloadResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveInvoiceQueryResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveReceiptQueryResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveOkcDocumentQueryResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveOkcDocumentFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveManufacturedFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EArchiveSelfEmploymentFile {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Serial {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SalesInvoices {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SalesInvoiceActiveFilter {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SalesInvoiceStateResult {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MailData {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerInformation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerInfoUpdate {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TransferDocumentDataTypes {
        
        /// <remarks/>
        XML_INZIP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceTransportationTypes {
        
        /// <remarks/>
        ELEKTRONIK,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DownloadDocumentDataTypes {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum DownloadDocumentType {
    }
    
}
