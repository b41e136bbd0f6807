/*
 * Synchronization contract with ten parameterless insert steps, sequence-number queries, an
 * existence check, and inserts taking an SqlTransaction, so one caller can commit or roll back
 * several writes together.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LorneRex.Database.Model.Sayim;

namespace LorneRex.Database
{
   
    public interface ISynchronizer
    {

        void StokInsert();
        void BarkodInsert();
        void AnaGrupInsert();
        void AltGrupInsert();
        void ReyonInsert();
        void MagazaInsert();
        void CariInsert();
        void CariAdresInsert();
        void SatisSartiInsert();
        void ResimDataInsert();
        /// <summary>
        /// Read-only here: callers get the map but cannot replace it.
        /// </summary>
        Dictionary<int, int> KdvSira { get; }
        int SharEkle(FaturaLines fatura,SqlTransaction trns);
        int MaxCharSira(string seri, byte evraktip, string firmakodu, string donemkodu);
        /// <summary>
        /// Both Max lookups scope the number by seri, evraktip, firmakodu and donemkodu;
        /// MaxSharSira also narrows by tip and iade.
        /// </summary>
        int MaxSharSira(byte tip, byte iade, byte evraktip, string seri, string firmakodu, string donemkodu);
        int MaxSayimSira(int magazano, DateTime tarih);
        /// <summary>
        /// Same key as MaxSharSira plus a sira, so one specific number can be tested.
        /// </summary>
        bool IsExistEvrak(byte tip, byte iade, byte evraktip, string seri, int sira, string firmakodu, string donemkodu);
        bool OzelDataGonder(WorkDataHeader faturaHeader, List<WorkDataLine> lines, SqlTransaction trans);
        void CariHareketEkle(CariFaturaHeader cariFatura, SqlTransaction trns);
        void SeriNoEkle(SqlTransaction trans, string seriNo, string stokKodu, string evrakSeri, int evrakSira, string cariKodu, int stokHarID,string kullanici);
        void TahsilatEkle(Tahsilat tahsilat, string firmaNo, string subeDonemNo, SqlTransaction trans);
        void SayimEkle(mdlSayim sayim, SqlTransaction trans);
      
        /// <summary>
        /// Unlike the other transactional inserts, this returns a sequence of FaturaLines.
        /// </summary>
        IEnumerable<FaturaLines> IrsaliyeEkle(DataTransfer irsaliye, string firmaNo, string subeDonemNo, SqlTransaction trans);
    }
}
