/*
 * Provides the fixed description of the MTESTORD table: eight columns at byte offsets, three
 * indexes, and a header built from both lists. The primary index is listed last, so the header's
 * siPrimaryIdx must follow its list position rather than assume the first entry. GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{

    //
    //This structure defines the data definition for the MTESTORD Table
    //

    public class MTESTORD
    {
        public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
        public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
        public stHdrOO4Otbl MTESTORD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTORD_tab;
        }
        public MTESTORD()
        {
            // OrderProviderNPI has lPrec 10, so its lMaxLen is 11 and it runs 278 to 289; the next
            // column starts two bytes later at 291.
            MTESTORD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "MTestOrd", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "OrderNumber", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "OrderProviderNPI", siType = 1, lPrec = 10, lBegPos = 278, lEndPos = 289, lMaxLen = 11 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "OrderProviderLast", siType = 1, lPrec = 30, lBegPos = 291, lEndPos = 322, lMaxLen = 31 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "OrderProviderFirst", siType = 1, lPrec = 30, lBegPos = 324, lEndPos = 355, lMaxLen = 31 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 357, lEndPos = 365, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 367, lEndPos = 375, lMaxLen = 8 }
            };
            // siIdxId follows list position, not primary status; MTESTORD_ORDERNUMBERKEY has
            // lKeyLen 258, which is OrderNumber's lMaxLen 256 plus 2.
            var input = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName="MTESTORD", siIdxId = 1, szName="MTESTORD_ORDERNUMBERKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=258, siColIdxId = new short[]{ 3 } },
                new stHdrOO4Oindex() {szTableName="MTESTORD", siIdxId = 2, szName="MTESTORD_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{ 2 } },
                new stHdrOO4Oindex() {szTableName="MTESTORD", siIdxId = 3, szName="MTESTORD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{ 1 } }
            };
            MTESTORD_idx = input;
            // siPrimaryIdx 2 is the zero-based position of MTESTORD_PRIMARY (siIdxId 3) in the
            // list; lRecSize 377 is Deleted's lEndPos 375 plus 2.
            MTESTORD_tab = new stHdrOO4Otbl() { szTableName = "MTESTORD", siNumCol = 8, lRecSize = 377, lBufSize = 402, pColumn = MTESTORD_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = MTESTORD_idx };
        }
    }
}
