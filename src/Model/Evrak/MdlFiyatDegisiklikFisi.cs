/*
 * Stores rows of FIYAT_DEGISIKLIKLERI, each carrying five eskiFiyat and five yeniFiyat values for
 * a barcode and depot, along with the degisiklikUygulandi flag. Only GetAll and the list form of
 * Set reach the database, each through its own FSContext with exceptions logged via
 * ExceptionHelpers.ErrorRegister. Every other interface member throws NotSupportedException, so
 * callers must save rows in batches through Set(items) and read them back with GetAll.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Evrak
{
    [Table("FIYAT_DEGISIKLIKLERI"),FS(Version = "v1.a",Tag = "fd_")]
    public partial class mdlFiyatDegisiklikFisi : mdlBase, IInsertUpdateHelper
    {
        #region Prop
        public string seri { get; set; }
        /// <summary>
        /// Together with seri and satirNo this locates a row, but no method here queries by them.
        /// </summary>
        public int sira { get; set; }
        public int satirNo { get; set; }
        public string belgeNo { get; set; }
        public DateTime degisiklikTarihi { get; set; }
        public string degisiklikNedeni { get; set; }
        public string depoKod { get; set; }
        public string barkod { get; set; }
        public double eskiFiyat1 { get; set; }
        public double eskiFiyat2 { get; set; }
        public double eskiFiyat3 { get; set; }
        public double eskiFiyat4 { get; set; }
        public double eskiFiyat5 { get; set; }
        public double yeniFiyat1 { get; set; }
        public double yeniFiyat2 { get; set; }
        public double yeniFiyat3 { get; set; }
        public double yeniFiyat4 { get; set; }
        public double yeniFiyat5 { get; set; }
        public bool degisiklikUygulandi { get; set; }
        #endregion

        public List<T> GetAll<T>()
        {
            List<T> returnValue = null;
            try
            {
                using (var ent = new FSContext())
                {
                    // Loads the whole table. Gives null unless T is mdlFiyatDegisiklikFisi, and
                    // also after a logged exception.
                    returnValue = (ent.FiyatDegisiklikFisleri.ToList() as List<T>);
                }

                return returnValue;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return returnValue;
            }
        }

        public bool Set<T>()
        {
            // Single-row saving is not offered; rows are written only as a batch through
            // Set(items).
            throw new NotSupportedException();
        }

        /// <summary>
        /// Saves the lines of one slip together; false, saving none, after a logged exception.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            try
            {
                using (var ent = new FSContext())
                {
                    // Cast is evaluated while AddRange enumerates, so a null list or an element of
                    // another type throws here and is caught. Every row goes into a single
                    // SaveChanges.
                    ent.FiyatDegisiklikFisleri.AddRange(items.Cast<mdlFiyatDegisiklikFisi>());
                    ent.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return false;
            }
        }

        public bool Update<T>()
        {
            throw new NotSupportedException();
        }

        public bool Delete<T>()
        {
            throw new NotSupportedException();
        }

        public T GetFirst<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            throw new NotSupportedException();
        }
    }
}
