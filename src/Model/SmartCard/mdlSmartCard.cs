/*
 * Manages prepaid smart cards in the SMARTCARD table, making each database call through an
 * FSContext opened on FSYonetimConnection or one handed in by the caller. The methods that add,
 * change or charge a card match only the card with that Id whose Aktif flag is set, so a closed
 * card can stay beside a newer active one with the same Id. Delete and the read methods match Id
 * or CariKod alone, or return every row. Set and SetContext add a card only when no active card
 * holds its Id. Update and the list Set copy values onto the active card through degerleriAktar,
 * and the static methods top up, charge or close a balance.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.SmartCard
{
    [Serializable]
    [Table("SMARTCARD")]
    [FS(Version = "v1.a", Tag = "sc_")]
    public partial class mdlSmartCard : mdlBase, IInsertUpdateHelper
    {
        public string Id { get; set; }
        public string CariKod { get; set; }
        public double Bakiye { get; set; }
        public SmartCardTipi Tip { get; set; }
        public DateTime GirisTarihi { get; set; }
        public double Depozito { get; set; }
        /// <summary>
        /// Set, Update and the balance methods act only on a card with this flag set;
        /// SmartCardKapanis clears it when a card is closed.
        /// </summary>
        public bool Aktif { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }

        public bool Delete<T>()
        {
            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    // Matches Id alone, so the first row with that Id is removed whether it is
                    // active or closed. True is also returned when no such row exists.
                    var b = ctx.SmartCardlar.Where(x => x.Id == Id).FirstOrDefault();

                    if (b != null)
                    {
                        ctx.SmartCardlar.Remove(b);
                        ctx.SaveChanges();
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
        public List<T> GetAll<T>()
        {
            List<T> cariler = null;

            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    List<mdlSmartCard> scards = ctx.SmartCardlar.ToList();
                    // List<T> is invariant, so only T equal to mdlSmartCard casts; any other T is
                    // logged and null is returned.
                    cariler = (List<T>)(object)scards;
                }

                return cariler;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return cariler;
            }
        }
        public T GetFirst<T>(string kartId)
        {
            T rsltCariMusteri = default(T);

            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    // Matches Id without the Aktif filter, so a closed card with this Id can be
                    // returned.
                    var bnk = ctx.SmartCardlar.Where(x => x.Id == kartId).FirstOrDefault();
                    rsltCariMusteri = (T)(object)bnk;

                }

                return rsltCariMusteri;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return rsltCariMusteri;
            }
        }
        public bool Set<T>()
        {
            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    // An active card with the same Id makes Set return false without saving;
                    // closed cards with that Id do not block the insert.
                    var isSmartCardExist = ctx.SmartCardlar.Where(x => x.Id == this.Id && x.Aktif == true).FirstOrDefault();
                    if (isSmartCardExist != null && isSmartCardExist.Aktif)
                        return false;

                    this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                    // An empty GuidNo is replaced with a new one; a set one is kept.
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();

                    ctx.SmartCardlar.Add(this);

                    ctx.SaveChanges();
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
        /// Every card, open or closed, of the customer whose code is kod.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> cariler = null;

            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    cariler = (List<T>)(object)ctx.SmartCardlar.Where(x => x.CariKod == kod).ToList();
                }

                return cariler;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return cariler;
            }
        }
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime tarih = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    // An empty table yields default(DateTime), the year 1; the 1900 value is
                    // returned only when the query throws.
                    tarih = ctx.SmartCardlar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }

                return tarih;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return tarih;
            }
        }
        /// <summary>
        /// Like the other card methods, matches the active card with this Id. Returns true even
        /// when no active card matches.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    var b = ctx.SmartCardlar.Where(x => x.Id == Id && x.Aktif == true).FirstOrDefault();
                    if (b != null)
                    {
                        degerleriAktar(b);
                        ctx.SaveChanges();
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
        /// <summary>
        /// Each item overwrites the active card with its Id, or is added when there is none. All
        /// items are saved together.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    foreach (mdlSmartCard item in (items as List<mdlSmartCard>))
                    {
                        // The query reads the database, so two new items with the same Id in one
                        // list are both added, because the first is not saved until the end.
                        var b = ctx.SmartCardlar.Where(x => x.Id == item.Id && x.Aktif == true).FirstOrDefault();
                        if (b != null)
                        {
                            // The stored card takes the item's values, including its GuidNo and
                            // Aktif flag.
                            item.degerleriAktar(b);
                        }
                        else
                        {
                            item.lastup_date = item.lastup_date.Year < 1900 ? DateTime.Now : item.lastup_date;
                            ctx.SmartCardlar.Add(item);
                        }
                    }

                    // A single SaveChanges writes every change in the list, so a failure while
                    // saving leaves the whole list unsaved and the method returns false.
                    ctx.SaveChanges();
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
        /// Copies every field except Id onto b, the tracked row, so the caller's SaveChanges
        /// persists it. An unset lastup_date, before 1900, becomes the current time.
        /// </summary>
        void degerleriAktar(mdlSmartCard b)
        {
            b.GuidNo = GuidNo;
            b.CariKod = CariKod;
            b.Bakiye = Bakiye;
            b.Tip = Tip;
            b.GirisTarihi = GirisTarihi;
            b.Depozito = Depozito;
            b.Aktif = Aktif;
            b.Adi = Adi;
            b.Soyadi = Soyadi;
            b.lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
            b.lastup_user = lastup_user;
        }

        /// <summary>
        /// Adds eklenecekTutar to the active card's balance inside the caller's context; for
        /// example, 50 on a balance of 20 gives 70. SaveChanges here also writes any other pending
        /// changes in ctx. Errors are logged and rethrown so the caller's work can fail as a whole.
        /// </summary>
        public static bool SmartCardBakiyeYukle(string kartId, double eklenecekTutar, FSContext ctx)
        {
            try
            {
                var smcard = ctx.SmartCardlar.Where(x => x.Id.Equals(kartId) && x.Aktif == true).FirstOrDefault();
                if (smcard != null)
                {
                    smcard.Bakiye += eklenecekTutar;
                    ctx.SaveChanges();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                throw;
            }
        }
        /// <summary>
        /// Closes the active card by zeroing its balance and clearing Aktif, saving through the
        /// caller's context. Afterwards the card no longer matches any Aktif lookup, so it cannot
        /// be charged or topped up. Returns false when no active card has the Id.
        /// </summary>
        public static bool SmartCardKapanis(string kartId, FSContext ctx)
        {
            try
            {
                var smcard = ctx.SmartCardlar.Where(x => x.Id.Equals(kartId) && x.Aktif == true).FirstOrDefault();
                if (smcard != null)
                {
                    smcard.Bakiye = 0;
                    smcard.Aktif = false;
                    ctx.SaveChanges();
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                throw;
            }
        }
        /// <summary>
        /// Returns false when no active card matches, so true means the sale was charged.
        /// </summary>
        public static bool SmartCardSatis(string smartCardId, double fisTutar)
        {
            try
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    var smcard = ctx.SmartCardlar.Where(x => x.Id == smartCardId && x.Aktif == true).FirstOrDefault();
                    if (smcard != null)
                    {
                        // The charge is subtracted without any check against the balance: charging
                        // 25 on a balance of 10 leaves -15.
                        smcard.Bakiye -= fisTutar;
                        ctx.SaveChanges();
                    }
                    else
                        return false;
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
        /// Does what Set does, but on the caller's context, so its SaveChanges also writes the
        /// caller's pending changes. It logs and then rethrows instead of returning false.
        /// </summary>
        public bool SetContext<T>(FSContext ent)
        {
            try
            {
                var isSmartCardExist = ent.SmartCardlar.Where(x => x.Id == this.Id && x.Aktif == true).FirstOrDefault();
                if (isSmartCardExist != null && isSmartCardExist.Aktif)
                    return false;

                this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                if (GuidNo == Guid.Empty)
                    GuidNo = Guid.NewGuid();

                ent.SmartCardlar.Add(this);

                ent.SaveChanges();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                throw ex;
            }
        }

    }
}
