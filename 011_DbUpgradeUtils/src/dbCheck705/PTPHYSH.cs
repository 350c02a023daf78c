/*
 * Defines the PTPHYSH table as data: the same columns as PTPHYS, preceded by a PtPhysH id column,
 * plus two index descriptors and a table descriptor that refers to both lists. The extra leading
 * column shifts every later position by 10. The constructor fills everything, and GetTableDefn
 * returns the stored descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPHYSH
    {
        public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }
        public stHdrOO4Otbl PTPHYSH_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPHYSH_tab currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPHYSH_tab;
        }

        public PTPHYSH()
        {
            // Every column after PtPhysH sits 10 positions later than its PTPHYS counterpart. For
            // example, Comment spans 50 to 4051 instead of 40 to 4041, and Audit ends at 4071
            // instead of 4061.
            PTPHYSH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtPhysH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtPhys",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Physician",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 50,
                    lEndPos = 4051,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8,
                }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // The primary entry is first in the list, which is why siPrimaryIdx below is 0.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPHYSH",
                siIdxId = 1,
                szName = "PTPHYSH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            // Keys on PtPhys (column 2) and Patient (column 3), not unique. lKeyLen adds lMaxLen
            // plus 2 for each key column: 10 + 10 = 20.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPHYSH",
                siIdxId = 2,
                szName = "PTPHYSH_PTPHYSPATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    2,
                    3
                }
            });
            PTPHYSH_idx = indexList;
            // lRecSize 4073 is Audit's lEndPos of 4071 plus 2, which is 10 more than PTPHYS for
            // the added leading column. siNumCol 8 and siNumIdx 2 repeat the list counts.
            PTPHYSH_tab = new stHdrOO4Otbl()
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
