/*
 * Builds a fixed description of the PCVITEM table: two column layouts, one primary index that uses
 * both of them, and a table record returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PCVITEM
    {
        // member :< PCVITEM.cs > ===>>>  < PCVITEM > database table!!
        public List<stHdrOO4Ocol> PCVITEM_col{get; set;}
        public List<stHdrOO4Oindex> PCVITEM_idx{get; set;}
        public stHdrOO4Otbl PCVITEM_tab{get; set;} //< File table definition. >

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVITEM_tab;
        }

        public PCVITEM()
        {
            PCVITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            };
            // The key covers both columns, so the primary key spans the whole record. lKeyLen 20
            // is ten per key field.
            PCVITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PCVITEM", siIdxId = 1, szName = "PCVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } },
            };

            // siNumCol 2 and siNumIdx 1 are literal copies of the list counts and must be changed
            // along with the lists. lRecSize 20 is the end, 18, plus 2.
            PCVITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "PCVITEM",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = PCVITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVITEM_idx,
            };
        }
    }
}
