/*
 * Describes a four-column fixed-width table with one unique three-column primary index; the
 * constructor builds the column list, the index list and the header, and GetTableDefn returns that
 * header.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class REQFLDIT
    {
        public List<stHdrOO4Ocol> REQFLDIT_col { get; set; }

        public List<stHdrOO4Oindex> REQFLDIT_idx { get; set; }
        
        public stHdrOO4Otbl REQFLDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REQFLDIT_tab;
        }

        public REQFLDIT()
        {
            // Description's lMaxLen of 61 is one more than its lPrec of 60, and its lEndPos of 91
            // plus the two-byte gap gives the lRecSize of 93.
            this.REQFLDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "DialogId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61 }
            };

            this.REQFLDIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "REQFLDIT", siIdxId = 1, szName = "REQFLDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {1, 2, 3}}
            };

            // The counts come from the lists, and siPrimaryIdx 0 is the zero-based position of
            // REQFLDIT_PRIMARY in REQFLDIT_idx, not its siIdxId.
            this.REQFLDIT_tab = new stHdrOO4Otbl { szTableName = "REQFLDIT", siNumCol = (short)this.REQFLDIT_col.Count, lRecSize = 93, lBufSize = 106, pColumn = this.REQFLDIT_col, siNumIdx = (short)this.REQFLDIT_idx.Count, siPrimaryIdx = 0, pIndex = this.REQFLDIT_idx };
        }
    }
}
