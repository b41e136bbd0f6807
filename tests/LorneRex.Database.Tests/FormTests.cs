/*
 * Opens each of the program's windows in turn and checks that it becomes visible and that every
 * visible top-level control has a nonzero width and height. A second test checks the smart card
 * form's tab captions in their order.
 */
using LorneRex.Database.EBelgeYonetim;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Kartlar;
using LorneRex.Database.SmartCard;
using LorneRex.Yonetim;
using LorneRex.Yonetim.Terazi;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorneRex.Database.Tests
{
    [Collection("Veritabani")]
    public class FormTests
    {
        [Fact]
        public void HerFormAcilirVeDenetimleriniYerlestirir()
        {
            Form[] formlar =
            {
                new FrmAnaMenu(),
                new FrmKisaStokTanim(),
                new FrmTopluFiyatDegisiklik("1"),
                new FrmSecimListe(FrmDetayListMain.ListeTipi.Stok),
                new frmSmartCartTanim("1", "2", "1"),
                new frmSmartCardOku(10),
                new FrmTeraziBilgiGonder(),
                new FrmDestek(""),
                new FrmTarayici(),
            };
            foreach (Form form in formlar)
            {
                form.Show();
                // Lets load and layout handlers run before the sizes are measured.
                Application.DoEvents();
                Assert.True(form.Visible, form.Name);
                // Only the form's direct children are checked, not nested controls.
                Control[] denetimler = form.Controls.Cast<Control>().Where(x => x.Visible).ToArray();
                Assert.NotEmpty(denetimler);
                Assert.All(denetimler, x => Assert.True(x.Width > 0 && x.Height > 0, form.Name + "." + x.Name));
                form.Close();
                form.Dispose();
            }
        }

        [Fact]
        public void AkilliKartSekmeleriBasliklarindanTaninir()
        {
            using (var form = new frmSmartCartTanim("1", "2", "1"))
            {
                form.Show();
                var sekmeler = form.Controls.OfType<DevExpress.XtraBars.Navigation.TabPane>().Single();
                // The tab captions must match in this exact order.
                Assert.Equal(new[] { "Kart Tanımı", "Bakiye Yükle", "Kart Kapanış", "Gün Sonu Kapanış" }, sekmeler.Pages.Select(x => x.Caption).ToArray());
            }
        }
    }
}
