/*
 * Entity for the BEKLEYEN_EVRAKLAR table, where each row is tied to a store through MagazaID and
 * holds a document serialized into the FisIcerik byte array. Its GetKodAll reads the rows of one
 * store through a context opened on FSYonetimConnection, not the default one that EvrakYonetim
 * uses.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Evrak
{
    [Table("BEKLEYEN_EVRAKLAR")]
    [FS(Version = "v1.a", Tag = "be_")]
    public class mdlBekleyenEvrak : mdlBase, IInsertUpdateHelper
    {
        public int ReferansNo { get; set; }
        public DateTime Tarih { get; set; }
        public string MagazaID { get; set; }
        /// <summary>
        /// Gönderilmek istenen evrak modelinin serialize edilmiş içeriği.
        /// </summary>
        public byte[] FisIcerik { get; set; }


        public bool Delete<T>()
        {
            throw new NotImplementedException();
        }

        public List<T> GetAll<T>()
        {
            throw new NotImplementedException();
        }

        public T GetFirst<T>(string kod)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns every row whose MagazaID equals kod. The list is cast through object to
        /// List&lt;T&gt;, which succeeds only when T is mdlBekleyenEvrak; any other T, like a
        /// database error, is logged and yields null rather than an empty list.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> result = null;
            try
            {
                using (FSContext _db = new FSContext(FSContext.FSYonetimConnection))
                {
                    
                    result = (List<T>)(object)_db.Bekleyen_Evraklar.Where(x => x.MagazaID == kod).ToList();
                   
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return result;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            throw new NotImplementedException();
        }

        public bool Set<T>()
        {
            throw new NotImplementedException();
        }

        public bool Set<T>(List<T> items)
        {
            throw new NotImplementedException();
        }

        public bool Update<T>()
        {
            throw new NotImplementedException();
        }
    }
}
