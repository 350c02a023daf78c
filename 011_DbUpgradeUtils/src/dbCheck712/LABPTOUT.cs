/*
 * Holds the LABPTOUT table as literals: four columns and one index are filled first, then a table
 * entry built from both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class LABPTOUT
    {

        // Columns for LABPTOUT_tab
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }

        // Indexes for LABPTOUT_idx
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }

        // Table definition for LABPTOUT_tab
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }



        /// <summary>
        /// The lists are assigned before LABPTOUT_tab because its initializer reads both
        /// properties; building it first would pass null.
        /// </summary>
        public LABPTOUT() {

            // Columns keep the two-byte gap after each lEndPos. CONTENT is the wide one: siType
            // 113 with lMaxLen 484, running from 20 to 504, so Audit starts at 506 and ends at
            // 514.
            LABPTOUT_col = new List<stHdrOO4Ocol>() {

                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "LabPrintOut",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "CONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 504,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 506,
                    lEndPos = 514,
                    lMaxLen = 8
                }
            };


            List<stHdrOO4Oindex> tempLABPTOUT_idx = new List<stHdrOO4Oindex>();

            // This is the sole index, primary and unique on LabPrintOut (siColId 1). As the only
            // entry it sits at position 0, which is the value of siPrimaryIdx.
            tempLABPTOUT_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABPTOUT",
                siIdxId = 1,
                szName = "LABPTOUT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                }
            });

            LABPTOUT_idx = tempLABPTOUT_idx;

            // lRecSize 516 is Audit's lEndPos of 514 plus two. Any change to CONTENT's width moves
            // Audit and this size together.
            LABPTOUT_tab = new stHdrOO4Otbl() {
                szTableName = "LABPTOUT",
                siNumCol = 4,
                lRecSize = 516,
                lBufSize = 530,
                pColumn = LABPTOUT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABPTOUT_idx
            };
        }
    }
}
