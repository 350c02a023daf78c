/*
 * Builds a fixed description of the MUATTEST record: seven eight-byte siType 2 columns, one
 * composite primary index, and a header holding both lists. The constructor assigns columns, then
 * the index, then the header that reads them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class MUATTEST
    {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }
        public stHdrOO4Otbl MUATTEST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST_tab;
        }
        public MUATTEST()
        {
            // All seven columns are 8 bytes at ten-byte strides (0, 10, 20 … 60), whether lPrec is
            // 10 or 5.
            MUATTEST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol () { siColId = 1,szName = "User",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 2,szName = "Year",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 3,szName = "Measure",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 4,szName = "Core",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 5,szName = "Attest",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 6,szName = "Exclusion",siType = 2,lPrec = 5,lBegPos = 50,lEndPos = 58,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 7,szName = "SubMeasure",siType = 2,lPrec = 5,lBegPos = 60,lEndPos = 68,lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> MUATTEST_idx_sub = new List<stHdrOO4Oindex>();
            // Keys on {1,2,3,4,7}: User, Year, Measure, Core and SubMeasure, leaving out Attest
            // and Exclusion. lKeyLen 50 comes to 10 per key field, even though four of the five
            // key columns have lPrec 5.
            MUATTEST_idx_sub.Add(new stHdrOO4Oindex() { szTableName = "MUATTEST",siIdxId = 1,szName = "MUATTEST_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 5,lKeyLen = 50,siColIdxId = new short[]{1,2,3,4,7}});
            MUATTEST_idx = MUATTEST_idx_sub;
            // lRecSize 70 is SubMeasure's lEndPos 68 plus two. siPrimaryIdx 0 is the position of
            // MUATTEST_PK, the only index.
            MUATTEST_tab = new stHdrOO4Otbl() { szTableName = "MUATTEST",siNumCol = 7,lRecSize = 70,lBufSize = 106,pColumn = MUATTEST_col ,siNumIdx = 1,siPrimaryIdx = 0,pIndex = MUATTEST_idx};
        }
    }

}
