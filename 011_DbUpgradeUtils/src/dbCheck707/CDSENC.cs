/*
 * Builds the CDSENC table description the same way: eight columns, a primary index on the first
 * column, an index entry with no key columns, and a header returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CDSENC
    {
        
        public  List<stHdrOO4Ocol> CDSENC_col { get; set; }
        public List<stHdrOO4Oindex> CDSENC_idx { get; set; }

        public stHdrOO4Otbl CDSENC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CDSENC_tab;
        }

        public CDSENC()
        {
            // Offsets follow the same chain with a 2-byte gap. Provider is 11 wide (30 to 41), so
            // EncounterType starts at 41 + 2 = 43 rather than on a multiple of 10, and each later
            // column is shifted to match.
            CDSENC_col = new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId = 1,szName = "CdsEnc",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},new stHdrOO4Ocol{siColId = 2,szName = "DateTime",siType = 12,lPrec = 1,lBegPos = 10,lEndPos = 18,lMaxLen = 8},new stHdrOO4Ocol{siColId = 3,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},new stHdrOO4Ocol{siColId = 4,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 30,lEndPos = 41,lMaxLen = 11},new stHdrOO4Ocol{siColId = 5,szName = "EncounterType",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8},new stHdrOO4Ocol{siColId = 6,szName = "EncounterId",siType = 1,lPrec = 255,lBegPos = 53,lEndPos = 309,lMaxLen = 256},new stHdrOO4Ocol{siColId = 7,szName = "ENCOUNTERSUMMARY",siType = 112,lPrec = 1,lBegPos = 311,lEndPos = 795,lMaxLen = 484},new stHdrOO4Ocol{siColId = 8,szName = "ReportingStatus",siType = 2,lPrec = 5,lBegPos = 797,lEndPos = 805,lMaxLen = 8}};
            // CDSENC_PK's lKeyLen of 10 is CdsEnc's lMaxLen 8 plus 2. The second entry has no key
            // columns and a key length of zero.
            CDSENC_idx = new List<stHdrOO4Oindex>{new stHdrOO4Oindex{szTableName = "CDSENC",siIdxId = 1,szName = "CDSENC_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}},new stHdrOO4Oindex{szTableName = "CDSENC",siIdxId = 2,szName = "SYS_IL0000035142C00007$$",siPrimary = 0,siUnique = 1,siFldsInKey = 0,lKeyLen = 0,siColIdxId = new short[]{}}};
            // lRecSize 807 is ReportingStatus's lEndPos 805 plus 2.
            CDSENC_tab = new stHdrOO4Otbl{szTableName = "CDSENC",siNumCol = 8,lRecSize = 807,lBufSize = 834,pColumn = CDSENC_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = CDSENC_idx};
            
        }

    }
}
