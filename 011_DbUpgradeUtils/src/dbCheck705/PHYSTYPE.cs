/*
 * Describes the three-column PHYSTYPE table and its single unique primary index, and wraps them in
 * a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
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
            PHYSTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PhysType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            // The key length is PhysType's lMaxLen 7 plus the two-byte gap, giving 9, which is why
            // it differs from its lPrec of 6.
            PHYSTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PHYSTYPE", siIdxId = 1, szName = "PHYSTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 52 is Inactive's lEndPos of 50 plus 2. siPrimaryIdx 0 points at the only
            // index entry.
            PHYSTYPE_tab = new stHdrOO4Otbl { szTableName = "PHYSTYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = PHYSTYPE_col, siNumIdx = (short)PHYSTYPE_idx.Count, siPrimaryIdx = 0, pIndex = PHYSTYPE_idx };
        }
    }
}
