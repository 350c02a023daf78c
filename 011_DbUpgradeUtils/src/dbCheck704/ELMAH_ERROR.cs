/*
 * Hard-coded layout of the ELMAH$ERROR table: eleven columns and three indexes, built by the
 * constructor and returned by GetTableDefn. The class and property names use an underscore, while
 * every szTableName string uses a dollar sign; the string is what the definition records carry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ELMAH_ERROR
    {
        public List<stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }//list of columns in the definition of this table
        public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }//list of indices in the definition of this table
        public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }//definition of this table
        public stHdrOO4Otbl GetTableDefn()
        {
            return ELMAH_ERROR_tab;
        }
        public ELMAH_ERROR() //this is a constructor
        {
            // Text columns here are siType 0, and each takes lPrec plus 1 bytes: MESSAGE, with
            // lPrec 1000, spans 579 to 1580 for 1001 bytes. The 2-byte gap between columns still
            // holds, so ALLXML ends at 5716 and lRecSize becomes 5718. The siType 2 columns have
            // lPrec 0 yet still take 8 bytes, as does TIMEUTC with siType 12.
            ELMAH_ERROR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ERRORID", siType = 0, lPrec = 64, lBegPos = 0, lEndPos = 65, lMaxLen = 65 },
                new stHdrOO4Ocol { siColId = 2, szName = "APPLICATION", siType = 0, lPrec = 120, lBegPos = 67, lEndPos = 188, lMaxLen = 121 },
                new stHdrOO4Ocol { siColId = 3, szName = "HOST", siType = 0, lPrec = 60, lBegPos = 190, lEndPos = 251, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 4, szName = "TYPE", siType = 0, lPrec = 200, lBegPos = 253, lEndPos = 454, lMaxLen = 201 },
                new stHdrOO4Ocol { siColId = 5, szName = "SOURCE", siType = 0, lPrec = 120, lBegPos = 456, lEndPos = 577, lMaxLen = 121 },
                new stHdrOO4Ocol { siColId = 6, szName = "MESSAGE", siType = 0, lPrec = 1000, lBegPos = 579, lEndPos = 1580, lMaxLen = 1001 },
                new stHdrOO4Ocol { siColId = 7, szName = "USERNAME", siType = 0, lPrec = 100, lBegPos = 1582, lEndPos = 1683, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 8, szName = "STATUSCODE", siType = 2, lPrec = 0, lBegPos = 1685, lEndPos = 1693, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "TIMEUTC", siType = 12, lPrec = 1, lBegPos = 1695, lEndPos = 1703, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "SEQUENCENUMBER", siType = 2, lPrec = 0, lBegPos = 1705, lEndPos = 1713, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "ALLXML", siType = 0, lPrec = 4000, lBegPos = 1715, lEndPos = 5716, lMaxLen = 4001 },
            };
            List<stHdrOO4Oindex> tmplcl = new List<stHdrOO4Oindex>();
            // lKeyLen 67 is ERRORID's lMaxLen, 65, plus 2, the same rule that gives 10 for keys on
            // 8-byte columns.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 1, szName = "ELMAH$ERROR_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 67, siColIdxId = new short[] { 1 } });
            // siFldsInKey 3 matches the three siColIdxId entries. lKeyLen 123 equals APPLICATION's
            // 121 bytes plus 2.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 2, szName = "IDX_ELMAH$ERROR_APP_TIME_SEQ", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 123, siColIdxId = new short[] { 2, 0, 0 } });
            // This entry has no key fields and an empty siColIdxId array, with lKeyLen 0 to match.
            tmplcl.Add(new stHdrOO4Oindex { szTableName = "ELMAH$ERROR", siIdxId = 3, szName = "SYS_IL0000035208C00011$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } });
            ELMAH_ERROR_idx = tmplcl;
            // siNumIdx 3 counts all three entries, including the one with no fields. siPrimaryIdx
            // 0 points at ELMAH$ERROR_PK.
            ELMAH_ERROR_tab = new stHdrOO4Otbl { szTableName = "ELMAH$ERROR", siNumCol = 11, lRecSize = 5718, lBufSize = 5782, pColumn = ELMAH_ERROR_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = ELMAH_ERROR_idx };
        }
    }
}
