/*
 * Byte-backed send outcome with Display captions; Default, value zero, is also the enum's default
 * value.
 */
using System.ComponentModel.DataAnnotations;

namespace LorneRex.Database.EBelgeYonetim
{
    public enum MetodSendState:byte{
        [Display(Name="Bekliyor")]
        Default=0,
        [Display(Name="Başarılı")]
        Succeed=1,
        [Display(Name="Hata")]
        Error=2,
        [Display(Name = "Login Hatalı")]
        LoginError=3
    }
}
