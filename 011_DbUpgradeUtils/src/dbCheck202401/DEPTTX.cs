/*
 * Describes the DEPTTX table layout as in-memory metadata: six column descriptors, one primary
 * index over the first three columns, and a table record that references both lists and holds the
 * record and buffer sizes. The constructor builds everything, so the definition is complete as
 * soon as the object exists. GetTableDefn returns the record, and the lists stay reachable through
 * the public properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

// DEPTTX - Delay Reason Transactions
namespace DbUpgradeUtils.dbCheck202401
{
    public class DEPTTX
    {
        /// <summary>
        /// Column order matters. siColId values 1 to 6 are the ids that index entries list in
        /// siColIdxId, and lBegPos values rise in the same order.
        /// </summary>
        public List<stHdrOO4Ocol> DEPTTX_col { get; set; }
        public List<stHdrOO4Oindex> DEPTTX_idx { get; set; }
        public stHdrOO4Otbl DEPTTX_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPTTX_tab;
        }


        // Define Table from MSSSFIL //
        public DEPTTX()
        {
            // DEPTTX Table Columns //
            DEPTTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Batch runs from 0 to 8 with lMaxLen 8, and Department starts at 10, two
                    // bytes past that end. The chain continues up to InDeptPrior, which ends at
                    // 57; adding the two-byte gap gives lRecSize 59. The siType 2 columns have
                    // lPrec 10 or 5, but each still gets an 8-byte slot.
                    siColId= 1,
                    szName = "Batch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId= 2,
                    szName = "Department",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId= 3,
                    szName = "HistoryLast",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId= 4,
                    szName = "InDeptLast",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId= 5,
                    szName = "HistoryPrior",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId= 6,
                    szName = "InDeptPrior",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                }
            };


            // DEPTTX Table Indexes //
            DEPTTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen adds lMaxLen + 2 over Batch, Department and HistoryLast: 10 + 9 + 10
                    // = 29. Adding or reordering a key column means changing lKeyLen, siFldsInKey
                    // and siColIdxId together. lBufSize 82 in the record below is not derived from
                    // these sizes by any rule in this code.
                    szTableName = "DEPTTX",
                    siIdxId= 1,
                    szName = "DEPTTX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] { 1, 2, 3 }
                }
            };


            // DEPTTX Table Record //
            DEPTTX_tab = new stHdrOO4Otbl
            {
                szTableName = "DEPTTX",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = DEPTTX_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DEPTTX_idx
            };
        }
    }
}
