using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace LorneRex.Database.EBelgeYonetim
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceTypes {
        BaseInvoice,
        ComercialInvoice,
    }
}
