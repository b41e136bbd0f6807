/*
 * Holds one row of sym_ values as plain properties: date, warehouse, document and line numbers,
 * stock code and quantity.
 */
using System;

namespace LorneRex.Database.Model
{
    public  class SayimFields
    {
        public DateTime sym_tarihi { get; set; }
        public int sym_depono { get; set; }
        public int sym_evrakno { get; set; }
        public int sym_satirno { get; set; }
        public string sym_stokkodu { get; set; }
        public decimal sym_miktar { get; set; }
    }
}
