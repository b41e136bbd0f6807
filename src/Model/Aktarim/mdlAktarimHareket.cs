using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace LorneRex.Database.Model.Aktarim
{
    /// <summary>
    /// A queued transfer from the head office to one till: tip is an AktarimHareketTur, and
    /// veri_alindi_mi turns true once the till has taken it.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "ah_")]
    public class mdlAktarimHareket : mdlBase, IInsertUpdateHelper
    {
        [StringLength(25)]
        public string kasa_no { get; set; }
        public byte tip { get; set; }
        public bool tum_veri_aktarilsin { get; set; }
        public bool veri_alindi_mi { get; set; }

        /// <summary>
        /// Adds every item of the list; an empty list saves nothing and succeeds.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    foreach (T item in items)
                    {
                        var hareket = (mdlAktarimHareket)(object)item;
                        if (hareket.GuidNo == Guid.Empty)
                            hareket.GuidNo = Guid.NewGuid();
                        db.Aktarim_Hareketleri.Add(hareket);
                    }
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public bool Set<T>() { return Set(new List<mdlAktarimHareket> { this }); }
        public bool Update<T>() { throw new NotSupportedException(); }
        public bool Delete<T>() { throw new NotSupportedException(); }
        public T GetFirst<T>(string kod) { throw new NotSupportedException(); }
        public List<T> GetKodAll<T>(string kod) { throw new NotSupportedException(); }
        public List<T> GetAll<T>() { throw new NotSupportedException(); }
        public DateTime GetSingleLastUpdate<T>() { throw new NotSupportedException(); }
    }
}
