/*
 * Builds, in the constructor, a fixed description of the PPAGESIG table: four columns, one primary
 * index and a table entry linking them, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PPAGESIG
    {

        public List<stHdrOO4Ocol> PPAGESIG_col { get; set; }
        public List<stHdrOO4Oindex> PPAGESIG_idx { get; set; }
        public stHdrOO4Otbl PPAGESIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGESIG_tab;
        }

        public PPAGESIG()
        {
            // Signee spans 10 to 41, so its lMaxLen is 31, and Name starts two bytes later at 43.
            PPAGESIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PPage", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 1, lPrec = 60, lBegPos = 43, lEndPos = 104, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 4, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> tablename_idx = new List<stHdrOO4Oindex>();
            // The key is PPage then PtSig (siColId 1 and 4), and lKeyLen 20 equals their two lPrec
            // values of 10.
            tablename_idx.Add(new stHdrOO4Oindex { szTableName = "PPAGESIG", siIdxId = 1, szName = "PPAGESIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 4 } });

            PPAGESIG_idx = tablename_idx;

            // lRecSize 116 is PtSig's lEndPos 114 plus 2; siPrimaryIdx 0 is the position of the
            // only index in the list.
            PPAGESIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PPAGESIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = PPAGESIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PPAGESIG_idx
            };

        }

    }
}
