/*
 * Builds, in the constructor, the layout description of the PTPHYSH table: eight columns and two
 * indexes, a unique primary on PtPhysH and a non-unique one on PtPhys with Patient. GetTableDefn
 * returns the resulting table record. The column list has the same shape as PTPHYS with an extra
 * column in front, so every later offset here is 10 higher.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPHYSH
    {
        public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }
        public stHdrOO4Otbl PTPHYSH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTPHYSH_tab;

        public PTPHYSH()
        {
            // Comment is 4001 wide (lPrec 4000) and runs 50 to 4051. Deleted and Audit then start
            // at 4053 and 4063, each 2 past the previous end.
            PTPHYSH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtPhysH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPhys", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Physician", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
            };

            // PRIMARY sorts ahead of PTPHYSPATIENT by name. The second key combines PtPhys and
            // Patient, so siFldsInKey is 2 and lKeyLen is (8+2)+(8+2) = 20.
            PTPHYSH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTPHYSH", siIdxId = 1, szName = "PTPHYSH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTPHYSH", siIdxId = 2, szName = "PTPHYSH_PTPHYSPATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } }
            };

            // lRecSize is Audit's lEndPos plus 2 (4071 + 2 = 4073). siPrimaryIdx 0 matches
            // PTPHYSH_PRIMARY being the first list entry.
            PTPHYSH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTPHYSH",
                siNumCol = 8,
                lRecSize = 4073,
                lBufSize = 4106,
                pColumn = PTPHYSH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPHYSH_idx
            };
        }
    }
}
