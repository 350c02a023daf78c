/*
 * Describes the three-column WSCHITCH table: a header, its column list and two indexes. The
 * constructor builds all of them, and GetTableDefn returns the header. WSchItChair holds the
 * unique primary key, and WSchItem has a non-unique one.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class WSCHITCH {
        private List<stHdrOO4Ocol> col;
        private List<stHdrOO4Oindex> idx;
        private stHdrOO4Otbl tab;

        public stHdrOO4Otbl GetTableDefn()
        {
            return WSCHITCH_tab;
        }
        public List<stHdrOO4Ocol> WSCHITCH_col 
        {
            get { return col; }
            set { col = value; }
        }

        public List<stHdrOO4Oindex> WSCHITCH_idx 
        {
            get { return idx; }
            set { idx = value; }
        }

        public stHdrOO4Otbl WSCHITCH_tab 
        {
            get { return tab; }
            set { tab = value; }
        }

        public WSCHITCH()
        {
            // Each column has lMaxLen 8 and starts 2 past the previous lEndPos, so the begin
            // positions run 0, 10 and 20, and lRecSize is 28 + 2 = 30.
            WSCHITCH_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol(){siColId = 1,szName="WSchItChair",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8 },
new stHdrOO4Ocol(){siColId = 2,szName="WSchItem",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8 },
new stHdrOO4Ocol(){siColId = 3,szName="Chair",siType= 2,lPrec= 10,lBegPos= 20,lEndPos= 28,lMaxLen= 8 }
            };

            #region INDEX
            WSCHITCH_idx = new List<stHdrOO4Oindex>();
            // Both keys are single columns with lMaxLen 8, which gives lKeyLen 10 each. The
            // primary key comes first in the list, matching siPrimaryIdx 0 in the header.
            WSCHITCH_idx.Add(new stHdrOO4Oindex() { szTableName = "WSCHITCH", siIdxId = 1, szName = "WSCHITCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            WSCHITCH_idx.Add(new stHdrOO4Oindex() { szTableName = "WSCHITCH", siIdxId = 2, szName = "WSCHITCH_WSCHITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            #endregion
            WSCHITCH_tab = new stHdrOO4Otbl() { szTableName = "WSCHITCH", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = WSCHITCH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = WSCHITCH_idx };
        }
    }
}
