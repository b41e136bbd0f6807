namespace LorneRex.Database.VeribanEFatura
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceResponseCode
    {
        /// <remarks/>
        None = 0,

        /// <remarks/>
        WaitApprove = 1,

        /// <remarks/>
        Accepted = 2,

        /// <remarks/>
        Rejectted = 3,
    }

    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TypeDespatch
    {
        /// <remarks/>
        DespatchSeller = 0,

        /// <remarks/>
        DespatcheBuyer = 1,
    }

    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TypeInvoice
    {
        /// <remarks/>
        InvoiceSeller = 0,

        /// <remarks/>
        InvoiceBuyer = 1,
    }
}
