/*
 * Describes the three-column VISITFEE table, whose only index is a unique primary key over the
 * first two columns. The constructor builds the columns, then the index, then the table entry that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    public class VISITFEE
    {
        public List<stHdrOO4Ocol> VISITFEE_col { get; set; }
        public List<stHdrOO4Oindex> VISITFEE_idx { get; set; }
        public stHdrOO4Otbl VISITFEE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VISITFEE_tab;
        }
        public VISITFEE()
        {
            VISITFEE_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol{ siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, 
			lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 2, szName = "ProdType", siType = 96, 
			lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }, new stHdrOO4Ocol{ siColId = 3, szName = "VisitFee", siType = 2, 
			lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 } };
            List<stHdrOO4Oindex> l_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // The composite key covers PolIns and ProdType. lKeyLen adds each key column's lMaxLen
            // plus two: (8 + 2) + (2 + 2) = 14.
            l_stHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "VISITFEE", siIdxId = 1, szName = "VISITFEE_PRIMARY", 
			siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[2] { 1, 2 } });
            VISITFEE_idx = l_stHdrOO4Oindex;
            // lRecSize 24 is VisitFee's lEndPos of 22 plus two, and siPrimaryIdx 0 is the sole
            // index entry.
            VISITFEE_tab = new stHdrOO4Otbl{ szTableName = "VISITFEE", siNumCol = 3, lRecSize = 24, lBufSize = 26, 
			pColumn = VISITFEE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = VISITFEE_idx };
        }
    }
}
