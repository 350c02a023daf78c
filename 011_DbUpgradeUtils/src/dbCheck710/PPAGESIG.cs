/*
 * Builds the PPAGESIG table definition in the same way: four column records, one index record, and
 * a table record that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PPAGESIG
    {
        public List<stHdrOO4Ocol> PPAGESIG_col { get; set; }
        public List<stHdrOO4Oindex> PPAGESIG_idx { get; set; }
        public stHdrOO4Otbl PPAGESIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGESIG_tab;
        }

        public PPAGESIG()
        {
            // Signee and Name are siType 1, so lMaxLen is lPrec plus one (30 gives 31, 60 gives
            // 61); each column starts two past the previous lEndPos.
            PPAGESIG_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol() { siColId =  1, szName = "PPage", siType =  2, lPrec =  10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
            new stHdrOO4Ocol() { siColId =  2, szName = "Signee", siType =  1, lPrec =  30, lBegPos =  10, lEndPos =  41, lMaxLen =  31 },
            new stHdrOO4Ocol() { siColId =  3, szName = "Name", siType =  1, lPrec =  60, lBegPos =  43, lEndPos =  104, lMaxLen =  61 },
            new stHdrOO4Ocol() { siColId =  4, szName = "PtSig", siType =  2, lPrec =  10, lBegPos =  106, lEndPos =  114, lMaxLen =  8 },
            };


            List<stHdrOO4Oindex> ldx = new List<stHdrOO4Oindex>();
            // The single index is the primary one and keys on siColId 1 then 4 (PPage, PtSig).
            ldx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGESIG",
                siIdxId = 1,
                szName = "PPAGESIG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 4 }
            });
            PPAGESIG_idx = ldx;

            // siPrimaryIdx 0 is the list position of that only index; lRecSize 116 is two past the
            // last lEndPos of 114.
            PPAGESIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PPAGESIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = PPAGESIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PPAGESIG_idx
            };
        }
    }
}
