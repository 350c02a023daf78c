/*
 * Defines the single-column RELATION table in its constructor, with one unique primary index over
 * that column. It exposes the assembled table descriptor through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class RELATION
    {
        public List<stHdrOO4Ocol> RELATION_col { get; set; }

        public List<stHdrOO4Oindex> RELATION_idx { get; set; }

        public stHdrOO4Otbl RELATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.RELATION_tab;
        }

        public RELATION()
        {
            this.RELATION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1, szName="Relation", siType=96, lPrec=15, lBegPos=0, lEndPos=16, lMaxLen=16}
            };
            List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex stHdrOO4Oindex = new stHdrOO4Oindex();
            stHdrOO4Oindex.szTableName = "RELATION";
            stHdrOO4Oindex.siIdxId = 1;
            stHdrOO4Oindex.szName = "RELATION_PRIMARY";
            int primaryFlag = 1;
            stHdrOO4Oindex.siPrimary = (short) primaryFlag;
            stHdrOO4Oindex.siUnique = (short) primaryFlag;
            stHdrOO4Oindex.siFldsInKey = 1;
            // The key length of 18 is the column's lMaxLen of 16 plus the usual two-position gap,
            // unlike the 10 used for keys that span 8 positions.
            stHdrOO4Oindex.lKeyLen = 18L;
            stHdrOO4Oindex.siColIdxId = new short[1] { 1 };
            list.Add(stHdrOO4Oindex);
            this.RELATION_idx = list;
            // With a single column, lRecSize 18 is its lEndPos of 16 plus 2, and lBufSize is also
            // 18. siNumCol and siNumIdx both repeat the one-entry lists.
            this.RELATION_tab = new stHdrOO4Otbl() { szTableName = "RELATION", siNumCol = 1, lRecSize = 18L, lBufSize = 18L, pColumn = this.RELATION_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.RELATION_idx };
        }
    }
}
