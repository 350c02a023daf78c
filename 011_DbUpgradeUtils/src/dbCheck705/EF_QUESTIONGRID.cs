/*
 * Builds the fixed layout of the EF_QUESTIONGRID table in its constructor: four columns, four
 * indexes, and a header record that points at both lists, which GetTableDefn returns. The numbers
 * match the other question tables in this folder; only the third column, GridId, and the index
 * names differ.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONGRID
    {
        // Define the column definitions
        public List<stHdrOO4Ocol> EF_QUESTIONGRID_col { get; set; }

        // Define the index definitions
        public List<stHdrOO4Oindex> EF_QUESTIONGRID_idx { get; set; }

        // Define the Table header definitions.
        public stHdrOO4Otbl EF_QUESTIONGRID_tab { get; set; }

        /// <summary>
        /// Returns the stored header without rebuilding it, so changes a caller makes to its column
        /// or index lists are seen by every later caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONGRID_tab;
        }

        //Constructor builds the arrays of column and index definitions
        public EF_QUESTIONGRID()
        {
            // Each column with siType 96 takes 33 bytes (68 - 35 for QuestionId), and the columns
            // are two bytes apart, so Audit runs from 105 to 113.
            EF_QUESTIONGRID_col = new List<stHdrOO4Ocol>
            {
                // Column definitions
                new stHdrOO4Ocol { siColId= 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos =33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 3, szName = "GridId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
            };


            // Now Index definitions
            List<stHdrOO4Oindex> htemp_idx = new List<stHdrOO4Oindex>();
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONGRID", siIdxId = 1, szName = "EF_QUESTIONGRID_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // lKeyLen 35 is GridId's lMaxLen of 33 plus 2, the same rule that gives the Audit key
            // 8 + 2 = 10. A key over a resized column needs its lKeyLen changed as well.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONGRID", siIdxId = 2, szName = "EF_QUESTIONGRID_GRIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONGRID", siIdxId = 3, szName = "EF_QUESTIONGRID_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONGRID", siIdxId = 4, szName = "EF_QUESTIONGRID_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });


            // The header below hard-codes siNumCol = 4 and siNumIdx = 4 instead of reading the
            // list counts, so adding or removing a column or index means editing those numbers
            // too.
            EF_QUESTIONGRID_idx = htemp_idx;

            // Table definition
            EF_QUESTIONGRID_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONGRID",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONGRID_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_QUESTIONGRID_idx
            };

        }
    }
}
