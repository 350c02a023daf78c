/*
 * Describes the PATTYPE table as literal data: five columns, one primary index on the first
 * column, and a table descriptor built last from both lists. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PATTYPE
    {
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        public stHdrOO4Otbl PATTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATTYPE_tab;
        }

        public PATTYPE()
        {
            // Description starts two bytes after PatType ends (7 + 2 = 9) and ends at 9 + 31 = 40.
            // The last column ends at 70, which gives lRecSize 72.
            this.PATTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "StartChkRequired", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "RecallTypeLimit", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
            };
            this.PATTYPE_idx = new List<stHdrOO4Oindex>();

            // Key length is the key column's lMaxLen plus 2, here 7 + 2 = 9.
            this.PATTYPE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PATTYPE",
                siIdxId = 1,
                szName = "PATTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // The only index is the primary one, at position 0 of PATTYPE_idx, so siPrimaryIdx is
            // 0 and siNumIdx is 1.
            this.PATTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATTYPE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = this.PATTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PATTYPE_idx
            };
        }
    }
}
