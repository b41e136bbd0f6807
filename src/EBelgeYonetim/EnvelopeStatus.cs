using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace LorneRex.Database.EBelgeYonetim
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EnvelopeStatus
    {
        Preparing,
        EnvelopIsQueued,
        EnvelopIsProcessing,
        FileIsNotZip,
        InvalidEnvelopIdLength,
        EnvelopCouldNotCopiedFromArchive,
        CouldNotOpenZip,
        ZipIsEmpty,
        FileIsNotXml,
        EnvelopeIdAndXmlNameMustBeSame,
        CouldNotParseDocument,
        EnvelopeIdNotFound,
        EnvelopeIdAndZipNameMustBeSame,
        InvalidVersion,
        SchematronCheckFailed,
        XmlSchemaCheckFailed,
        CouldNotTakeTcknVknForSigner,
        CouldNotSaveSigniture,
        EnvelopeIdIsAlreadyUsed,
        CouldNotCheckPermission,
        DoesNotHaveSenderUnitPermission,
        DoesNotHavePostBoxPermission,
        CouldNotCheckSignPermission,
        SignerHasNoPermission,
        IllegalSign,
        CouldNotCheckAddress,
        AddressNotFound,
        DoesNotHaveEntegratorApplication,
        CouldNotPrepareSystemResponse,
        SystemError,
        EnvelopedProcessSuccessfully,
        CouldNotSendDocumentToTheAddress,
        DocumentSendingFailedWillNotRetry,
        TargetDoesNotSendSystemResponse,
        TargetSendFailedSystemResponse,
        CompletedSuccessfully,
    }
}
