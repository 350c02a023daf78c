/*
 * Describes the PTIMPTX table in memory with seven column records, three index records and a table
 * record built from them, in that order, which GetTableDefn returns. Every column here has siType
 * 2 and takes 8 bytes, so the layout steps regularly by 10.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTIMPTX
    {
        public List<stHdrOO4Ocol> PTIMPTX_col { get; set; }
        public List<stHdrOO4Oindex> PTIMPTX_idx { get; set; }
        public stHdrOO4Otbl PTIMPTX_tab { get; set; }

        /// <summary>
        /// Does no work; it returns whatever PTIMPTX_tab holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPTX_tab;
        }

        public PTIMPTX()
        {
            // Offsets step by 10: column n begins at (n − 1) × 10 and ends 8 bytes later, so
            // DeleteAudit, the seventh, spans 60 to 68.
            PTIMPTX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtImpTx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // 1
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PtImplnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                }, // 2
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                }, // 3
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ActionType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                }, // 4
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                }, // 5
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                }, // 6
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "DeleteAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                }, // 7
                }; // PTIMPTX_col
            PTIMPTX_idx = new List<stHdrOO4Oindex>();
                // ORIGRECNO indexes siColId 3 (OrigRecNo). Because it sorts before PRIMARY by
                // name, the primary index lands at list position 1.
                PTIMPTX_idx.Add(new stHdrOO4Oindex { szTableName = @"PTIMPTX", 
                    siIdxId = 1, szName = @"PTIMPTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 3 }}); // PTIMPTX_idx
                PTIMPTX_idx.Add(new stHdrOO4Oindex { szTableName = @"PTIMPTX", 
                    siIdxId = 2, szName = @"PTIMPTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 1 }}); // PTIMPTX_idx
                // The third index keys on siColId 2, the column named PtImplnt; it is not unique.
                PTIMPTX_idx.Add(new stHdrOO4Oindex { szTableName = @"PTIMPTX", 
                    siIdxId = 3, szName = @"PTIMPTX_PTIMPLNTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 2 }}); // PTIMPTX_idx
            // lRecSize 70 is the last lEndPos, 68, plus 2; lBufSize 106 is 36 larger and is not
            // derived here. siPrimaryIdx 1 is the zero-based position of PTIMPTX_PRIMARY in
            // pIndex, not its siIdxId 2. Adding an index whose name sorts before it would change
            // that position, the siIdxId numbers and siNumIdx.
            PTIMPTX_tab = new stHdrOO4Otbl { szTableName = @"PTIMPTX", siNumCol = 7, lRecSize = 70, 
                    lBufSize = 106, pColumn = PTIMPTX_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTIMPTX_idx }; // PTIMPTX_tab
        }
    }
} // dbCheck708
