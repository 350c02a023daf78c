/*
 * Builds the layout of the EHRCAT table in the constructor: six column entries, two index entries,
 * and a table header that points at both lists and carries the record and buffer sizes.
 * GetTableDefn returns that header, and nothing here reads or writes table rows.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using System;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck710
{
    public class EHRCAT
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRCAT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRCAT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRCAT_tab { get; set; }

        /// <summary>
        /// Returns whatever EHRCAT_tab holds when called, so assigning that public property
        /// afterwards changes the result.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRCAT_tab;
        }

        public EHRCAT()
        {
            {
                // Each column ends at lBegPos + lMaxLen, and the next column starts two positions
                // later. For example, Category starts at 40, spans 31 and ends at 71, so OpenMode
                // starts at 73.
                this.EHRCAT_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Category", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31},
new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8}};
                this.EHRCAT_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRCAT", siIdxId = 1, szName = "EHRCAT_EHROPTSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRCAT", siIdxId = 2, szName = "EHRCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}};
                // This step comes after both lists because it reads them. siPrimaryIdx 1 is the
                // zero-based position of EHRCAT_PRIMARY in EHRCAT_idx, and lRecSize 83 is
                // OpenMode's end, 81, plus two.
                this.EHRCAT_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "EHRCAT", siNumCol = 6, lRecSize = 83, lBufSize = 106, pColumn = EHRCAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCAT_idx};
            }
        }
    }
}
