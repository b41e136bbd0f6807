namespace LorneRex.Database.Model.Urun.CustomModels
{
    /// <summary>
    /// Combines a stock record with its barcode, groups, shelf and two tax definitions. Any of
    /// these may be null.
    /// </summary>
    public class mdlStokInfo
    {
        public mdlStok Stok { get; set; }

        public mdlBarkod Barkod { get; set; }

        public mdlAnaGrup AnaGrup { get; set; }

        public mdlAltGrup AltGrup { get; set; }

        public mdlYaziciGrup YaziciGrup { get; set; }

        public mdlAciklamaGrup AciklamaGrup { get; set; }

        public mdlReyon Reyon { get; set; }

        public mdlVergi TVergi { get; set; }

        public mdlVergi PVergi { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            mdlStokInfo item = obj as mdlStokInfo;
            if (item == null)
            {
                return false;
            }

            // Matches on any one of three fields: code, name or barcode. This is not transitive,
            // and a field whose record is null on either side is skipped.
            if ((this.Stok != null && item.Stok != null && (this.Stok.kod == item.Stok.kod || this.Stok.isim == item.Stok.isim)) || (this.Barkod != null && item.Barkod != null && this.Barkod.barkodu == item.Barkod.barkodu))
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            // The hash does not follow Equals, so equal items can fall into different hash
            // buckets.
            return base.GetHashCode();
        }
    }
}
