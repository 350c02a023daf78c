/*
 * Defines the PRACBILL table in memory: three columns, one unique primary index, and a header
 * linking them. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col  { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public stHdrOO4Otbl PRACBILL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {
            // Columns are spaced by the same rule. ClaimDoctor spans 14 to 25, giving lMaxLen 11.
            PRACBILL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() { siColId = 1, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
            };

            PRACBILL_idx = new List<stHdrOO4Oindex>();
            // Unique on Practice plus ProdType, so one practice can have one row per ProdType
            // value.
            PRACBILL_idx.Add(new stHdrOO4Oindex() { szTableName = "PRACBILL", siIdxId = 1, szName = "PRACBILL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 27 is ClaimDoctor's end (25) plus 2. siPrimaryIdx 0 is the single entry in
            // PRACBILL_idx.
            PRACBILL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRACBILL_idx
            };
        }

    }
}
