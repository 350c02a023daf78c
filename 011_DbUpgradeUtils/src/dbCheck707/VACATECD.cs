/*
 * Builds, in its constructor, a hard-coded description of the VACATECD table: six column
 * descriptors, one primary index and a table descriptor that joins them. GetTableDefn returns that
 * descriptor. Unlike the other tables here, the first column and the only key is the 31-byte,
 * siType 1 Description field rather than an 8-byte siType 2 field.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;


namespace DbUpgradeUtils.dbCheck707
{
    public class VACATECD
    {
        /// <summary>
        /// The table descriptor's pColumn refers to this same list object.
        /// </summary>
        public List<stHdrOO4Ocol> VACATECD_col { get; set; }

        public List<stHdrOO4Oindex> VACATECD_idx { get; set; }
        
        public stHdrOO4Otbl VACATECD_tab { get; set; }
        
        public stHdrOO4Otbl GetTableDefn()
        {
            return VACATECD_tab;
        }
        #region VACATECD Definition File
        /* Source File: VACATECD.tps
         * Last Modified On 14 Feb 2024 16:55:20
         * Description: Vacation Codesets for Vacation Scheduler
         */
        public VACATECD()
        {
            // Offsets start from the 31-byte Description, which spans 0 to 31. DisplayDesc begins
            // two bytes later at 33 and ends at 64, and Color begins at 66. The last column,
            // AvailableClinic, ends at 104, and lRecSize is 104 plus 2, or 106.
            VACATECD_col = new List<stHdrOO4Ocol>()
                    {
                        new stHdrOO4Ocol {
                            // siType 1 columns take lPrec plus one bytes, which is 30 plus 1, or
                            // 31, here. siType 2 columns take 8 bytes whatever their lPrec.
                            siColId = 1,
                            szName = "Description",
                            siType = 1,lPrec = 30,
                            lBegPos = 0,
                            lEndPos = 31,
                            lMaxLen = 31,
                        },
                        new stHdrOO4Ocol {
                            siColId = 2,
                            szName = "DisplayDesc",
                            siType = 1,lPrec = 30,
                            lBegPos = 33,
                            lEndPos = 64,
                            lMaxLen = 31,
                        },
                        new stHdrOO4Ocol {
                            siColId = 3,
                            szName = "Color",
                            siType = 2,lPrec = 10,
                            lBegPos = 66,
                            lEndPos = 74,
                            lMaxLen = 8,
                        },
                        new stHdrOO4Ocol {
                            siColId = 4,
                            szName = "Inactive",
                            siType = 2,lPrec = 5,
                            lBegPos = 76,
                            lEndPos = 84,
                            lMaxLen = 8,
                        },
                        new stHdrOO4Ocol {
                            siColId = 5,
                            szName = "IsBreak",
                            siType = 2,lPrec = 5,
                            lBegPos = 86,
                            lEndPos = 94,
                            lMaxLen = 8,
                        },
                        new stHdrOO4Ocol {
                            siColId = 6,
                            szName = "AvailableClinic",
                            siType = 2,lPrec = 10,
                            lBegPos = 96,
                            lEndPos = 104,
                            lMaxLen = 8,
                        }
                    };

            // lKeyLen 33 is Description's lMaxLen of 31 plus two, the same plus-two rule the keys
            // in the other tables follow.
            VACATECD_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex
                    {
                        szTableName = "VACATECD",
                        siIdxId = 1,
                        szName = "VACATECD_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 33,
                        siColIdxId = new short[]{1 },
                    }
        };
            // siNumCol 6 and siNumIdx 1 match the list counts, and siPrimaryIdx 0 matches the
            // position of the only index.
            VACATECD_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATECD",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = VACATECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex=VACATECD_idx,
            };
        }
        #endregion
    }
}
