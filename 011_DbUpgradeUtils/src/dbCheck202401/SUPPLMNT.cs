/*
 * Defines the expected SUPPLMNT table: a Supplement code and its Description, keyed uniquely on
 * Supplement, with a header built from these lists and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SUPPLMNT
    {
        public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; }
    public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
    public stHdrOO4Otbl SUPPLMNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SUPPLMNT_tab;
        }
        public SUPPLMNT()
        {
            // Both columns are siType 96; Description has lPrec 30, so lMaxLen 31, and spans 9–40
            // after the 7-byte Supplement slot and the two-byte gap.
            SUPPLMNT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Supplement", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
    };


            // The key is Supplement alone: 7+2=9.
            SUPPLMNT_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex() { szTableName = "SUPPLMNT", siIdxId = 1, szName = "SUPPLMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
    };

            // lRecSize 42 is Description's lEndPos 40 plus 2.
            SUPPLMNT_tab = new stHdrOO4Otbl
            {
                szTableName = "SUPPLMNT",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = SUPPLMNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SUPPLMNT_idx
            };

        }


    }
}
