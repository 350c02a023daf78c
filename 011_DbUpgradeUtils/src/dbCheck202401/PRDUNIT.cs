/*
 * Builds, in its constructor, a fixed description of the PRDUNIT table: four column descriptors,
 * one primary index and a table record that points at both lists. GetTableDefn hands that table
 * record back unchanged.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PRDUNIT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PRDUNIT_tab { get; set; }

        // Returns PRDUNIT_tab
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }

        public PRDUNIT()
        {
            // Each column ends at lBegPos + lMaxLen and the next one starts two bytes later. For
            // example, PrdUnit spans 0 to 8, so Description starts at 10, and because Inactive
            // ends at 41 the record size below is 43.
            PRDUNIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PrdUnit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "IsDividable", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
            };
            PRDUNIT_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "PRDUNIT",
                    siIdxId = 1, szName = "PRDUNIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // Built last because it reads the counts and list references set above. siPrimaryIdx
            // is the zero-based position of PRDUNIT_PRIMARY in the index list.
            PRDUNIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PRDUNIT",
                siNumCol = (short)PRDUNIT_col.Count,
                lRecSize = 43,
                lBufSize = 58,
                pColumn = PRDUNIT_col,
                siNumIdx = (short)PRDUNIT_idx.Count,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx
            };
        }
    }
}
