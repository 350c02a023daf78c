/*
 * Specifies the LABTTRX table with literals: four columns and one index are filled first, then a
 * table entry built from both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class LABTTRX
    {

        // Columns for LABTTRX_tab
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }

        // Indexes for LABTTRX_idx
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }

        // Table definition for LABTTRX_tab
        public stHdrOO4Otbl LABTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }



        /// <summary>
        /// The lists are set before the table entry because its initializer reads them; in reverse
        /// order it would get null.
        /// </summary>
        public LABTTRX() {

            // All four columns are siType 2 with lMaxLen 8, at offsets 0, 10, 20 and 30, each two
            // bytes after the previous lEndPos. This gives the same lRecSize and lBufSize as
            // LABOTRX.
            LABTTRX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PtCaseId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };


            List<stHdrOO4Oindex> tempLABTTRX_idx = new List<stHdrOO4Oindex>();

            // The sole index is a two-column primary key, Patient (1) then OrigRecNo (2), so
            // lKeyLen is 20; PtCaseId and Audit are in no index. As the only entry, its position 0
            // is what siPrimaryIdx holds.
            tempLABTTRX_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "LABTTRX",
                siIdxId = 1,
                szName = "LABTTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    1,
                    2,
                }
            });

            LABTTRX_idx = tempLABTTRX_idx;

            // lRecSize 40 is PtCaseId's lEndPos of 38 plus two. siNumCol 4 and siNumIdx 1 must
            // track the lists.
            LABTTRX_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABTTRX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = LABTTRX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABTTRX_idx
            };
        }
    }
}
