/*
 * Describes the PTPRBDX table, a four-column record of PtPrb, TxPDx, Deleted and Audit, together
 * with its two indexes and a table entry holding sizes and counts. The constructor builds the
 * columns, then the indexes, then the table entry over those same lists, and GetTableDefn returns
 * that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTPRBDX
    {
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }
        public stHdrOO4Otbl PTPRBDX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {

            return PTPRBDX_tab;
        }



        public PTPRBDX()
        {

            PTPRBDX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol () {
                    // All four columns are siType 2 and 8 bytes long, with a two-byte gap between
                    // them, so they start at 0, 10, 20 and 30, and the last one ends at 38.
                    siColId = 1,
                    szName = "PtPrb",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 2,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex>();
            // Unique primary key over two columns, TxPDx (column 2) first and PtPrb (column 1)
            // second. The pair must be unique, not either column on its own, and lKeyLen 20 is
            // their two lPrec values of 10 added together.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPRBDX",
                    siIdxId = 1,
                    szName = "PTPRBDX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2,1 }
                });
            // Non-unique key on PtPrb alone, so rows for one PtPrb value can be found without
            // knowing TxPDx.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPRBDX",
                    siIdxId = 2,
                    szName = "PTPRBDX_PTPRB",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            PTPRBDX_idx = tmpIndex;
            // siPrimaryIdx 0 is the first list entry, PTPRBDX_PRIMARY. lRecSize 40 is the last
            // lEndPos, 38, plus the two-byte gap, and siNumCol 4 and siNumIdx 2 must match the
            // lists.
            PTPRBDX_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRBDX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PTPRBDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTPRBDX_idx
            };
        }
    }
}
