/*
 * Describes the LABELTMP table as data: two columns, Batch and BarCode, with a header that has no
 * indexes. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABELTMP
    {
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }

        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }

        public stHdrOO4Otbl LABELTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABELTMP_tab;
        }

        public LABELTMP()
        {
            LABELTMP_col =
                new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {
                        siColId = 1,
                        szName = "Batch",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "BarCode",
                        siType = 1,
                        lPrec = 30,
                        lBegPos = 10,
                        lEndPos = 41,
                        lMaxLen = 31}};
            // LABELTMP_idx is never assigned, so it stays null. The header therefore has pIndex
            // null and siNumIdx 0, and code reading it must not walk pIndex. lRecSize 43 is
            // BarCode's lEndPos 41 plus 2.
            LABELTMP_tab =
                new stHdrOO4Otbl()
                {
                    szTableName = "LABELTMP",
                    siNumCol = 2,
                    lRecSize = 43,
                    lBufSize = 46,
                    pColumn = LABELTMP_col,
                    siNumIdx = 0,
                    siPrimaryIdx = 0,
                    pIndex = null
                };
        }
    }
}
