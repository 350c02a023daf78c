/*
 * Builds the PRACBILL table definition: three column records, one primary index, and a table
 * record that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public stHdrOO4Otbl PRACBILL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {
            // ProdType and ClaimDoctor are siType 96, so lMaxLen is lPrec plus one (1 gives 2, 10
            // gives 11); Practice ends at 8 and ProdType starts two later at 10.
            PRACBILL_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol() { siColId =  1, szName = "Practice", siType =  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  2, szName = "ProdType", siType =  96, lPrec =  1, lBegPos =  10, lEndPos =  12, lMaxLen =  2 },
            new stHdrOO4Ocol() { siColId =  3, szName = "ClaimDoctor", siType =  96, lPrec =  10, lBegPos =  14, lEndPos =  25, lMaxLen =  11 },
            };


            List<stHdrOO4Oindex> ldx = new List<stHdrOO4Oindex>();
            // Keys on Practice then ProdType (siColId 1 and 2), matching siFldsInKey 2.
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRACBILL",
                siIdxId = 1,
                szName = "PRACBILL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            });
            PRACBILL_idx = ldx;

            // lRecSize 27 is two past ClaimDoctor's lEndPos of 25; siPrimaryIdx 0 points at the
            // list's only index.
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
