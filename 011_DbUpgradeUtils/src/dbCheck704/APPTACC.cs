/*
 * Describes the five-column APPTACC table and its two indexes in the same form as the other table
 * classes. The constructor wraps both lists in APPTACC_tab, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class APPTACC
    {
        public List<stHdrOO4Ocol> APPTACC_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
            new stHdrOO4Ocol() {siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 18, lEndPos = 20, lMaxLen = 2},
            new stHdrOO4Ocol() {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 22, lEndPos = 30, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 32, lEndPos = 40, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11},
        };

        /// <summary>
        /// lKeyLen sums lMaxLen plus 2 for each listed column. The primary key over ApptCode,
        /// ProdType, Type and Provider gives 18 + 4 + 10 + 13 = 45, and APPTACC_PROVIDER drops
        /// ApptCode to give 27.
        /// </summary>
        public List<stHdrOO4Oindex> APPTACC_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
            {szTableName = "APPTACC", siIdxId = 1, szName = "APPTACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 45, siColIdxId = new short[] {1, 2, 4, 5}},
            new stHdrOO4Oindex()
            {szTableName = "APPTACC", siIdxId = 2, szName = "APPTACC_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 27, siColIdxId = new short[] {2, 4, 5}},
        };

        public stHdrOO4Otbl APPTACC_tab { get; set; }

        public APPTACC()
        {
            // siPrimaryIdx 0 is the position of APPTACC_PRIMARY in APPTACC_idx. lRecSize 55 is
            // Provider's lEndPos of 53 plus 2.
            APPTACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "APPTACC",
                siNumCol = 5,
                lRecSize = 55,
                lBufSize = 66,
                pColumn = APPTACC_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APPTACC_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTACC_tab;
        }
    }
}
