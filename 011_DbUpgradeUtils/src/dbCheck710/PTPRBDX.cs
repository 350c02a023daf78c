/*
 * Describes the PTPRBDX table as literal data: four columns, two indexes and the header that
 * references them, returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTPRBDX
    {
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }

        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }

        public stHdrOO4Otbl PTPRBDX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPRBDX_tab;
        }
        public PTPRBDX()
        {
            // All four columns have lMaxLen 8, so they start at 0, 10, 20 and 30, and the last
            // ends at 38.
            this.PTPRBDX_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // PtPrb has the same name as PTPRB's primary key column, and PTPRBDX_PTPRB indexes
                // it alone.
                siColId = 1,
                szName = "PtPrb",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "TxPDx",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            }
        };

            // The unique primary key lists TxPDx before PtPrb, the reverse of column order. Its
            // lKeyLen 20 is 10 for each of the two columns.
            this.PTPRBDX_idx = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
            {
                szTableName = "PTPRBDX",
                siIdxId = 1,
                szName = "PTPRBDX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 1 }
            },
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
            }
        };

            // Assigned after the lists. lRecSize 40 is Audit's end 38 plus two, and siPrimaryIdx 0
            // points to the first index, PTPRBDX_PRIMARY.
            this.PTPRBDX_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPRBDX",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = this.PTPRBDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTPRBDX_idx
            };
        }
    }
}
