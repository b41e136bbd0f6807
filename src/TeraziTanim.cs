/*
 * Describes one scale definition whose identity is the pair of scale type and scale code; the
 * other settings do not affect equality or hashing.
 */
using System;

namespace LorneRex.Database
{
    [Serializable]
    public class TeraziTanim
    {
        public string TeraziKodu { get; set; }
        public Teraziler TeraziTipi { get; set; }
        public string DosyaYolu { get; set; }
        public string YardimciProgramYolu { get; set; }
        public byte FiyatNo { get; set; }
        public string TeraziPort { get; set; }

        /// <summary>
        /// Multiplies the type's hash by 397 and XORs it with the code's hash (0 for a null code),
        /// matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                return (TeraziTipi.GetHashCode() * 397) ^ (TeraziKodu == null ? 0 : TeraziKodu.GetHashCode());
            }
        }

        /// <summary>
        /// Two definitions with the same TeraziTipi and TeraziKodu are equal even when their paths,
        /// port or FiyatNo differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            TeraziTanim p = obj as TeraziTanim;
            if (p == null)
                return false;

            if (p.TeraziTipi == this.TeraziTipi && p.TeraziKodu == this.TeraziKodu)
                return true;

            return false;
        }
    }
}
