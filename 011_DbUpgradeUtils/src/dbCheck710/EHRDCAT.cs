/*
 * Builds the EHRDCAT table layout, made of five columns and a single primary index, in the
 * constructor and returns the header from GetTableDefn. The list and header values are set
 * directly as literals, so counts and sizes must be edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using System;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck710
{
    public class EHRDCAT
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRDCAT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRDCAT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRDCAT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRDCAT_tab;
        }

        public EHRDCAT()
        {
            {
                // Category is the only siType 1 column, with lPrec 30 and therefore lMaxLen 31,
                // which runs it from 30 to 61 and pushes OpenMode to 63.
                this.EHRDCAT_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Index", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Category", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31},
new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "OpenMode", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}};
                // The only index covers column 1, EHRDCat, and is both primary and unique.
                this.EHRDCAT_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRDCAT", siIdxId = 1, szName = "EHRDCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}};
                // siNumCol 5 and siNumIdx 1 repeat the list counts. lRecSize 73 is OpenMode's end,
                // 71, plus two.
                this.EHRDCAT_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "EHRDCAT", siNumCol = 5, lRecSize = 73, lBufSize = 90, pColumn = EHRDCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRDCAT_idx};
            }
        }
    }
}
