/*
 * Defines the PTPHYS table as data: seven column descriptors, two index descriptors and a table
 * descriptor that refers to both lists. A single wide Comment column takes most of the record
 * length. The constructor fills everything, and GetTableDefn returns the stored descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTPHYS
    {
        public List<stHdrOO4Ocol> PTPHYS_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYS_idx { get; set; }
        public stHdrOO4Otbl PTPHYS_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPHYS_tab currently holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPHYS_tab;
        }

        public PTPHYS()
        {
            // Comment has an lPrec of 4000 and an lMaxLen of 4001, so it spans 40 to 4041. Deleted
            // then starts two positions later at 4043, and every column after Comment sits beyond
            // position 4000. Changing Comment's length means moving both later columns and
            // lRecSize.
            PTPHYS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PtPhys",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Physician",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "IsPrimary",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 40,
                    lEndPos = 4041,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4043,
                    lEndPos = 4051,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4053,
                    lEndPos = 4061,
                    lMaxLen = 8,
                }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPHYS",
                siIdxId = 1,
                szName = "PTPHYS_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    2
                }
            });
            // The primary entry is second in the list, so siPrimaryIdx below is 1. Its single key
            // column, PtPhys, gives an lKeyLen of 8 + 2 = 10.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTPHYS",
                siIdxId = 2,
                szName = "PTPHYS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    1
                }
            });
            PTPHYS_idx = indexList;
            // lRecSize 4063 is Audit's lEndPos of 4061 plus 2. It also equals the summed lMaxLen
            // of 4049 plus 2 for each of the seven columns. siNumCol and siNumIdx repeat the list
            // counts.
            PTPHYS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPHYS",
                siNumCol = 7,
                lRecSize = 4063,
                lBufSize = 4090,
                pColumn = PTPHYS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPHYS_idx
            };
        }
    }
}
