/*
 * Imports stock items and their barcodes from POS export files into the database. ReadGeniusOpen
 * reads semicolon-separated lines and ReadGeniusOpen2 reads fixed-width lines. Each reader parses
 * the whole file into a list of mdlStok and a dictionary of mdlBarkod lists keyed by stock code,
 * then yields progress strings while StokInsert and BarkodInsert save records through Set. Both
 * readers are iterators, so no work happens until the result is enumerated.
 * ibmStokDosyaSonAktarimZamaninaGoreIceAktar runs the fixed-width import only when the configured
 * file is newer than the last recorded import, then renames the file and stores its time; the
 * static otoAktarimAktif flag stops overlapping runs.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DevExpress.XtraEditors;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;

#endregion

namespace LorneRex.Database.IBM
{
    public class IbmImportHelper
    {
        #region fields
        
        /// <summary>
        /// KdvList holds the tax numbers from Vergiler and is refilled by GetKdvLoad. AnaGrupList
        /// and AltGrupList hold known group codes kept by KategoriInsert, and ReadGeniusOpen uses
        /// them to decide whether a group must be inserted first.
        /// </summary>
        private List<byte> KdvList = new List<byte>();
        private List<string> AnaGrupList = new List<string>();
        private List<string> AltGrupList = new List<string>();
        /// <summary>
        /// Supplies the store list and stores the last automatic import time.
        /// </summary>
        private DataYonetim dataYonetim = new DataYonetim();
        #endregion

        #region methods

        /// <summary>
        /// GENİUS POS DOSYASINDAN OKUMAK İÇİN GEÇİCİ IBM READER
        /// </summary>
        /// <param name="fileName">DOSYA ADI</param>
        public IEnumerable<string> ReadGeniusOpen(string fileName, string depono)
        {
            // These locals carry state from line to line: type 3, 4 and 5 lines attach to the
            // stock read by the most recent type 1 line.
            var sto_kod = string.Empty;
            var sto_isim = string.Empty;
            var sto_birim1_ad = string.Empty;
            var sto_birim2_ad = string.Empty;
            var sto_birim3_ad = string.Empty;
            byte sto_toptan_vergi = 0;
            byte sto_perakende_vergi = 0;
            var bar_kodu = string.Empty;
            byte bar_icerigi = 0;
            byte bar_fiyatno = 0;
            var stoks = new List<mdlStok>();
            var barkods = new Dictionary<string, List<mdlBarkod>>();
            if (File.Exists(fileName))
            {
                // Tax numbers must be loaded before type 1 lines are checked. KategoriInsert with
                // tip 3 fills both group-code lists from the database, so groups that already
                // exist are not inserted again.
                this.GetKdvLoad();
                this.KategoriInsert("", "", 3);
                // FileShare.ReadWrite allows the read while another process still has the file
                // open for writing.
                var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                var sr = new StreamReader(fs, Encoding.Default);
                var line = "";
                string[] fields = null;
                var brid = 0;
                byte kategoricount = 0;

                var fiyatNo = new Dictionary<string, byte>();
                while (sr.Peek() > -1)
                {
                    // Each line has its own try, so a malformed line (too few fields, or a number
                    // that does not fit a byte) is skipped without logging and reading goes on.
                    try
                    {
                        line = sr.ReadLine();
                        fields = line.Split(';');
                        // A type 1 line starts a new stock: it clears the barcode-to-price-number
                        // map and resets the category counter, so later lines apply only to this
                        // stock.
                        if (fields[0] == "1")
                        {
                            fiyatNo.Clear();
                            kategoricount = 0;
                            brid = 0;
                            sto_kod = fields[1];
                            sto_isim = fields[2].Mid(0, 50);
                            bar_icerigi = Convert.ToByte(fields[10]);
                            // The tax field is a tax number; one not in Vergiler gives 0.
                            sto_toptan_vergi = this.KdvList.Contains(Convert.ToByte(fields[11]))
                                ? Convert.ToByte(fields[11])
                                : (byte) 0;
                            // Retail and wholesale tax both come from the same field 11.
                            sto_perakende_vergi = this.KdvList.Contains(Convert.ToByte(fields[11]))
                                ? Convert.ToByte(fields[11])
                                : (byte) 0;

                            var sto_lastup_date = DateTime.Now;
                            stoks.Add(new mdlStok
                            {
                                isim = sto_isim,
                                per_vergi = sto_perakende_vergi,
                                top_vergi = sto_toptan_vergi,
                                kod = sto_kod
                                , cins = 0
                            });
                        }
                        else if (fields[0] == "3")
                        {
                            // A type 3 line is a barcode: field 2 is the code, field 5 its price
                            // number and field 6 its unit name.
                            sto_birim1_ad = fields[6];
                            bar_kodu = fields[2];
                            var readFiyatNo = Convert.ToByte(fields[5]);
                            // If a barcode repeats within one stock, the first price number read
                            // for it is kept.
                            if (!fiyatNo.ContainsKey(bar_kodu))
                            {
                                fiyatNo.Add(bar_kodu, readFiyatNo);
                            }

                            // The tip comes from length: 8 characters or fewer give 0, 13 or more
                            // give 1, and 9 to 12 keep the 0 default. For example, "12345678"
                            // gives 0 and a 13-digit code gives 1.
                            byte resultTip = 0;
                            if (bar_kodu.Length <= 8)
                            {
                                resultTip = 0;
                            }
                            else if (bar_kodu.Length >= 13)
                            {
                                resultTip = 1;
                            }

                            brid++;
                            // One list per stock code. A barcode already in that list is not added
                            // twice, and birim_ad falls back from unit name 1 to 2 to 3, then to
                            // empty.
                            if (!barkods.ContainsKey(sto_kod))
                            {
                                var brk = new List<mdlBarkod>();
                                brk.Add(new mdlBarkod
                                {
                                    barkodu = bar_kodu,
                                    birim_ad = !string.IsNullOrWhiteSpace(sto_birim1_ad)
                                        ? sto_birim1_ad
                                        : (!string.IsNullOrWhiteSpace(sto_birim2_ad)
                                            ? sto_birim2_ad
                                            : (!string.IsNullOrWhiteSpace(sto_birim3_ad) ? sto_birim3_ad : "")),
                                    depono = depono,
                                    tip = resultTip,
                                    icerik = 0
                                });
                                barkods.Add(sto_kod, brk);
                            }
                            else
                            {
                                if (barkods[sto_kod].Where(x => x.barkodu == bar_kodu).FirstOrDefault() == null)
                                    barkods[sto_kod].Add(new mdlBarkod
                                    {
                                        barkodu = bar_kodu,
                                        birim_ad = !string.IsNullOrWhiteSpace(sto_birim1_ad)
                                            ? sto_birim1_ad
                                            : (!string.IsNullOrWhiteSpace(sto_birim2_ad)
                                                ? sto_birim2_ad
                                                : (!string.IsNullOrWhiteSpace(sto_birim3_ad) ? sto_birim3_ad : "")),
                                        depono = depono,
                                        tip = resultTip,
                                        icerik = 0
                                    });
                            }

                            // Clearing the names keeps the next barcode line from inheriting this
                            // one's unit.
                            sto_birim1_ad = "";
                            sto_birim2_ad = "";
                            sto_birim3_ad = "";
                        }
                        else if (fields[0] == "4")
                        {
                            // A type 4 line is a price: field 3 is the price number and field 4
                            // the amount. Every barcode of the current stock mapped to that price
                            // number gets it in birim_fiyat1. With a map of {A:1, B:2}, a line
                            // with price number 1 and "12.50" sets only A to 12.5.
                            bar_fiyatno = Convert.ToByte(fields[3]);
                            // Dots are turned into commas and read as Turkish decimals, so
                            // "12.50" is 12.50 whatever the thread culture.
                            var fiyat = Convert.ToDouble(fields[4].Replace('.', ','), new CultureInfo("tr-TR"));
                            foreach (var item in fiyatNo)
                            {
                                if (item.Value == bar_fiyatno)
                                {
                                    // Each key in fiyatNo came from a type 3 line of the current
                                    // stock, and that same line put the barcode into
                                    // barkods[sto_kod].
                                    var brk = barkods[sto_kod].Where(x => x.barkodu == item.Key).FirstOrDefault();
                                    brk.birim_fiyat1 = fiyat;
                                }
                            }
                        }
                        else if (fields[0] == "5")
                        {
                            // A type 5 line is a category: field 2 is the code and field 5 the
                            // name. The first one after a stock sets the main group, the second
                            // sets the sub group, and later ones are ignored once the counter
                            // reaches 2. Unknown codes are inserted before being assigned. Before
                            // any type 1 line, stoks is empty, the index -1 throws, and the line
                            // is skipped.
                            if (kategoricount == 0)
                            {
                                kategoricount++;
                                if (!AnaGrupList.Contains(fields[2]))
                                {
                                    KategoriInsert(fields[2], fields[5], 1);
                                    stoks[stoks.Count - 1].ana_grup_kodu = fields[2];
                                }
                                else
                                    stoks[stoks.Count - 1].ana_grup_kodu = fields[2];
                            }
                            else if (kategoricount == 1)
                            {
                                if (!AltGrupList.Contains(fields[2]))
                                {
                                    KategoriInsert(fields[2], fields[5], 2);
                                    stoks[stoks.Count - 1].alt_grup_kodu = fields[2];
                                }
                                else
                                {
                                    stoks[stoks.Count - 1].alt_grup_kodu = fields[2];
                                }
                                kategoricount++;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                sr.Close();
                // Progress follows a fixed pattern: "Record{n}" announces a total, a phase label
                // follows, and then running counts come.
                yield return string.Format("Record{0}", stoks.Count);
                yield return "Stok Aktarılıyor";
                // Blocks the enumerating thread for one second between phases.
                Thread.Sleep(1000);
                foreach (var recordCount in StokInsert(stoks))
                    yield return recordCount.ToString();
                yield return "Barkod Aktarılıyor";
                Thread.Sleep(1000);
                int record = 0;
                // The announced barcode total adds up the list sizes of every stock.
                foreach (var barcode in barkods)
                {
                    record += barcode.Value.Count();
                }
                yield return string.Format("Record{0}", record);
                var sayac = 0;
                // sayac grows by a stock's barcode count before that stock is saved, so every
                // string yielded for it is the cumulative total. Stocks with 2 and then 3 barcodes
                // yield "2" several times, then "5".
                foreach (var item in barkods)
                {
                    sayac += item.Value.Count();
                    foreach (var recordCount in BarkodInsert(item.Value, depono, item.Key))
                        yield return sayac.ToString();
                }
            }
            else
            {
                // A missing file yields only this message and writes nothing.
                yield return "Dosya Bulunamadı";
            }
        }

        /// <summary>
        /// IBM DOSYASINI AKTARIR 2 YENİ HAZIREK SİSTEMİ İÇİN
        /// </summary>
        /// <param name="fileName">Dosya adı</param>
        public IEnumerable<string> ReadGeniusOpen2(string fileName, List<string> depolar)
        {
            var sto_kod = string.Empty;
            var sto_isim = string.Empty;
            // Defaults to ADET. A blank unit column gives code 0, which also maps to ADET.
            var sto_birim = "ADET";
            decimal sto_fiyat1 = 0;
            decimal sto_fiyat3 = 0;
            decimal sto_fiyat4 = 0;
            var sto_toptan_vergi = "0";
            var sto_perakende_vergi = "0";
            var bar_kodu = string.Empty;
            byte bar_fiyatno = 0;
            var stoks = new List<mdlStok>();
            var barkods = new Dictionary<string, List<mdlBarkod>>();
            if (File.Exists(fileName))
            {
                this.GetKdvLoad();
                var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                var sr = new StreamReader(fs, Encoding.Default);
                var line = "";
                while (sr.Peek() > -1)
                {
                    try
                    {
                        line = sr.ReadLine();
                        // The record type is the first two characters read as a number, so "01" is
                        // a stock and "02" a barcode; other types are ignored. A line shorter than
                        // an offset used below makes Substring throw; the error is logged and the
                        // line skipped.
                        var kod = Convert.ToByte(line.Substring(0, 2));
                        switch (kod)
                        {
                            case 1:
                                #region KOD 1 STOK

                                // Fixed columns: code at 5 (24 chars), name at 53 (40), five
                                // 15-char prices from 355, wholesale and retail tax at 531 and 534
                                // (3 chars each). Stock lines must therefore be at least 537
                                // characters long.
                                sto_kod = line.Substring(5, 24).TrimEnd();
                                sto_isim = line.Substring(53, 40).TrimEnd();
                                // Convert.ToDecimal parses with the current thread culture, so the
                                // file's decimal separator must match it.
                                sto_fiyat1 = Convert.ToDecimal(line.Substring(355, 15).TrimEnd());
                                var sto_fiyat2 = Convert.ToDecimal(line.Substring(370, 15).TrimEnd());
                                sto_fiyat3 = Convert.ToDecimal(line.Substring(385, 15).TrimEnd());
                                sto_fiyat4 = Convert.ToDecimal(line.Substring(400, 15).TrimEnd());
                                var sto_fiyat5 = Convert.ToDecimal(line.Substring(415, 15).TrimEnd());
                                sto_toptan_vergi = line.Substring(531, 3).TrimEnd();
                                sto_perakende_vergi = line.Substring(534, 3).TrimEnd();
                                var sto_lastup_date = DateTime.Now;
                                byte birimKodu = 0;
                                if (line.Substring(282, 1) != " ")
                                {
                                    birimKodu = Convert.ToByte(line.Substring(282, 1).TrimEnd());
                                }

                                switch (birimKodu)
                                {
                                    case 0:
                                        sto_birim = "ADET";
                                        break;
                                    case 1:
                                        sto_birim = "KG";
                                        break;
                                    case 2:
                                        sto_birim = "UZUNLUK";
                                        break;
                                    case 3:
                                        sto_birim = "LİTRE";
                                        break;
                                    case 4:
                                        sto_birim = "METREKARE";
                                        break;
                                    case 5:
                                        sto_birim = "METREKÜP";
                                        break;

                                }

                                // An empty or non-numeric tax column makes Convert.ToByte throw,
                                // and the stock is not added.
                                stoks.Add(new mdlStok
                                {
                                    isim = sto_isim,
                                    per_vergi = Convert.ToByte(sto_perakende_vergi),
                                    top_vergi = Convert.ToByte(sto_toptan_vergi),
                                    kod = sto_kod
                                });

                                #endregion

                                break;
                            case 2:
                                #region KOD 2 BARKOD

                                // Barcode columns: code at 29 (24 chars), type at 83 and price
                                // number at 85. The barcode attaches to the last stock code read.
                                bar_kodu = line.Substring(29, 24).TrimEnd();
                                var resultTip = Convert.ToByte(line.Substring(83, 1).TrimEnd());
                                // Maps the file's barcode type to the stored tip: 1→1, 2→0, 3→2,
                                // 5→3, and 6 or 7→4. Any other value, such as 4, is stored
                                // unchanged.
                                switch (resultTip)
                                {
                                    case 1:
                                        resultTip = 1;
                                        break;
                                    case 2:
                                        resultTip = 0;
                                        break;
                                    case 3:
                                        resultTip = 2;
                                        break;
                                    case 5:
                                        resultTip = 3;
                                        break;
                                    case 6:
                                    case 7:
                                        resultTip = 4;
                                        break;
                                }

                                bar_fiyatno = Convert.ToByte(line.Substring(85, 1).TrimEnd());
                                var fiyat = 0.0;
                                mdlBarkod brkd = new mdlBarkod
                                {
                                    barkodu = bar_kodu,
                                    birim_ad = sto_birim,
                                    tip = resultTip,
                                    icerik = 0,
                                };
                                // The price number picks which stock price goes on the barcode: 0
                                // or 1 puts fiyat1 into birim_fiyat1, 2 puts fiyat3 into
                                // birim_fiyat3, and 4 puts fiyat4 into birim_fiyat4. Other numbers
                                // set no price. Because fiyat starts at 0.0, only a positive price
                                // is copied; for example, number 2 with sto_fiyat3 = 7.5 gives
                                // birim_fiyat3 = 7.5.
                                switch (bar_fiyatno)
                                {
                                    case 0:
                                    case 1:
                                        if (fiyat == 0.0 && sto_fiyat1 > 0)
                                        {
                                            fiyat = Convert.ToDouble(sto_fiyat1);
                                        }

                                        brkd.birim_fiyat1 = fiyat;
                                        break;
                                    case 2:
                                        if (fiyat == 0.0 && sto_fiyat3 > 0)
                                        {
                                            fiyat = Convert.ToDouble(sto_fiyat3);
                                        }

                                        brkd.birim_fiyat3 = fiyat;
                                        break;
                                    case 4:
                                        if (fiyat == 0.0 && sto_fiyat4 > 0)
                                        {
                                            fiyat = Convert.ToDouble(sto_fiyat4);
                                        }

                                        brkd.birim_fiyat4 = fiyat;
                                        break;
                                }

                                // Same per-stock de-duplication by barcode code as the semicolon
                                // reader.
                                if (!barkods.ContainsKey(sto_kod))
                                {
                                    var brk = new List<mdlBarkod>();
                                    brk.Add(brkd);
                                    barkods.Add(sto_kod, brk);
                                }
                                else
                                {
                                    if (barkods[sto_kod].Where(x => x.barkodu == bar_kodu).FirstOrDefault() == null)
                                        barkods[sto_kod].Add(brkd);
                                }

                                #endregion

                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the semicolon reader, failed lines are logged here.
                        ExceptionHelpers.ErrorRegister(ex);
                    }
                }

                sr.Close();
                yield return string.Format("Record{0}", stoks.Count);
                yield return "Stok Aktarılıyor";
                Thread.Sleep(1000);
                foreach (var recordCount in StokInsert(stoks))
                    yield return recordCount.ToString();
                yield return "Barkod Aktarılıyor";
                Thread.Sleep(1000);
                int record = 0;
                foreach (var barcode in barkods)
                    record += barcode.Value.Count();
                yield return string.Format("Record{0}", record);
                var sayac = 0;
                // Every barcode is saved once per store, reusing the same objects, and sayac keeps
                // growing across stores. With 10 barcodes and 2 stores, "Record10" is announced
                // but the counts run up to 20.
                foreach (var dep in depolar)
                {
                    foreach (var item in barkods)
                    {
                        sayac += item.Value.Count();
                        foreach (var recordCount in BarkodInsert(item.Value, dep, item.Key))
                            yield return sayac.ToString();
                    }
                }
            }
            else
            {
                yield return "Dosya Bulunamadı";
            }
        }

        /// <summary>
        /// Yields the running count before each increment, and only for stocks whose Set returns
        /// true, then yields the final total. Three saved stocks yield 0, 1, 2, 3; failed saves
        /// yield nothing.
        /// </summary>
        public IEnumerable<int> StokInsert(List<mdlStok> stoks)
        {
            var recordCount = 0;

            foreach (var stk in stoks)
            {
                if (stk.Set<mdlStok>())
                {
                    yield return recordCount++;
                }
            }

            yield return recordCount;
        }

        /// <summary>
        /// Each barcode gets a factor of 1, a fresh GuidNo, and the given store and stock code
        /// before Set. The same objects can therefore be saved for several stores, with a new
        /// GuidNo each time. Yielded counts follow the StokInsert pattern.
        /// </summary>
        public IEnumerable<int> BarkodInsert(List<mdlBarkod> barkods, string depoNo, string stokkodu)
        {
            var recordCount = 0;
            foreach (var barkod in barkods)
            {
                barkod.birim_katsayi = 1;
                barkod.GuidNo = Guid.NewGuid();
                barkod.depono = depoNo;
                barkod.stokkodu = stokkodu;
                if (barkod.Set<mdlBarkod>())
                {
                    yield return recordCount++;
                }
            }

            yield return recordCount;
        }

        /// <summary>
        /// Clearing first keeps repeated calls from piling up duplicates; the context is disposed
        /// after the numbers are copied.
        /// </summary>
        private void GetKdvLoad()
        {
            KdvList.Clear();
            using (FSContext kdv = new FSContext())
            {
                foreach (var item in kdv.Vergiler.Select(x => x.no).ToList())
                {
                    KdvList.Add(item);
                }
            }
        }

        /// <summary>
        /// With tip 1 or 2, the group is created only when no row has that code. The matching list
        /// is then reloaded so the semicolon reader's Contains checks see the new code. With tip 3,
        /// both lists are reloaded, and other values do nothing.
        /// </summary>
        private void KategoriInsert(string kod, string ad, byte tip)
        {
            using (FSContext ctx = new FSContext())
            {
                switch (tip)
                {
                    case 1: // ANA GRUP
                        var anaGrup = ctx.AnaGruplar.Where(x => x.kodu == kod).FirstOrDefault();
                        if (anaGrup == null)
                        {
                            var ntag = new mdlAnaGrup()
                            {
                                isim = ad,
                                kodu = kod,
                            };
                            ntag.Set<mdlAnaGrup>();
                            // AnaGrupList is appended to without clearing, so codes can repeat;
                            // the Contains checks are unaffected.
                            foreach (var item in ctx.AnaGruplar.Select(x => x.kodu))
                                AnaGrupList.Add(item);
                        }
                        break;
                    case 2: // ALT GRUP

                        var altGrup = ctx.AltGruplar.Where(x => x.kodu == kod).FirstOrDefault();
                        if (altGrup == null)
                        {
                            var nag = new mdlAltGrup()
                            {
                                kodu = kod,
                                isim = ad,
                            };
                            nag.Set<mdlAltGrup>();
                            AltGrupList.Clear();
                            foreach (var item in ctx.AltGruplar.Select(x => new { anagrup_kod = x.anagrup_kod, kodu = x.kodu }))
                                AltGrupList.Add(item.kodu);
                        }
                        break;
                    case 3:
                        AltGrupList.Clear();
                        foreach (var item in ctx.AltGruplar.Select(x => x.kodu))
                            AltGrupList.Add(item);
                        AnaGrupList.Clear();
                        foreach (var item in ctx.AnaGruplar.Select(x => x.kodu))
                            AnaGrupList.Add(item);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by every instance. It is true while an automatic import runs,
        /// and a second call made meanwhile returns at once.
        /// </summary>
        public static bool otoAktarimAktif = false;

        public void ibmStokDosyaSonAktarimZamaninaGoreIceAktar()
        {
            try
            {
                if (otoAktarimAktif) return;

                // The store codes fed to ReadGeniusOpen2, which saves every barcode once per
                // store.
                List<string> depolar = dataYonetim.GetStores().Select(x => x.kod).ToList();

                var ayarTipi = Yonetim.ProgramAkisParametreleri.ProgramAkisParametreleriYonetimi.Instance.programAkisParametreGetir(ProgramAkisParametre.IbmStokIceAktarDosyaYolu);

                {
                    // With no file path configured, nothing is imported.
                    if (!string.IsNullOrWhiteSpace(ayarTipi))
                    {
                        // A missing or unparseable stored time gives DateTime.MinValue, so any
                        // file counts as newer.
                        var sonAktarimTarihi = sonIceAktarimTarihiGetir();
                        var fileFullName = ayarTipi;
                        var fileTarih = IbmDosyaSonDegisiklikTarihGetir(fileFullName);
                        // Both times are cut to whole seconds because the stored time, written
                        // through ToString, keeps no fractions. A file at 10:15:30.700 and a
                        // stored 10:15:30 then compare equal, and the file is not imported again.
                        sonAktarimTarihi = new DateTime(sonAktarimTarihi.Year, sonAktarimTarihi.Month, sonAktarimTarihi.Day, sonAktarimTarihi.Hour, sonAktarimTarihi.Minute, sonAktarimTarihi.Second);
                        fileTarih = new DateTime(fileTarih.Year, fileTarih.Month, fileTarih.Day, fileTarih.Hour, fileTarih.Minute, fileTarih.Second);
                        if (fileTarih > sonAktarimTarihi)
                        {
                            otoAktarimAktif = true;
                            
                            // ToList forces the iterator to run to the end; the progress strings
                            // are thrown away.
                            ReadGeniusOpen2(fileFullName,depolar).ToList();

                            // The file is renamed so it is not picked up again; the name keeps the
                            // part before the first dot and adds the file time, written the Turkish
                            // way (no '/') with colons changed to dots.
                            string newFilePath = fileFullName.Split('.').First() + "-OK-" + fileTarih.ToString(new CultureInfo("tr-TR")).Replace(":", ".") + ".GTF";
                            File.Move(fileFullName, newFilePath);

                            // Stores the file's write time, not the current time.
                            // sonIceAktarimTarihiGetir later parses it back with the culture used
                            // here.
                            dataYonetim.SetGenelBilgi(new mdlGenelBilgi() { tipi = GenelBilgiTipi.IbmSonStokIceAktarimTarihSaat, deger = fileTarih.ToString() });
                        }
                        // Cleared whether or not an import ran, and also in the catch, so a failed
                        // run does not block later ones.
                        otoAktarimAktif = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                otoAktarimAktif = false;
            }
        }

        private DateTime sonIceAktarimTarihiGetir()
        {
            // DateTime.TryParse leaves MinValue on failure, and that is what gets returned.
            DateTime tarih = DateTime.MinValue;
            var mdlbilgi = mdlGenelBilgi.tipeGoreDegerGetir<mdlGenelBilgi>(GenelBilgiTipi.IbmSonStokIceAktarimTarihSaat);
            if (mdlbilgi != null)
            {
                DateTime.TryParse(mdlbilgi.deger, out tarih);
            }
            return tarih;
        }

        private DateTime IbmDosyaSonDegisiklikTarihGetir(string dosyaYolu)
        {
            try
            {
                return File.GetLastWriteTime(dosyaYolu);
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                // MaxValue is newer than any stored time, so a failed read still leads to an
                // import attempt.
                return DateTime.MaxValue;
            }
        }
        #endregion
    }
}
