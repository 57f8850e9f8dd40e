/*
 * Holds one record as plain settable auto-properties with no validation or logic; the String
 * fields start as null and the int and decimal fields as zero until a caller assigns them.
 */
using System;

namespace DaldaNex.models
{
    class CikktorzsModel
    {
        public String CIK_id { get; set; }
        public String CIK_rnev { get; set; }
        public int AT_id { get; set; }
        public decimal AKTAR_n { get; set; }
        public decimal AKTAR_b { get; set; }
        public int KEDV_id { get; set; }
        public decimal KC_nar { get; set; }
        public decimal KC_bar { get; set; }
        public String ME_rnev { get; set; }
        public decimal KESZ_m { get; set; }
        public decimal MIN_meny { get; set; }
        public int LA_kar { get; set; }
        public decimal VTER_v { get; set; }
    }
}
