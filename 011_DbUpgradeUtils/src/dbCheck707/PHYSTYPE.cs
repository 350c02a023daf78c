/*
 * Builds the PHYSTYPE table's record layout from literal values: three columns, one primary index,
 * and a header that combines them. GetTableDefn returns that header. The sizes and offsets are the
 * same as PGROUP's, and only the names differ. The header is built last because it reads both list
 * properties.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    // Parsed from PHYSTYPE.DBD using stHdrOO4Ocol / stHdrOO4Oindex pattern

    public class PHYSTYPE
    {
        public List<stHdrOO4Ocol> PHYSTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PHYSTYPE_idx { get; set; }
        public stHdrOO4Otbl PHYSTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PHYSTYPE_tab;
        }

        public PHYSTYPE()
        {
            // PhysType is type 96 with lPrec 6, so it takes 7 bytes and spans 0 to 7. Description
            // starts two bytes later at 9 and ends at 9 + 31 = 40. Inactive is type 2 and takes 8
            // bytes, from 42 to 50.
            PHYSTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PhysType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            // lKeyLen 9 is PhysType's lMaxLen (7) plus 2.
            PHYSTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PHYSTYPE",
                    siIdxId = 1,
                    szName = "PHYSTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 52 is the last lEndPos (50) plus 2.
            PHYSTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PHYSTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PHYSTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PHYSTYPE_idx
            };
        }
    }
}
