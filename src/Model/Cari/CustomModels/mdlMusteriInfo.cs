using System;

namespace LorneRex.Database.Model.Cari.CustomModels
{
    /// <summary>
    /// A customer with the address a document uses.
    /// </summary>
    [Serializable]
    public class mdlMusteriInfo
    {
        public mdlCari Musteri { get; set; }
        public mdlCariAdres MusteriAdres { get; set; }
    }
}
