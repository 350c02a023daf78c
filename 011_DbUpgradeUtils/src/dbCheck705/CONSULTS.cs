/*
 * Builds a fixed description of the CONSULTS table: four columns and one primary index, held
 * together by the header that GetTableDefn returns.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CONSULTS
    {
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSULTS_tab;
        }
        public CONSULTS()
        {
            CONSULTS_col = new List<stHdrOO4Ocol>();
            // Id has lPrec 5 but, as a siType 2 column, still takes width 8.
            CONSULTS_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Desc is 20 + 1 = 21 wide, from 10 to 31.
            CONSULTS_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Desc", siType = 96, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21 });
            CONSULTS_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "ReqApprove", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 });
            // ShortDesc is 3 + 1 = 4 wide, from 43 to 47.
            CONSULTS_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "ShortDesc", siType = 96, lPrec = 3, lBegPos = 43, lEndPos = 47, lMaxLen = 4 });
            List<stHdrOO4Oindex> _CONSULTS_idx = new List<stHdrOO4Oindex>();
            // Id is 8 wide, so the key length is 8 + 2 = 10.
            _CONSULTS_idx.Add(new stHdrOO4Oindex { szTableName = "CONSULTS", siIdxId = 1, szName = "CONSULTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CONSULTS_idx = _CONSULTS_idx;
            // lRecSize is ShortDesc's end plus 2, so 47 + 2 = 49. siPrimaryIdx 0 selects the only
            // index entry.
            CONSULTS_tab = new stHdrOO4Otbl 
            { 
                szTableName = "CONSULTS",
                siNumCol = 4,
                lRecSize = 49 ,
                lBufSize = 58,
                pColumn = CONSULTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSULTS_idx,
            };
        }
    }
}
