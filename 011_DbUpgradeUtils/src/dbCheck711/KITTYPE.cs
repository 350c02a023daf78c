/*
 * Describes the KITTYPE table as constant metadata: seven columns laid out end to end in a record,
 * a unique primary index on KitType alone, and a header carrying counts and sizes. The constructor
 * fills the column list, then the index list, then the header that references both. GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class KITTYPE
    {
        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public stHdrOO4Otbl KITTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTYPE_tab;
        }

        public KITTYPE()
        {
            #region Column definitions
            // Each column begins two bytes past the previous lEndPos, and for siType 96 lMaxLen is
            // lPrec + 1. For example, Description starts at 9, ends at 9 + 31 = 40, and the next
            // column starts at 42.
            KITTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "KitType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 3, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "DefaultSterilization", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "KitsBarCoded", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "BarCode", siType = 96, lPrec = 30, lBegPos = 72, lEndPos = 103, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 }
            };
            #endregion
            #region Index definitions
            List<stHdrOO4Oindex> KITTYPE_idx_d = new List<stHdrOO4Oindex>();

            // The single key column has lMaxLen 7, which gives lKeyLen 7 + 2 = 9.
            KITTYPE_idx_d.Add(new stHdrOO4Oindex
            {
                szTableName = "KITTYPE",
                siIdxId = 1,
                szName = "KITTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            KITTYPE_idx = KITTYPE_idx_d;
            #endregion
            #region Table definition
            // siNumCol and siNumIdx must match the list lengths, 7 and 1. lRecSize 115 is
            // Inactive's lEndPos 113 plus 2.
            KITTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTYPE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 138,
                pColumn = KITTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTYPE_idx
            };
            #endregion
        }
    }
}
