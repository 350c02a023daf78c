/*
 * Captures the LABSITEM table in literals: six columns and two indexes, and a table entry built
 * from both lists once they are set, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class LABSITEM
    {

        // Columns for LABSITEM_tab
        public List<stHdrOO4Ocol> LABSITEM_col { get; set; }

        // Indexes for LABSITEM_idx
        public List<stHdrOO4Oindex> LABSITEM_idx { get; set; }

        // Table definition for LABSITEM_tab
        public stHdrOO4Otbl LABSITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITEM_tab;
        }



        /// <summary>
        /// The assignments run columns, then indexes, then table. The table initializer reads the
        /// two list properties and would see null if it ran earlier.
        /// </summary>
        public LABSITEM() {

            // Each column starts two bytes after the previous lEndPos. Description is siType 96
            // with lPrec 30 and lMaxLen 31, one more than lPrec, spanning 30 to 61, so Deleted
            // starts at 63.
            LABSITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "LabSItem",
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
                    szName = "Item",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                }
            };


            // Entries appear in name order, LABORDER before PRIMARY, with siIdxId counting from 1.
            List<stHdrOO4Oindex> tempLABSITEM_idx = new List<stHdrOO4Oindex>();

            // A two-column key, LabOrder (2) then Item (3), so siFldsInKey is 2 and lKeyLen is 20.
            // Item has lPrec 5, yet each key column still counts 10 toward lKeyLen.
            tempLABSITEM_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABSITEM",
                siIdxId = 1,
                szName = "LABSITEM_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {
                    2,
                    3,
                }
            });

            // Primary and unique on LabSItem (1). It is second in the list, at zero-based position
            // 1, which siPrimaryIdx repeats below.
            tempLABSITEM_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABSITEM",
                siIdxId = 2,
                szName = "LABSITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                }
            });

            LABSITEM_idx = tempLABSITEM_idx;

            // lRecSize 83 is Audit's lEndPos of 81 plus two, the same gap that separates columns.
            // siNumCol 6 and siNumIdx 2 must match the lists.
            LABSITEM_tab = new stHdrOO4Otbl() {
                szTableName = "LABSITEM",
                siNumCol = 6,
                lRecSize = 83,
                lBufSize = 106,
                pColumn = LABSITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABSITEM_idx
            };
        }
    }
}
