/*
 * Defines the LABOTRX table with literals: four column entries, then two index entries, then a
 * table entry built from both lists, which GetTableDefn returns unchanged. The lists must be
 * assigned before the table entry is built, because its initializer reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class LABOTRX
    {

        // Columns for LABOTRX_tab
        public List<stHdrOO4Ocol> LABOTRX_col { get; set; }

        // Indexes for LABOTRX_idx
        public List<stHdrOO4Oindex> LABOTRX_idx { get; set; }

        // Table definition for LABOTRX_tab
        public stHdrOO4Otbl LABOTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABOTRX_tab;
        }



        public LABOTRX() {

            // All four columns are siType 2 with lMaxLen 8. They sit at offsets 0, 10, 20 and 30,
            // each starting two bytes after the previous lEndPos.
            LABOTRX_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId = 1,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };


            List<stHdrOO4Oindex> tempLABOTRX_idx = new List<stHdrOO4Oindex>();

            // Keyed on OrigRecNo (siColId 2), which is also the second column of the primary key
            // below.
            tempLABOTRX_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABOTRX",
                siIdxId = 1,
                szName = "LABOTRX_ORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {
                    2,
                }
            });

            // The primary key spans LabOrder (1) then OrigRecNo (2), so siFldsInKey is 2 and
            // lKeyLen is 20, ten per key column. It is second in the list, at zero-based position
            // 1, which is what siPrimaryIdx refers to.
            tempLABOTRX_idx.Add(new stHdrOO4Oindex() {
                szTableName = "LABOTRX",
                siIdxId = 2,
                szName = "LABOTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] {
                    1,
                    2,
                }
            });

            LABOTRX_idx = tempLABOTRX_idx;

            // lRecSize 40 is Audit's lEndPos of 38 plus the two-byte gap. siNumCol 4 and siNumIdx
            // 2 must match the list lengths.
            LABOTRX_tab = new stHdrOO4Otbl() {
                szTableName = "LABOTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABOTRX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABOTRX_idx
            };
        }
    }
}
