/*
 * Builds, in the constructor, the VACATECD table definition: six column descriptors, one unique
 * primary index and a table descriptor combining them, which GetTableDefn returns. Unlike the
 * other tables here, its primary key is not an 8-byte first column but the 31-byte Description
 * column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class VACATECD
    {
        public List<stHdrOO4Ocol> VACATECD_col { get; set; }
        public List<stHdrOO4Oindex> VACATECD_idx { get; set; }
        public stHdrOO4Otbl VACATECD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATECD_tab;
        }

        /// <summary>
        /// Order matters: the table descriptor reads VACATECD_col and VACATECD_idx through the
        /// properties, so both lists are assigned first.
        /// </summary>
        public VACATECD()
        {
            // Columns are packed with a two-byte gap: Description spans 0 to 31, so DisplayDesc
            // starts at 33. The two 31-byte entries have an lPrec of 30, one less than their
            // lMaxLen.
            VACATECD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "DisplayDesc",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 33,
                    lEndPos = 64,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IsBreak",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "AvailableClinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
            };

            List<stHdrOO4Oindex> s = new List<stHdrOO4Oindex>();

            // Unique primary key on Description (siColId 1). lKeyLen 33 is its lMaxLen 31 plus 2,
            // the longest single-column key among these tables.
            s.Add(new stHdrOO4Oindex
            {
                szTableName = "VACATECD",
                siIdxId = 1,
                szName = "VACATECD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] { 1 }
            });

            VACATECD_idx = s;

            // siNumCol 6 and siNumIdx 1 repeat the list counts. lRecSize 106 is the last lEndPos
            // 104 plus 2, and lBufSize 130 is a literal that is not derived in this class.
            VACATECD_tab = new stHdrOO4Otbl()
            {
                szTableName = "VACATECD",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = VACATECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VACATECD_idx
            };
        }
    }
}
