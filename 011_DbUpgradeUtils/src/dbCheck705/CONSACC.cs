/*
 * Builds a fixed description of the CONSACC table: three columns and a two-column primary index,
 * all tied together by the header that GetTableDefn returns.
 */
using System.Collections.Generic;


using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CONSACC
    {
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }
        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }
        public stHdrOO4Otbl CONSACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSACC_tab;
        }
        public CONSACC()
        {
            CONSACC_col = new List<stHdrOO4Ocol>();
            // Consent is lPrec + 1 = 7 wide and ends at 7, so SLevel begins at 9.
            CONSACC_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 });
            CONSACC_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 });
            CONSACC_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 });
            List<stHdrOO4Oindex> _CONSACC_idx = new List<stHdrOO4Oindex>();
            // The key width counts each column as lMaxLen + 2: Consent (7 + 2) plus SLevel (8 + 2)
            // gives 19.
            _CONSACC_idx.Add(new stHdrOO4Oindex { szTableName = "CONSACC", siIdxId = 1, szName = "CONSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });
            CONSACC_idx = _CONSACC_idx;
            // lRecSize is Access's lEndPos plus 2, so 27 + 2 = 29. The hand-kept counts of 3
            // columns and 1 index must follow the lists if they change.
            CONSACC_tab = new stHdrOO4Otbl 
            { 
                szTableName = "CONSACC",
                siNumCol = 3,
                lRecSize = 29 ,
                lBufSize = 42,
                pColumn = CONSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSACC_idx,
            };
        }
    }
}
