/*
 * Builds the metadata for RELATION, a table whose only column, a siType 96 field, is also its
 * unique primary key, and exposes it through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class RELATION
    {
        public List<stHdrOO4Ocol> RELATION_col { get; set; }
        public List<stHdrOO4Oindex> RELATION_idx { get; set; }
        public stHdrOO4Otbl RELATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RELATION_tab;
        }

        public RELATION()
        {
            // Relation takes lPrec 15 plus one byte, 16, running from 0 to 16.
            RELATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Relation",siType = 96,lPrec = 15,lBegPos = 0,lEndPos = 16,lMaxLen = 16,},
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is the 16-byte column plus 2, the same margin as the 10-byte keys over
            // 8-byte columns in the other tables.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "RELATION",
                siIdxId = 1,
                szName = "RELATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, },
            });
            RELATION_idx = idx;
            // lRecSize and lBufSize are both 18 here, which is the single column's lEndPos (16)
            // plus 2.
            RELATION_tab = new stHdrOO4Otbl
            {
                szTableName = "RELATION",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = RELATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RELATION_idx,
            };
        }
    }
}
