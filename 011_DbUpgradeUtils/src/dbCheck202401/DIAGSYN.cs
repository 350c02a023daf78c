/*
 * Defines the DIAGSYN table as two columns, DiagCode and Synonym, with one unique primary index
 * over both, and returns the assembled table record through GetTableDefn. Only the pair is
 * declared unique, so one DiagCode may have many synonyms.
 */
using DbUpgradeUtils.dbCheck202401;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Linq;

//DIAGSYN - MICOM, Diagnosis Synonyms
namespace DbUpgradeUtils.dbCheck202401
{
    public class DIAGSYN
    {
        public List<stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<stHdrOO4Oindex> DIAGSYN_idx { get; set; }
        public stHdrOO4Otbl DIAGSYN_tab { get; set; }


        // Get/Return Table Definition data //
        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGSYN_tab;
        }


        // Define Table from MSSSFIL //
        public DIAGSYN()
        {
            // DIAGSYN Table Columns //
            DIAGSYN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Synonym has lPrec 100 and lMaxLen 101 and runs from 11 to 112. Adding the
                    // two-byte gap makes the record 114 bytes.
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
                    szName = "Synonym",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 11,
                    lEndPos = 112,
                    lMaxLen = 101
                }
            };


            // DIAGSYN Table Indexes //
            DIAGSYN_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is (9 + 2) + (101 + 2) = 114, equal to lRecSize, because both
                    // columns are key columns. siPrimaryIdx 0 in the record points at this single
                    // entry.
                    szTableName = "DIAGSYN",
                    siIdxId = 1,
                    szName = "DIAGSYN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 114,
                    siColIdxId = new short[] { 1, 2 }
                }
            };


            // DIAGSYN Table Record //
            DIAGSYN_tab = new stHdrOO4Otbl
            {
                szTableName = "DIAGSYN",
                siNumCol = 2,
                lRecSize = 114,
                lBufSize = 118,
                pColumn = DIAGSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGSYN_idx
            };
        }
    }
}
