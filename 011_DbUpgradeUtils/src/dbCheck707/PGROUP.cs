/*
 * Builds the PGROUP table's fixed-width record layout from literal values. The constructor fills
 * the column list, then the index list, then a table header that takes both, and GetTableDefn
 * returns that header. The header has to be built last, because the two list properties are null
 * until they are assigned.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    // Parsed from PGROUP.DBD using stHdrOO4Ocol / stHdrOO4Oindex pattern

    public class PGROUP
    {
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }
        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }
        public stHdrOO4Otbl PGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PGROUP_tab;
        }

        public PGROUP()
        {
            // A type 96 column takes lMaxLen = lPrec + 1 bytes and ends at lBegPos + lMaxLen, and
            // the next column starts two bytes later. PGroup spans 0 to 7, so Description spans 9
            // to 9 + 31 = 40. Inactive is type 2 and takes 8 bytes, from 42 to 50.
            PGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            PGROUP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PGROUP",
                    siIdxId = 1,
                    szName = "PGROUP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 52 is the last lEndPos (50) plus 2. siNumCol 3 and siNumIdx 1 repeat the
            // list counts, so they must change whenever the lists do.
            PGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "PGROUP",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PGROUP_idx
            };
        }
    }

}
