/*
 * Plain property bag with no behaviour: a TahsilatTipi type plus card, bank, branch, due date,
 * cheque, account, total and identifier values.
 */
using System;

namespace LorneRex.Database.Model
{
    public class TahsilatFields
    {
        public TahsilatTipi DocumentType { get; set; }
        public string CardNo { get; set; }
        public int TaslakTipi { get; set; }
        public string Banka { get; set; }
        public string Sube { get; set; }
        public DateTime Vade { get; set; }
        public string KesideYeri { get; set; }
        public string CekNo { get; set; }
        public string HesapKodu { get; set; }
        public decimal Toplam { get; set; }
        /// <summary>
        /// Kept as a string, so nothing here checks GUID format.
        /// </summary>
        public string GUIDNO { get; set; }
    }
}
