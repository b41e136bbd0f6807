/*
 * Explicit byte values, non-contiguous and declared out of numeric order.
 */
using System.ComponentModel.DataAnnotations;

namespace LorneRex.Database
{
    public enum EvrakTuru : byte
    {
        CariBorc=0,
        KrediTahsilat=2,
        Iade=3,
        Tediye=9,
        BankaTahsilat=4, 
         Tahsilat=8
    }
}
