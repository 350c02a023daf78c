/*
 * Builds a fixed description of the CONSINIT table: six columns and one primary index, joined by
 * the header that GetTableDefn returns.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CONSINIT
    {
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        public stHdrOO4Otbl CONSINIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }
        public CONSINIT()
        {
            CONSINIT_col = new List<stHdrOO4Ocol>();
            CONSINIT_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "ConsInit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Consent starts at 10, two after ConsInit ends, and is 6 + 1 = 7 wide, ending at 17.
            CONSINIT_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 });
            CONSINIT_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Page", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 });
            // The siType 2 columns keep width 8 whether lPrec is 5 or 10.
            CONSINIT_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 });
            CONSINIT_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Required", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 });
            // Description is 255 + 1 = 256 wide: 49 + 256 = 305.
            CONSINIT_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 49, lEndPos = 305, lMaxLen = 256 });
            List<stHdrOO4Oindex> _CONSINIT_idx = new List<stHdrOO4Oindex>();
            // ConsInit is 8 wide, so the one-column key takes 8 + 2 = 10.
            _CONSINIT_idx.Add(new stHdrOO4Oindex { szTableName = "CONSINIT", siIdxId = 1, szName = "CONSINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CONSINIT_idx = _CONSINIT_idx;
            // lRecSize is 305 + 2 = 307. The counts of 6 columns and 1 index must be updated if
            // the lists change.
            CONSINIT_tab = new stHdrOO4Otbl 
            { 
                szTableName = "CONSINIT",
                siNumCol = 6,
                lRecSize = 307 ,
                lBufSize = 326,
                pColumn = CONSINIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSINIT_idx,
            };
        }
    }
}
