/*
 * Stores program parameters in PROGRAM_PRAMETRELERI as tipi and deger pairs, with tipi as the key
 * used for lookup. Set upserts a single parameter: it calls Update when a row with the same tipi
 * exists and inserts this instance when none does. Set with a list replaces the whole table in a
 * single SaveChanges. GetAll is the only read operation; Delete, GetFirst, GetKodAll and
 * GetSingleLastUpdate throw NotSupportedException, so callers working through IInsertUpdateHelper
 * must not use them on this type.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model
{
    [Serializable]
    [Table("PROGRAM_PRAMETRELERI")]
    [FS(Version = "v1.a", Tag = "pp_")]
    public class mdlProgramParametre : mdlBase, IInsertUpdateHelper
    {
        #region Fields

        #endregion

        #region Properties



        /// <summary>
        /// tipi identifies the parameter; Set and Update match rows only on this value.
        /// </summary>
        public int tipi { get; set; }

        public string deger { get; set; }

        #endregion

        #region Helper Functions

        public bool Delete<T>()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// T must be mdlProgramParametre for the cast through object to succeed; any other T is
        /// logged and returned as null.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (List<T>)(object)db.ProgramParametreleri.ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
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

        /// <summary>
        /// Unlike the other models, the update branch here has no blank check, because tipi is an
        /// int, so a tipi of 0 is matched like any other value.
        /// </summary>
        public bool Set<T>()
        {

            try
            {
                using (FSContext db = new FSContext())
                {
                    //Güncelleme
                    mdlProgramParametre item = db.ProgramParametreleri.Where(x => x.tipi == tipi).FirstOrDefault();

                    if (item != null)
                        return Update<mdlProgramParametre>();


                    // The insert stores this instance exactly as given, with no change to its
                    // GuidNo or lastup_date.
                    db.ProgramParametreleri.Add(this);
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

        /// <summary>
        /// Deletes every stored parameter and adds the given list. Both changes go through one
        /// SaveChanges, which Entity Framework runs in a single transaction, so a failure leaves
        /// the old rows in place.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    db.ProgramParametreleri.RemoveRange(db.ProgramParametreleri.ToList<mdlProgramParametre>());
                    // items must really be a List<mdlProgramParametre>; any other list makes the
                    // cast throw before anything is saved.
                    db.ProgramParametreleri.AddRange((List<mdlProgramParametre>)(object)items);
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

        /// <summary>
        /// Copies GuidNo, tipi and deger onto the first row with this tipi. When no row exists it
        /// returns true and writes nothing.
        /// </summary>
        public bool Update<T>()
        {
            mdlProgramParametre item;

            try
            {
                using (FSContext db = new FSContext())
                {
                    item = db.ProgramParametreleri.Where(x => x.tipi == tipi).FirstOrDefault();

                    if (item != null)
                    {

                        item.GuidNo = GuidNo;
                        item.tipi = tipi;
                        item.deger = deger;
                        db.SaveChanges();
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
