/*
 * Builds the FORMLIST table definition of four columns and a single index. That index is both the
 * primary key and a two-column key. GetTableDefn returns the header that holds both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class FORMLIST
    {
        public List<stHdrOO4Ocol> FORMLIST_col { get; set; }
        public List<stHdrOO4Oindex> FORMLIST_idx { get; set; }
        public stHdrOO4Otbl FORMLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMLIST_tab; ;
        }
        public FORMLIST()
        {
            FORMLIST_col = new List<stHdrOO4Ocol>() {
                   new stHdrOO4Ocol() {
                        // ListCode (7 bytes at 0..7) and Description (31 bytes at 9..40) are text
                        // columns sized lPrec + 1. Type and IsASA are 8-byte type 2 fields.
                        siColId = 1,
                        szName = "ListCode",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 0,
                        lEndPos = 7,
                        lMaxLen = 7 }
                   ,new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "Description",
                        siType = 96,
                        lPrec = 30,
                        lBegPos = 9,
                        lEndPos = 40,
                        lMaxLen = 31 }
                   ,new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "Type",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 42,
                        lEndPos = 50,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "IsASA",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 52,
                        lEndPos = 60,
                        lMaxLen = 8 }
             };
            List<stHdrOO4Oindex> FORMLIST_idx = new List<stHdrOO4Oindex>();
            // The only index is primary and unique over ListCode then Type (ids 1 and 3). Rows
            // must therefore differ in that pair, not in ListCode alone.
            FORMLIST_idx.Add(new stHdrOO4Oindex { szTableName = "FORMLIST", siIdxId = 1, szName = "FORMLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 3 } });
            this.FORMLIST_idx = FORMLIST_idx;
            // With one index, siPrimaryIdx is 0 and siNumIdx is 1. lRecSize 62 is IsASA's lEndPos
            // 60 plus 2.
            FORMLIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "FORMLIST",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = FORMLIST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FORMLIST_idx
            };
        }
    }
}
