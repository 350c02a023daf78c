/*
 * Describes the PRDUNIT table layout as plain data. The constructor builds a four-column list, a
 * one-entry index list and a table header that refers to both, and GetTableDefn returns that
 * header. Nothing is read or checked here, and every count and offset is a literal value.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PRDUNIT
    {

        public List<dbCheckShared.stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRDUNIT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }

        // ************************* MANUAL SECTION *************************
        #region MANUAL
        #endregion

        public PRDUNIT()
        {

            // Each column starts two bytes past the previous lEndPos, and its lEndPos is lBegPos
            // plus lMaxLen. For example, Description begins at 8 + 2 = 10 and ends at 10 + 11 =
            // 21. Widening or inserting a column means moving every later offset by hand.
            PRDUNIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "PrdUnit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "IsDividable", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            };

            PRDUNIT_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            PRDUNIT_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PRDUNIT", siIdxId = 1, szName = "PRDUNIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); // Primary index

            // siNumCol and lRecSize are typed in, not taken from the lists. lRecSize 43 is the
            // last lEndPos (41) plus the same two-byte step.
            PRDUNIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRDUNIT",
                siNumCol = 4,
                lRecSize = 43,
                lBufSize = 58,
                pColumn = PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx
            };
        }
    }
}
