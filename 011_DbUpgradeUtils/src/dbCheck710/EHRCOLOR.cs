/*
 * Builds the three-column EHRCOLOR table layout with one composite primary index, and returns the
 * header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck710
{
    public class EHRCOLOR
    {
        public List<dbCheckShared.stHdrOO4Ocol> EHRCOLOR_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl EHRCOLOR_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EHRCOLOR_tab;
        }

        public EHRCOLOR()
        {
            {
                // The three columns follow each other with two positions between them: 0–8, 10–18,
                // 20–28.
                this.EHRCOLOR_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "EHROpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Index", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}};
                // The key covers columns 1 and 2, so uniqueness applies to the EHROpts and Index
                // pair, not to either column alone. siFldsInKey 2 matches the array length.
                this.EHRCOLOR_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex {szTableName = "EHRCOLOR", siIdxId = 1, szName = "EHRCOLOR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2}}};
                // With the only index at position 0, siPrimaryIdx is 0. lRecSize 30 is Color's
                // end, 28, plus two.
                this.EHRCOLOR_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "EHRCOLOR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = EHRCOLOR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EHRCOLOR_idx};
            }
        }
    }
}
