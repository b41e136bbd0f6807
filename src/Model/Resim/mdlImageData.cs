/*
 * Maps a binary image in RESIM_VERI, stored in an image column and tied to another record through
 * record_guid, or through rec_no when record_guid is empty. Set inserts or hands an existing match
 * to Update, GetFirst looks up by record_guid and Delete by GuidNo. Errors in these are logged
 * through ExceptionHelpers.ErrorRegister and turned into false or a default. The bulk Set returns
 * false without touching the table. GetAll and GetKodAll throw NotSupportedException outside any
 * try, so callers receive that exception.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Resim
{
    [Serializable]
    [Table("RESIM_VERI")]
    [FS(Version = "v1.a", Tag = "rsm_")]
    public class mdlImageData : mdlBase, IInsertUpdateHelper
    {
        public int rec_no { get; set; }
        public Guid record_guid { get; set; }
        [Column(TypeName = "image")]
        public byte[] Data { get; set; }

        #region IInsertUpdateHelper

        public bool Delete<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // Delete matches on the row's own GuidNo, not on record_guid, so this instance
                    // must carry the GuidNo of a stored row.
                    var resim = fsc.Image.Where(x => x.GuidNo == GuidNo).FirstOrDefault();
                    if (resim != null)
                    {
                        fsc.Image.Remove(resim);
                        fsc.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public T GetFirst<T>(string kod)
        {
            T t = default(T);
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // kod must be a GUID string; text that Guid.Parse rejects throws
                    // FormatException, which is logged, and default(T) is returned.
                    var resimGuid = Guid.Parse(kod);
                    t = (T)(object)fsc.Image.Where(x => x.record_guid == resimGuid).FirstOrDefault();
                }
                return t;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return t;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime dt = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // Stays 1900-01-01 only when the query throws; an empty table gives
                    // default(DateTime).
                    dt = (DateTime)(object)fsc.Image.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return dt;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return dt;
            }
        }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public List<T> GetAll<T>()
        {
            throw new NotSupportedException();
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // && binds tighter than ||, so this reads (same non-empty record_guid) OR
                    // (both record_guids empty AND same rec_no). GuidNo.ToString() is never blank for a
                    // Guid, so the first test is always true.
                    if (!string.IsNullOrWhiteSpace(GuidNo.ToString()) && fsc.Image.Where(x => x.record_guid == record_guid && x.record_guid != Guid.Empty || record_guid == Guid.Empty && x.record_guid == Guid.Empty && x.rec_no == rec_no).Count() > 0)
                        return Update<mdlImageData>();

                    // A date before 1900, such as an unset one with year 1, becomes the current
                    // time before the insert.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();
                    fsc.Image.Add(this);
                    fsc.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Finds the row by record_guid; with an empty record_guid the rec_no must match as
        /// well.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // For example, an empty record_guid with rec_no 7 updates the first row whose
                    // record_guid is empty and whose rec_no is 7.
                    var resim = fsc.Image.Where(x => x.record_guid == record_guid && (record_guid != Guid.Empty || x.rec_no == rec_no)).FirstOrDefault();
                    if (resim != null)
                    {
                        resim.GuidNo = GuidNo;
                        resim.TempID = TempID;
                        resim.record_guid = record_guid;
                        resim.rec_no = rec_no;
                        resim.Data = Data;
                        // lastup_date is copied as given, without the before-1900 replacement that
                        // Set applies.
                        resim.lastup_date = lastup_date;
                        fsc.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        #endregion

    }
}
