/*
 * Builds a fixed description of the COMPLAIN table: eight columns, one primary index, and a header
 * that refers to both lists. GetTableDefn returns the header set up by the constructor.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class COMPLAIN
    {
        public List<stHdrOO4Ocol> COMPLAIN_col { get; set; }
        public List<stHdrOO4Oindex> COMPLAIN_idx { get; set; }
        public stHdrOO4Otbl COMPLAIN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMPLAIN_tab;
        }
        public COMPLAIN()
        {
            COMPLAIN_col = new List<stHdrOO4Ocol>();
            // Positions start at 0, and each column begins two past the previous lEndPos. Auto
            // ends at 8, so Patient starts at 10.
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            // The width is lPrec + 1 = 256, so Prob_Desc spans 30 to 286 and Clinical_Sign starts
            // at 288.
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Prob_Desc", siType = 96, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 });
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Clinical_Sign", siType = 96, lPrec = 255, lBegPos = 288, lEndPos = 544, lMaxLen = 256 });
            // This siType 12 column is 8 wide even though its lPrec is 1.
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Time", siType = 12, lPrec = 1, lBegPos = 546, lEndPos = 554, lMaxLen = 8 });
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "DisableGtx", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 });
            COMPLAIN_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "Description", siType = 1, lPrec = 30, lBegPos = 566, lEndPos = 597, lMaxLen = 31 });
            List<stHdrOO4Oindex> _COMPLAIN_idx = new List<stHdrOO4Oindex>();
            // The single key column Auto is 8 wide, giving lKeyLen 8 + 2 = 10.
            _COMPLAIN_idx.Add(new stHdrOO4Oindex { szTableName = "COMPLAIN", siIdxId = 1, szName = "COMPLAIN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            COMPLAIN_idx = _COMPLAIN_idx;
            // lRecSize is Description's lEndPos plus 2, so 597 + 2 = 599. siPrimaryIdx 0 is the
            // first and only index entry.
            COMPLAIN_tab = new stHdrOO4Otbl 
            { 
                szTableName = "COMPLAIN",
                siNumCol = 8,
                lRecSize = 599 ,
                lBufSize = 630,
                pColumn = COMPLAIN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COMPLAIN_idx,
            };
        }
    }
}
