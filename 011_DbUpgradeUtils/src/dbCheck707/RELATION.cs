/*
 * Describes the one-column RELATION table, whose single 16-byte type 96 column is also the whole
 * primary key. The column and index are wrapped in a table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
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
            RELATION_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "Relation", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // lKeyLen is the column's lMaxLen plus two, 16 + 2 = 18, the same figure as lRecSize
            // below.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"RELATION",
                siIdxId = 1,
                szName = @"RELATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });
            RELATION_idx = tIndex;
            // Here lBufSize equals lRecSize, both 18. Both are literals, so changing the column
            // width means updating lMaxLen, lEndPos, lKeyLen and these two sizes together.
            RELATION_tab = new stHdrOO4Otbl
            {
                szTableName = "RELATION",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = RELATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RELATION_idx
            };
        }
    }
}
