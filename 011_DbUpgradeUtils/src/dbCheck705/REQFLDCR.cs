/*
 * Builds an in-memory description of one table's fixed-width record: column entries with byte
 * offsets, index entries that name their key columns by siColId, and a header that bundles both.
 * The constructor fills all three properties, and GetTableDefn returns the header, whose pColumn
 * and pIndex are the same List objects as REQFLDCR_col and REQFLDCR_idx.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class REQFLDCR
    {
        public List<stHdrOO4Ocol> REQFLDCR_col { get; set; }

        public List<stHdrOO4Oindex> REQFLDCR_idx { get; set; }

        public stHdrOO4Otbl REQFLDCR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REQFLDCR_tab;
        }

        public REQFLDCR()
        {
            // Each column's lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes
            // later; Code spans 20 to 27, so Type begins at 29.
            this.REQFLDCR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };

            // lKeyLen adds lMaxLen plus 2 for each key column: columns 4, 2, 3, 1 give 10 + 10 + 9
            // + 10 = 39.
            this.REQFLDCR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "REQFLDCR", siIdxId = 1, szName = "REQFLDCR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] {4, 2, 3, 1}},
                new stHdrOO4Oindex { szTableName = "REQFLDCR", siIdxId = 2, szName = "REQFLDCR_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {4}}
            };

            this.REQFLDCR_tab = new stHdrOO4Otbl { szTableName = "REQFLDCR", siNumCol = (short)this.REQFLDCR_col.Count, lRecSize = 39, lBufSize = 50, pColumn = this.REQFLDCR_col, siNumIdx = (short)this.REQFLDCR_idx.Count, siPrimaryIdx = 0, pIndex = this.REQFLDCR_idx };
        }
    }
}
