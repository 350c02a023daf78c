/*
 * Defines the OBJSTS table layout: a seven-byte Code column, a Description, four eight-byte
 * columns, and one unique primary index on Code, all reached through the header GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class OBJSTS
    {   
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }
        public stHdrOO4Otbl OBJSTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJSTS_tab;
        }
        public OBJSTS()
        {
            // Unlike the other tables here, the first column is not eight bytes. Code has lPrec 6
            // and lMaxLen 7 and ends at 7, so Description begins at 9, and its lMaxLen of 31
            // carries it to 40.
            OBJSTS_col = new List<stHdrOO4Ocol>
            { new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 } };

            List<stHdrOO4Oindex> pOBJSTS_idx = new List<stHdrOO4Oindex>();

            // lKeyLen is 9 for this single siType 96 column, unlike the 10 per siType 2 or 12 key
            // column used elsewhere in these files.
            pOBJSTS_idx.Add(new stHdrOO4Oindex { szTableName = "OBJSTS", siIdxId = 1, szName = "OBJSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[1] { 1 } });

            OBJSTS_idx = pOBJSTS_idx;
            // lRecSize 82 is Default's lEndPos 80 plus 2, and siNumCol 6 matches the six column
            // records.
            OBJSTS_tab = new stHdrOO4Otbl { szTableName = "OBJSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = OBJSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = OBJSTS_idx };
        }
    }
}
