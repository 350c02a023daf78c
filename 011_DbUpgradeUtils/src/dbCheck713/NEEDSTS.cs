/*
 * Describes the NEEDSTS table as six column layouts, a single unique primary index on Code, and a
 * table record that references both lists. GetTableDefn returns that record unchanged after the
 * constructor has built all three pieces.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class NEEDSTS
    {
        public List<stHdrOO4Ocol> NEEDSTS_col { get; set; }
        public List<stHdrOO4Oindex> NEEDSTS_idx { get; set; }
        public stHdrOO4Otbl NEEDSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDSTS_tab;
        }

        public NEEDSTS()
        {
            // The layout follows the usual spacing: Code fills 0..7 with lMaxLen 7 (precision 6
            // plus one), and Description starts at 9, two past the previous lEndPos.
            NEEDSTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol{siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 4, szName = "Show", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 5, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
            };

            var idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen of 7 plus two.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NEEDSTS", siIdxId = 1, szName = "NEEDSTS_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
            });

            NEEDSTS_idx = idx;

            // siPrimaryIdx 0 is the zero-based position of the only index in the list. lRecSize 82
            // is the last lEndPos, 80, plus two.
            NEEDSTS_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDSTS",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = NEEDSTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NEEDSTS_idx
            };
        }
    }
}
