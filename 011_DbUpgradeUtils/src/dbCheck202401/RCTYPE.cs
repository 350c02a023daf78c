/*
 * Describes the RCTYPE table: five column descriptors and a primary index on RecallType. Both
 * lists are created by property initializers and joined in the constructor into the header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RCTYPE
    {
        /// <summary>
        /// Description has lPrec 30 and lMaxLen 31, covering 9 to 40. The three following columns
        /// each take 8 positions with a gap of 2, starting at 42, 52 and 62.
        /// </summary>
        public List<stHdrOO4Ocol> RCTYPE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
            new stHdrOO4Ocol
            { siColId = 3, szName = "PreventiveCare", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 5, szName = "TypeLimit", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
        };

        /// <summary>
        /// siColIdxId 1 refers to RecallType, and the header's siPrimaryIdx 0 is this entry's
        /// position in the list.
        /// </summary>
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "RCTYPE", siIdxId = 1, szName = "RCTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl RCTYPE_tab { get; set; }

        public RCTYPE()
        {
            // lRecSize 72 is TypeLimit's lEndPos of 70 plus 2. The counts 5 and 1 equal the
            // lengths of the two lists.
            RCTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "RCTYPE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = RCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCTYPE_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCTYPE_tab;
        }
    }
}
