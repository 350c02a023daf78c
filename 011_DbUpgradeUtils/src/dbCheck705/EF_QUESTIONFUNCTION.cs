/*
 * Builds a fixed description of the EF_QUESTIONFUNCTION table: four column records, four index
 * records and a header that refers to both lists. The constructor does all the work, and
 * GetTableDefn hands the header out. Offsets, lengths, counts and the primary index position are
 * all typed in by hand, so changing one value means updating the others that depend on it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONFUNCTION
    {
        // Define the column definitions
        public List<stHdrOO4Ocol> EF_QUESTIONFUNCTION_col { get; set; }

        // Define the index definitions
        public List<stHdrOO4Oindex> EF_QUESTIONFUNCTION_idx { get; set; }

        // Define the Table header definitions.
        public stHdrOO4Otbl EF_QUESTIONFUNCTION_tab { get; set; }

        /// <summary>
        /// Builds nothing; it returns the header made in the constructor unless a caller has since
        /// replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONFUNCTION_tab;
        }

        //Constructor builds the arrays of column and index definitions
        public EF_QUESTIONFUNCTION()
        {
            // Columns sit back to back with a two-byte step between them: Id ends at 33 and
            // QuestionId starts at 35. Each lMaxLen equals lEndPos minus lBegPos, for example 113
            // - 105 = 8 for Audit, so resizing one column shifts every later offset.
            EF_QUESTIONFUNCTION_col = new List<stHdrOO4Ocol>
            {
                // Column definitions
                new stHdrOO4Ocol { siColId= 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 3, szName = "FunctionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
            };


            // Now Index definitions
            List<stHdrOO4Oindex> htemp_idx = new List<stHdrOO4Oindex>();
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 1, szName = "EF_QUESTIONFUNCTION_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 2, szName = "EF_QUESTIONFUNCTION_FUNCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            // The header's siPrimaryIdx = 2 matches this entry's zero-based position in the list,
            // while its siIdxId is 3. Inserting or reordering the Add calls above it would change
            // which index the header names as primary.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 3, szName = "EF_QUESTIONFUNCTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONFUNCTION", siIdxId = 4, szName = "EF_QUESTIONFUNCTION_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });
            

            EF_QUESTIONFUNCTION_idx = htemp_idx;

            // Table definition
            EF_QUESTIONFUNCTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONFUNCTION",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONFUNCTION_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_QUESTIONFUNCTION_idx
            };

        }
    }
}
