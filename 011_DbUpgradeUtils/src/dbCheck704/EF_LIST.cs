/*
 * Builds a fixed, in-memory definition of the EF_LIST table, made of ten column entries laid out
 * back to back in a record, two index entries and a header linking them, which GetTableDefn
 * returns. The header counts, siNumCol 10 and siNumIdx 2, are written out by hand and match the
 * list sizes only as long as both are edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_LIST
    {
        public List<stHdrOO4Ocol> EF_LIST_col { get; set; }
        public List<stHdrOO4Oindex> EF_LIST_idx { get; set; }
        public stHdrOO4Otbl EF_LIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LIST_tab;
        }

        public EF_LIST()
        {
            // Six columns of siType 2 each occupy 8 bytes with a two-byte gap, stepping by 10 from
            // 2041 to 2091; PrevId then takes 33 bytes, from 2101 to 2134.
            EF_LIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "MaximumSelections", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "AllowFreeText", siType = 2, lPrec = 5, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "ListSourceType", siType = 2, lPrec = 5, lBegPos = 2061, lEndPos = 2069, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "DisplayStyle", siType = 2, lPrec = 5, lBegPos = 2071, lEndPos = 2079, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 2081, lEndPos = 2089, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2091, lEndPos = 2099, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 10, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 2101, lEndPos = 2134, lMaxLen = 33 }
            };
            // Both entries key on a single column: Audit (siColId 9, lKeyLen 8 plus two) and Id
            // (siColId 1, lKeyLen 33 plus two).
            EF_LIST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){ szTableName = "EF_LIST", siIdxId = 1, szName = "EF_LIST_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 9 } },
                new stHdrOO4Oindex(){ szTableName = "EF_LIST", siIdxId = 2, szName = "EF_LIST_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 1 } }
            };
            // lRecSize 2136 is PrevId's end, 2134, plus two; lBufSize is a separate figure, 38
            // bytes larger here, and is not computed from the columns. siPrimaryIdx 1 is
            // EF_LIST_PK's zero-based slot.
            EF_LIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_LIST",
                siNumCol = 10,
                lRecSize = 2136,
                lBufSize = 2174,
                pColumn = this.EF_LIST_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.EF_LIST_idx
            };
        }
    }
}
