using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LorneRex.Database.Model
{
    /// <summary>
    /// Columns every table has. RECno is the store-generated key; the dates start at the time the
    /// object is made, because a SQL Server datetime column refuses DateTime.MinValue.
    /// </summary>
    [Serializable]
    public abstract class mdlBase
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RECno { get; set; }
        public Guid GuidNo { get; set; }
        public int TempID { get; set; }
        public DateTime create_date { get; set; } = DateTime.Now;
        public int create_user { get; set; }
        public DateTime lastup_date { get; set; } = DateTime.Now;
        public int lastup_user { get; set; }
    }
}
