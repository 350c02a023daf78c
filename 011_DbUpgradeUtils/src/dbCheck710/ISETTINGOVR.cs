/*
 * Builds an in-memory description of the ISETTINGOVR table: four columns with byte offsets and
 * sizes, one primary-key index on iSettingOvr, and a header that bundles them with their counts.
 * The constructor fills the columns, then the index, then the header, so the header is given
 * populated lists. GetTableDefn hands the header out.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ISETTINGOVR
    {
        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }

        /// <summary>
        /// Returns the header held in ISETTINGOVR_tab at call time, including any replacement made
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }

        /// <summary>
        /// List of required elements
        /// </summary>
        public ISETTINGOVR()
        {
            // Each start is the previous end plus 2: iSettingOvr runs 0 to 8, Key 10 to 266
            // (lMaxLen 256 is lPrec 255 plus 1), Order 268 to 276, and Value 278 to 278 + 4001 =
            // 4279. So resizing Key moves both Order and Value.
            ISETTINGOVR_col = new List<stHdrOO4Ocol>
            {
                //Colomn ID = 1
                new stHdrOO4Ocol{
                        siColId = 1,
                        szName = "iSettingOvr",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                //Colomn ID = 2
                new stHdrOO4Ocol{
                        siColId = 2,
                        szName = "Key",
                        siType = 1,
                        lPrec = 255,
                        lBegPos = 10,
                        lEndPos = 266,
                        lMaxLen = 256
                    },
               //Colomn ID = 3
                new stHdrOO4Ocol{
                        siColId = 3,
                        szName = "Order",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 268,
                        lEndPos = 276,
                        lMaxLen = 8
                    },
                //Colomn ID = 4
                new stHdrOO4Ocol{
                        siColId = 4,
                        szName = "Value",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 278,
                        lEndPos = 4279,
                        lMaxLen = 4001
                    }
            }; //ISETTINGOVR_col

            //Index
            ISETTINGOVR_idx = new List<stHdrOO4Oindex>();

            // ISETTINGOVR_PK
            // lKeyLen 10 is the 8-byte iSettingOvr column plus 2.
            ISETTINGOVR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ISETTINGOVR",
                siIdxId = 1,
                szName = "ISETTINGOVR_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 4281 is Value's lEndPos 4279 plus 2. siPrimaryIdx 0 is the list position of
            // ISETTINGOVR_PK, the only index entry.
            ISETTINGOVR_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGOVR",
                siNumCol = 4,
                lRecSize = 4281,
                lBufSize = 4286,
                pColumn = ISETTINGOVR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx
            }; //ISETTINGOVR_tab
        } //End of ISETTINGOVR:ISETTINGOVR()


    } //End of ISETTINGOVR
} //End of namespace
