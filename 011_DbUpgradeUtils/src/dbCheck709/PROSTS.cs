/*
 * Builds the layout of the PROSTS table: a short text Code that serves as the unique primary key,
 * a Description, and four siType 2 columns. All of it is packed with two-byte gaps between
 * columns. The constructor fills the columns, the single index, and the table record that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROSTS
    {
        public List<stHdrOO4Ocol> PROSTS_col { get; set; }
        public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
        public stHdrOO4Otbl PROSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROSTS_tab;
        }

        public PROSTS()
        {
            PROSTS_col = new List<stHdrOO4Ocol>();
            // Code is siType 96 with lPrec 6, giving lMaxLen 7 and span 0..7, so Description
            // begins at 9.
            PROSTS_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 });
            PROSTS_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 });
            PROSTS_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 });
            PROSTS_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 });
            PROSTS_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 });
            PROSTS_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 });

            List<stHdrOO4Oindex> tmpList = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen 7 + 2.
            tmpList.Add(new stHdrOO4Oindex { szTableName = "PROSTS", siIdxId = 1, szName = "PROSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 9 });
            PROSTS_idx = tmpList;

            // lRecSize 82 is Default's lEndPos 80 + 2, and siPrimaryIdx 0 points at the single
            // index entry.
            PROSTS_tab = new stHdrOO4Otbl { szTableName = "PROSTS", siNumCol = 6, lRecSize = 82, lBufSize = 106, pColumn = PROSTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROSTS_idx };
        }
    }
}
