/*
 * Builds a fixed, in-memory definition of the EF_LISTITEM table, made of eight column entries with
 * byte positions, four index entries and a header that links both lists, which GetTableDefn
 * returns. Three of the indexes key on single 33-byte columns (Id, ListId and EFormSymbolId), so
 * each has lKeyLen 35.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_LISTITEM
    {
        public List<stHdrOO4Ocol> EF_LISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> EF_LISTITEM_idx { get; set; }
        public stHdrOO4Otbl EF_LISTITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LISTITEM_tab;
        }

        public EF_LISTITEM()
        {
            // RefCode's lPrec of 1000 gives lMaxLen 1001, ending at 1036, which puts ListId at
            // 1038; a column named Index sits between Audit and PrevId, and index entries refer to
            // columns by siColId, not by name.
            EF_LISTITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "ListId", siType = 96, lPrec = 32, lBegPos = 1038, lEndPos = 1071, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "EFormSymbolId", siType = 96, lPrec = 32, lBegPos = 1073, lEndPos = 1106, lMaxLen = 33 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 1108, lEndPos = 1116, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1118, lEndPos = 1126, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "Index", siType = 2, lPrec = 5, lBegPos = 1128, lEndPos = 1136, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 1138, lEndPos = 1171, lMaxLen = 33 }
            };
            // Entries run with siIdxId 1 to 4 in list order, and LISTKEY and SYMBOLKEY reference
            // columns 3 and 4, ListId and EFormSymbolId.
            EF_LISTITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex(){ szTableName = "EF_LISTITEM", siIdxId = 1, szName = "EF_LISTITEM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 6 } },
                new stHdrOO4Oindex(){ szTableName = "EF_LISTITEM", siIdxId = 2, szName = "EF_LISTITEM_LISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 3 } },
                new stHdrOO4Oindex(){ szTableName = "EF_LISTITEM", siIdxId = 3, szName = "EF_LISTITEM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 1 } },
                new stHdrOO4Oindex(){ szTableName = "EF_LISTITEM", siIdxId = 4, szName = "EF_LISTITEM_SYMBOLKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{ 4 } }
            };
            // siPrimaryIdx 2 is the zero-based slot of EF_LISTITEM_PK, the third entry; lRecSize
            // 1173 is PrevId's end, 1171, plus two, and the header must come after both lists so
            // pColumn and pIndex are not null.
            EF_LISTITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_LISTITEM",
                siNumCol = 8,
                lRecSize = 1173,
                lBufSize = 1198,
                pColumn = this.EF_LISTITEM_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = this.EF_LISTITEM_idx
            };
        }
    }
}
