/*
 * Builds the EHRDITEM table layout in the constructor: seven columns, one unique primary index,
 * and a header that GetTableDefn returns. Its columns match the first six of EHRCITEM in type and
 * position, and DiagCode replaces Code and Type.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using System;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck710
{
    public class EHRDITEM
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRDITEM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRDITEM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRDITEM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRDITEM_tab;
        }

        public EHRDITEM()
        {
            {
                // DiagCode is siType 96 with lPrec 8, so lMaxLen is 9 and it spans 113 to 122, one
                // position longer than EHRCITEM's Code.
                this.EHRDITEM_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "EHRDItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "EHRDCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 113, lEndPos = 122, lMaxLen = 9}};
                // The primary key is column 1, EHRDItem. No index covers EHRDCat here, unlike
                // EHRCat in EHRCITEM.
                this.EHRDITEM_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRDITEM", siIdxId = 1, szName = "EHRDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}};
                // siPrimaryIdx 0 is the single index's position. lRecSize 124 is DiagCode's end,
                // 122, plus two.
                this.EHRDITEM_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "EHRDITEM", siNumCol = 7, lRecSize = 124, lBufSize = 150, pColumn = EHRDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRDITEM_idx};
            }
        }
    }
}
