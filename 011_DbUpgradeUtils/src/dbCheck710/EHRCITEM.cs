/*
 * Builds the fixed EHRCITEM table layout when the object is constructed: eight columns with type
 * codes, precisions and positions, two indexes, and a header joining them, which GetTableDefn
 * returns. Its EHRCat column has the same name as the primary key column of EHRCAT.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using System;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck710
{
    public class EHRCITEM
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRCITEM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRCITEM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRCITEM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRCITEM_tab;
        }

        public EHRCITEM()
        {
            {
                // For siType 1 and 96 columns, lMaxLen is lPrec + 1: Description goes from 60 to
                // 61 and Code from 7 to 8. Every siType 2 column uses 8 whatever its lPrec, and
                // each column ends at lBegPos + lMaxLen.
                this.EHRCITEM_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "EHRCItem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "EHRCat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Parent", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Index", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "Description", siType = 1, lPrec = 60, lBegPos = 50, lEndPos = 111, lMaxLen = 61},
new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Code", siType = 96, lPrec = 7, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8}};
                // EHRCITEM_EHRCATKEY is not unique, so many rows may share one EHRCat value.
                // siColIdxId holds siColId numbers, not list positions, so {2} names EHRCat.
                this.EHRCITEM_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRCITEM", siIdxId = 1, szName = "EHRCITEM_EHRCATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}},
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRCITEM", siIdxId = 2, szName = "EHRCITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}}};
                // Both lists must already exist when this runs. siPrimaryIdx 1 selects
                // EHRCITEM_PRIMARY, the second index entry, and lRecSize 133 is Type's end, 131,
                // plus two.
                this.EHRCITEM_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "EHRCITEM", siNumCol = 8, lRecSize = 133, lBufSize = 162, pColumn = EHRCITEM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EHRCITEM_idx};
            }
        }
    }
}
