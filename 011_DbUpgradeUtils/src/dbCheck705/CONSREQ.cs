/*
 * Builds a fixed description of the CONSREQ table: five columns and one primary index, referenced
 * together by the header that GetTableDefn returns.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CONSREQ
    {
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSREQ_tab;
        }
        public CONSREQ()
        {
            CONSREQ_col = new List<stHdrOO4Ocol>();
            CONSREQ_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "ConsReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Description is 30 + 1 = 31 wide and starts at 10, two after ConsReq's end of 8, so
            // it ends at 41.
            CONSREQ_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 });
            CONSREQ_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "RuleType", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 });
            // Consent is 6 + 1 = 7 wide, from 53 to 60.
            CONSREQ_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 53, lEndPos = 60, lMaxLen = 7 });
            // Function is 50 + 1 = 51 wide: 62 + 51 = 113.
            CONSREQ_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Function", siType = 1, lPrec = 50, lBegPos = 62, lEndPos = 113, lMaxLen = 51 });
            List<stHdrOO4Oindex> _CONSREQ_idx = new List<stHdrOO4Oindex>();
            // The key column ConsReq is 8 wide, so lKeyLen is 8 + 2 = 10.
            _CONSREQ_idx.Add(new stHdrOO4Oindex { szTableName = "CONSREQ", siIdxId = 1, szName = "CONSREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CONSREQ_idx = _CONSREQ_idx;
            // lRecSize is Function's end plus 2, so 113 + 2 = 115. siPrimaryIdx 0 points at the
            // single index entry.
            CONSREQ_tab = new stHdrOO4Otbl 
            { 
                szTableName = "CONSREQ",
                siNumCol = 5,
                lRecSize = 115 ,
                lBufSize = 126,
                pColumn = CONSREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSREQ_idx,
            };
        }
    }
}
