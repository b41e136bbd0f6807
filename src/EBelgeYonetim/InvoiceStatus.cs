using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace LorneRex.Database.EBelgeYonetim
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.36246")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceStatus:byte {
        Sent,

        [Display(Name = "Taslak")]
        Draft,

        [Display(Name = "İptal Edildi")]
        Canceled,

        [Display(Name = "Kuyruğa Alındı")]
        Queued,

        [Display(Name = "İşleniyor")]
        Processing,

        [Display(Name = "Gib'e Gönderildi")]
        SentToGib,

        [Display(Name = "Onaylandı")]
        Approved,

        [Display(Name = "Onay Bekliyor")]
        WaitingForAprovement,

        [Display(Name = "Red Edildi")]
        Declined,
        Return,
        [Display(Name = "E-Arşiv İptal")]
        EArchivedCanceled,

        Error,
        [Display(Name = "İptal Edilecek Evraklar")]
        CancelInvoice=99,

        [Display(Name = "Hazır")]
        Ready=100,
    }
}
