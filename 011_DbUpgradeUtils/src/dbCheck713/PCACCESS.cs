/*
 * Builds a fixed description of the PCACCESS table in its constructor: four column layouts, two
 * indexes and a table record pointing at both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PCACCESS
    {
        // member :< PCACCESS.cs > ===>>>  < PCACCESS > database table!!
        public List<stHdrOO4Ocol> PCACCESS_col{get; set;}
        public List<stHdrOO4Oindex> PCACCESS_idx{get; set;}
        public stHdrOO4Otbl PCACCESS_tab{get; set;} //< File table definition. >

        public stHdrOO4Otbl GetTableDefn()
        {
            return PCACCESS_tab;
        }

        public PCACCESS()
        {
            PCACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };
            // The primary key uses columns 1, 2 and 3, with lKeyLen 30, which is ten per key
            // field. The second index reuses columns 1 and 3 and is not unique.
            PCACCESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PCACCESS", siIdxId = 1, szName = "PCACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } },
                new stHdrOO4Oindex { szTableName = "PCACCESS", siIdxId = 2, szName = "PCACCESS_SLEVELKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } },
            };

            // siPrimaryIdx 0 is the zero-based list position of PCACCESS_PRIMARY, the entry
            // flagged siPrimary = 1. lRecSize 40 is the last column's end, 38, plus 2.
            PCACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "PCACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PCACCESS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PCACCESS_idx,
            };
        }
    }
}
