/*
 * Common property set, each member tagged with a DisplayName caption that components honouring
 * DisplayNameAttribute, such as a PropertyGrid, show instead of the property name.
 */
using System.ComponentModel;

namespace LorneRex.Database
{
    /// <summary>
    /// No access modifier, so the interface is internal to its assembly.
    /// </summary>
    interface OrtakAlan
    {
        [DisplayName("Tip")]
        int Tip { get; set; }
        [DisplayName("Cins")]
        int Cins { get; set; }
        [DisplayName("Evrak Tipi")]
        int EvrakTipi { get; set; }
        [DisplayName("Seri")]
        string Seri { get; set; }
        [DisplayName("Sıra")]
        int Sira { get; set; }
        [DisplayName("Cari Kodu")]
        string CariKod { get; set; }
        /// <summary>
        /// Five separate decimal Iskonto slots rather than a collection; each has its own numbered
        /// caption.
        /// </summary>
        [DisplayName("İskonto 1")]
        decimal Iskonto1 { get; set; }
        [DisplayName("İskonto 2")]
        decimal Iskonto2 { get; set; }
        [DisplayName("İskonto 3")]
        decimal Iskonto3 { get; set; }
        [DisplayName("İskonto 4")]
        decimal Iskonto4 { get; set; }
        [DisplayName("İskonto 5")]
        decimal Iskonto5 { get; set; }
        [DisplayName("Firma No")]
        string FirmaNo { get; set; }
        [DisplayName("Şube No")]
        string SubeNo { get; set; }
        [DisplayName("Belge No")]
        string BelgeNo { get; set; }
    }
}
