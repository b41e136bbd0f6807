namespace LorneRex.Database.EBelgeYonetim {
    using System.Xml.Serialization;
    
    // The quantity types that QuantityType1 (UnsignedUBL.Generated.cs) names: the core quantity
    // (value with its unit) and the UBL basic components derived from it.
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuantityType1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:un:unece:uncefact:data:specification:CoreComponentTypeSchemaModule:2")]
    public class QuantityType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string unitCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class InvoicedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class GasPressureQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ExpectedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class EmployeeQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class DifferenceTemperatureReductionQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class DeliveredQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ExpectedOperatorQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class EstimatedOverallContractQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class EstimatedConsumedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class LatestMeterQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MaximumVariantQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MinimumBackorderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MaximumOperatorQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MaximumQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MinimumInventoryQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class CreditedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MaximumBackorderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MinimumOrderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MinimumQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class DebitedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ActualTemperatureReductionQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class BasicConsumedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class BackorderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class BaseQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ChargeableQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class BatchQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ContentUnitQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class CustomsTariffQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class CrewQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ConsumptionWaterQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ConsignmentQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ChildConsignmentQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ConsumptionEnergyQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ConsumerUnitQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalConsumedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TimeDeltaDaysQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalGoodsItemQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalDeliveredQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ShortQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class SharesNumberQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ThresholdQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TargetInventoryQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class VarianceQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ValueQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ReceivedElectronicTenderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalPackageQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MaximumOrderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalMeteredQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalTransportHandlingUnitQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class TotalPackagesQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class PackQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class OversupplyQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class PerformanceValueQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class PassengerQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class NormalTemperatureReductionQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class MultipleOrderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class OutstandingQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class OperatingYearsQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ReceivedTenderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ReceivedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ReturnableQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class RejectedQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class PreviousMeterQuantityType : QuantityType1 { }
    [XmlTypeAttribute(Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class ReceivedForeignTenderQuantityType : QuantityType1 { }
    [XmlTypeAttribute(TypeName="QuantityType", Namespace="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")] public class QuantityType2 : QuantityType1 { }
}
