/*
 * Describes the layout of the ANESUNIT table for the schema check. The constructor sets seven
 * column descriptors, one unique primary index on AnesUnit and a header that links them, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ANESUNIT
    {
        public List<stHdrOO4Ocol> ANESUNIT_col { get; set; }
        public List<stHdrOO4Oindex> ANESUNIT_idx { get; set; }

        public stHdrOO4Otbl ANESUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESUNIT_tab;
        }

        public ANESUNIT()
        {
            // Type 2 columns take eight bytes whether lPrec is 10 or 5, while the type 1 Name
            // takes lPrec plus one, 31 bytes from 10 to 41. Each column starts two bytes after the
            // previous lEndPos.
            ANESUNIT_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol { siColId = 1, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 5, szName = "IsPercentage", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 6, szName = "IsPerKg", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 7, szName = "IsContinued", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };

            var indexList = new List<stHdrOO4Oindex>();
            indexList.Add( new stHdrOO4Oindex
            {
                szTableName = "ANESUNIT",
    siIdxId = 1,
    szName = "ANESUNIT_PRIMARY",
    siPrimary = 1,
    siUnique = 1,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 1 }
                });
            ANESUNIT_idx = indexList;

            // siPrimaryIdx 0 points at the only entry in the index list, and siNumCol 7 is the
            // length of the column list. lRecSize 93 is IsContinued's lEndPos of 91 plus two.
            ANESUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESUNIT",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = ANESUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANESUNIT_idx
            };
        }
    }
}
