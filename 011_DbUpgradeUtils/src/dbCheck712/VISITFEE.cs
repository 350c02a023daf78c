/*
 * Builds the three-column VISITFEE table definition and its single composite primary index, and
 * exposes the result through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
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
            VISITFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Composite key on columns 1 and 2 (PolIns, then ProdType), in that order. siFldsInKey
            // is 2 to match the array.
            idx.Add(new stHdrOO4Oindex { szTableName = "VISITFEE", siIdxId = 1, szName = "VISITFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });
            VISITFEE_idx = idx;

            // lRecSize 24 is the last lEndPos, 22, plus the two-byte gap. siPrimaryIdx 0 points at
            // the only index.
            VISITFEE_tab = new stHdrOO4Otbl
            {
                szTableName = "VISITFEE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = VISITFEE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VISITFEE_idx
            };
        }
    }
}
