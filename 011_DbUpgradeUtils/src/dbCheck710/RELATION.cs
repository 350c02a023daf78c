/*
 * Describes the single-column RELATION table, whose one column is also its whole unique primary
 * key. GetTableDefn returns the header built from these lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;

    public class RELATION
    {
        public List<stHdrOO4Ocol> RELATION_col { get; set; }
        public List<stHdrOO4Oindex> RELATION_idx { get; set; }
        public stHdrOO4Otbl RELATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return RELATION_tab; }
        public RELATION()
        {
            // Relation spans lPrec 15 plus one, 16 bytes, so it ends at 16.
            RELATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Relation", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16  }
            };
            List<stHdrOO4Oindex> RELATION_INDX = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is that 16-byte span plus two. This is the same rule that gives 10 for an
            // 8-byte key column in the other tables.
            RELATION_INDX.Add(new stHdrOO4Oindex {
                szTableName = "RELATION",
                siIdxId = 1,
                szName = "RELATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });

            RELATION_idx = RELATION_INDX;

            // With one column, lRecSize is the column's lEndPos plus two, 18, and lBufSize is set
            // to the same figure.
            RELATION_tab = new stHdrOO4Otbl
            {
                szTableName = "RELATION",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = RELATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, // Align to C++ 0-Based Indexing.
                pIndex = RELATION_idx
            };
        }

    }
}
