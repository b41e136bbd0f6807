/*
 * Holds one lazily created object shared by the whole process that carries the e-archive and
 * e-invoice user settings, and Mikro reads its login and tax id values from EArsiv.
 */
namespace LorneRex.Database.EBelgeYonetim
{
    using LorneRex.Database.Helpers;
    using LorneRex.Database.Model.Kullanici;
    using System.ServiceModel;
    using System.Windows.Forms;

    public class Kullanici
    {
        private static Kullanici _instance;
        public static Kullanici Instance
        {
            // The first read creates the instance together with new EArsiv and EFatura objects, so
            // neither property is null unless a caller later sets it to null.
            get
            {
                if (_instance == null)
                {
                    _instance = new Kullanici();
                    _instance.EArsiv = new mdlKullaniciEArsiv();
                    _instance.EFatura = new mdlKullaniciEFatura();
                }
                return _instance;
            }
        }

        public mdlKullaniciEArsiv EArsiv { get; set; }
        public mdlKullaniciEFatura EFatura { get; set; }
    }
}
