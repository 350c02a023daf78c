/*
 * Describes the two-column DIAGPROC table, which pairs a DiagCode with a Procedure, and a single
 * primary index over both columns. The constructor builds the column list, the index list and the
 * table record, and GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

// DIAGPROC - MICOM Diagnosis Procedures
namespace DbUpgradeUtils.dbCheck202401
{
    public class DIAGPROC
    {
        public List<stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<stHdrOO4Oindex> DIAGPROC_idx { get; set; }
        public stHdrOO4Otbl DIAGPROC_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGPROC_tab;
        }


        // Define Table from MSSSFIL //
        public DIAGPROC()
        {
            // DIAGPROC Table Columns //
            DIAGPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // DiagCode spans 0 to 9 and Procedure spans 11 to 19. Procedure has lPrec 7
                    // and lMaxLen 8, which fits the lPrec + 1 pattern of the other siType 96
                    // columns.
                    siColId = 1,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 0,
                    lEndPos = 9,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 11,
                    lEndPos = 19,
                    lMaxLen = 8
                }
            };


            // DIAGPROC Table Indexes //
            DIAGPROC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key covers every column: (9 + 2) + (8 + 2) = 21, the same as lRecSize.
                    // The declared uniqueness therefore rules out only a repeated DiagCode and
                    // Procedure pair.
                    szTableName = "DIAGPROC",
                    siIdxId = 1,
                    szName = "DIAGPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 21,
                    siColIdxId = new short[] { 1, 2 }
                }
            };


            // DIAGPROC Table Record //
            DIAGPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGPROC",
                siNumCol = 2,
                lRecSize = 21,
                lBufSize = 26,
                pColumn = DIAGPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGPROC_idx
            };
        }
    }
}
