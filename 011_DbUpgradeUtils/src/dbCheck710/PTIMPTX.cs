/*
 * Describes the PTIMPTX table as data. The constructor builds the column list, the index list and
 * a header that joins them, and GetTableDefn returns that header. All offsets and counts are
 * hand-kept literals.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTIMPTX
    {
        #region Structures

        // hdrOO4O_col[]
        public List<stHdrOO4Ocol> PTIMPTX_col { get; set; }

        // hdrOO4O_index[]
        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }

        // hdrOO4O_table
        public stHdrOO4Otbl PTIMPTX_tab { get; set; }
        #endregion //Structures

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPTX_tab;
        }

        /// <summary>
        /// PtImpTx
        ///</summary>
        public PTIMPTX()
        {
            // All seven columns are type 2, each 8 bytes at a 10-byte stride, so column n starts
            // at 10 × (n − 1). For example, DeleteAudit (7) spans 60 to 68.
            PTIMPTX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = @"PtImpTx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, // PtImpTx

                new stHdrOO4Ocol() { siColId = 2, szName = @"PtImplnt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, // PtImplnt

                new stHdrOO4Ocol() { siColId = 3, szName = @"OrigRecNo", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, // OrigRecNo

                new stHdrOO4Ocol() { siColId = 4, szName = @"ActionType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, // ActionType

                new stHdrOO4Ocol() { siColId = 5, szName = @"Audit", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, // Audit

                new stHdrOO4Ocol() { siColId = 6, szName = @"Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, // Deleted

                new stHdrOO4Ocol() { siColId = 7, szName = @"DeleteAudit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, // DeleteAudit
            };

            // Key columns are siColId values: ORIGRECNO keys on OrigRecNo (3), PRIMARY on PtImpTx
            // (1) and PTIMPLNTKEY on PtImplnt (2). Name order places PRIMARY second, and only
            // PRIMARY has siUnique 1.
            PTIMPTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = @"PTIMPTX", siIdxId = 1, szName = @"PTIMPTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTIMPTX", siIdxId = 2, szName = @"PTIMPTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 

                new stHdrOO4Oindex() { szTableName = @"PTIMPTX", siIdxId = 3, szName = @"PTIMPTX_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, 
            };

            // lRecSize 70 is the last end, 68, plus 2. siPrimaryIdx 1 is PRIMARY's zero-based list
            // position, which is its siIdxId 2 minus 1.
            PTIMPTX_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PTIMPTX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTIMPTX_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTIMPTX_idx
            };
        }
    }
}
