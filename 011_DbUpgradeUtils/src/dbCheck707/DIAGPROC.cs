/*
 * Describes the two-column DIAGPROC table, which pairs a DiagCode with a Procedure. Its single
 * primary index covers both columns. The constructor builds the columns, the index and the table
 * record in that order.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DIAGPROC
    {
        public List<stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<stHdrOO4Oindex> DIAGPROC_idx { get; set; }
        public stHdrOO4Otbl DIAGPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGPROC_tab;
        }

        public DIAGPROC()
        {
            DIAGPROC_col = new List<stHdrOO4Ocol>();
            // The layout follows the same spacing rule: width is lEndPos minus lBegPos, and
            // Procedure starts two past DiagCode's end (9 to 11).
            DIAGPROC_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "DiagCode",
                siType = 96,
                lPrec = 8,
                lBegPos = 0,
                lEndPos = 9,
                lMaxLen = 9
            });
            DIAGPROC_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Procedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 11,
                lEndPos = 19,
                lMaxLen = 8
            });

            DIAGPROC_idx = new List<stHdrOO4Oindex>();
            // The key spans every column, so lKeyLen equals the record size: (9+2) + (8+2) = 21.
            DIAGPROC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DIAGPROC",
                siIdxId = 1,
                szName = "DIAGPROC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 21,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 21 is Procedure's end (19) plus two. siNumCol 2 and siNumIdx 1 are literals
            // that must match the list counts above.
            DIAGPROC_tab = new stHdrOO4Otbl()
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
