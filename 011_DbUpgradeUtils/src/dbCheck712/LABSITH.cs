/*
 * Lays out the LABSITH table in literals: seven columns, three indexes, and a table entry built
 * from both lists, which GetTableDefn returns. Columns 2 to 7 have the same names, siType, lPrec
 * and lMaxLen as LABSITEM's six columns, each moved ten bytes later because LabSItH takes offsets
 * 0 to 8. The indexes name columns by siColId, so shifting offsets leaves them unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class LABSITH
    {

        // Columns for LABSITH_tab
        public List<stHdrOO4Ocol> LABSITH_col { get; set; }

        // Indexes for LABSITH_idx
        public List<stHdrOO4Oindex> LABSITH_idx { get; set; }

        // Table definition for LABSITH_tab
        public stHdrOO4Otbl LABSITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABSITH_tab;
        }

        /// <summary>
        /// Both lists are assigned before LABSITH_tab, so its initializer reads them rather than
        /// null.
        /// </summary>
        public LABSITH() {

            // Offsets follow lEndPos = lBegPos + lMaxLen, with a two-byte gap before the next
            // column. Description spans 40 to 71 with lMaxLen 31, so Deleted starts at 73.
            LABSITH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "LabSItH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "LabSItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Item",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 40,
                    lEndPos = 71,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                }
            };


            // Entries are listed in name order, AUDIT, LABORDER, PRIMARY, with siIdxId rising from
            // 1. Every key here is a single column with lKeyLen 10.
            List<stHdrOO4Oindex> tempLABSITH_idx = new List<stHdrOO4Oindex>();

            // siColIdxId 7 is the siColId of Audit, the last column.
            tempLABSITH_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABSITH",
                siIdxId = 1,
                szName = "LABSITH_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    7,
                }
            });

            // Keyed on LabOrder, which is siColId 3 here rather than 2 as in LABSITEM, since
            // LabSItH and LabSItem come first.
            tempLABSITH_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABSITH",
                siIdxId = 2,
                szName = "LABSITH_LABORDER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    3,
                }
            });

            // Primary and unique on LabSItH (1). It is third in the list, at zero-based position
            // 2, which siPrimaryIdx repeats.
            tempLABSITH_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABSITH",
                siIdxId = 3,
                szName = "LABSITH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    1,
                }
            });

            LABSITH_idx = tempLABSITH_idx;

            // lRecSize 93 is Audit's lEndPos of 91 plus two. siNumCol 7 and siNumIdx 3 restate the
            // list lengths and must change with them.
            LABSITH_tab = new stHdrOO4Otbl() {
                szTableName = "LABSITH",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = LABSITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABSITH_idx
            };
        }
    }
}
