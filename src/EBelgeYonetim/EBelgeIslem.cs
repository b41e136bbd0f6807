using LorneRex.Database.Model;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;

[assembly: InternalsVisibleTo("LorneRex.Database.Tests")]

namespace LorneRex.Database.EBelgeYonetim
{
    /// <summary>
    /// Picks the integrator that the e-invoice or e-archive user settings name and fills
    /// Kullanici.Instance with those settings, which hold the credentials the integrators read.
    /// </summary>
    internal static class EBelgeIslem
    {
        /// <summary>
        /// Loads the first e-invoice and e-archive user rows into Kullanici.Instance; a missing
        /// row leaves an empty one.
        /// </summary>
        public static void KullaniciYukle()
        {
            DataYonetim dataYonetim = new DataYonetim();
            Kullanici.Instance.EFatura = dataYonetim.GetKullaniciEFatura().FirstOrDefault() ?? new Model.Kullanici.mdlKullaniciEFatura();
            Kullanici.Instance.EArsiv = dataYonetim.GetKullaniciEArsiv().FirstOrDefault() ?? new Model.Kullanici.mdlKullaniciEArsiv();
        }

        /// <summary>
        /// The integrator of the e-archive settings (arsiv) or of the e-invoice settings, named by
        /// the member name or number of EntegratorFirma.
        /// </summary>
        public static IEntegratorIslem Entegrator(bool arsiv)
        {
            KullaniciYukle();
            string firma = arsiv ? Kullanici.Instance.EArsiv.eArsivEntagratorFirma : Kullanici.Instance.EFatura.efatura_entegrator_firma;
            switch ((EntegratorFirma)Enum.Parse(typeof(EntegratorFirma), firma, true))
            {
                case EntegratorFirma.Mikro: return new Mikro();
                case EntegratorFirma.Uyumsoft: return new UyumSoft();
                case EntegratorFirma.Veriban: return new Veriban();
                case EntegratorFirma.HizliSistem: return new HizliSistem();
                default: throw new NotSupportedException(firma);
            }
        }

        /// <summary>
        /// Reads an invoice file written with XmlSerializer from an InvoiceHeader.
        /// </summary>
        public static InvoiceHeader FaturaOku(string dosya)
        {
            return XmlHelper.DeserializeFromXmlFile<InvoiceHeader>(dosya);
        }
    }
}
