using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace LorneRex.Database.Model.Ayar
{
    /// <summary>
    /// One setting: an empty kasaNo holds a general (AyarYonetim) setting, a till number holds
    /// that till's AyarSatis setting. The value is kept as text.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "ayar_")]
    public class mdlAyar : mdlBase, IInsertUpdateHelper
    {
        [StringLength(25)]
        public string kasaNo { get; set; } = string.Empty;
        public int tipi { get; set; }
        public string deger { get; set; }

        /// <summary>
        /// Updates the value of the setting with the same till and type, or adds it.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    var ayar = db.Ayarlar.Where(x => x.kasaNo == kasaNo && x.tipi == tipi).FirstOrDefault();
                    if (ayar == null)
                    {
                        if (GuidNo == Guid.Empty)
                            GuidNo = Guid.NewGuid();
                        db.Ayarlar.Add(this);
                    }
                    else
                    {
                        ayar.deger = deger;
                        ayar.lastup_date = DateTime.Now;
                        ayar.lastup_user = lastup_user;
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

        public bool Update<T>()
        {
            return Set<T>();
        }

        public bool Set<T>(List<T> items) { throw new NotSupportedException(); }
        public bool Delete<T>() { throw new NotSupportedException(); }
        public T GetFirst<T>(string kod) { throw new NotSupportedException(); }
        public List<T> GetKodAll<T>(string kod) { throw new NotSupportedException(); }
        public List<T> GetAll<T>() { throw new NotSupportedException(); }
        public DateTime GetSingleLastUpdate<T>() { throw new NotSupportedException(); }
    }
}
