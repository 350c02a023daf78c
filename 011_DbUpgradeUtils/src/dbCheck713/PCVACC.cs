/*
 * Builds a fixed description of the PCVACC table: three column layouts, a single primary index
 * over the first two columns, and a table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PCVACC
    {
        // member :< PCVACC.cs > ===>>>  < PCVACC > database table!!
        public List<stHdrOO4Ocol> PCVACC_col{get; set;}
        public List<stHdrOO4Oindex> PCVACC_idx{get; set;}
        public stHdrOO4Otbl PCVACC_tab{get; set;} //< File table definition. >

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCVACC_tab;
        }

        public PCVACC()
        {
            // Each column ends lMaxLen past its start, and the next column starts two bytes later,
            // giving 0–8, 10–18 and 20–28.
            PCVACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            };
            PCVACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PCVACC", siIdxId = 1, szName = "PCVACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } },
            };

            // Must follow the two lists so that pColumn and pIndex are not null. lRecSize 30 is 28
            // plus 2, and siPrimaryIdx 0 points at the only index.
            PCVACC_tab = new stHdrOO4Otbl
            {
                szTableName = "PCVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = PCVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVACC_idx,
            };
        }
    }
}
