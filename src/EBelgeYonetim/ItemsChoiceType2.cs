using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace LorneRex.Database.EBelgeYonetim
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
    public enum ItemsChoiceType2 {

        [XmlEnumAttribute("##any:")]
        Item,

        KeyName,

        KeyValue,

        MgmtData,

        PGPData,

        RetrievalMethod,

        SPKIData,

        X509Data,
    }
}
