/*
 * Builds the GENDER table definition as four column records keyed on the Gender code, created in
 * the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class GENDER
    {
        public List<stHdrOO4Ocol> GENDER_col { get; set; }
        public List<stHdrOO4Oindex> GENDER_idx { get; set; }
        public stHdrOO4Otbl GENDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return GENDER_tab;
        }

        public GENDER()
        {
            // Gender is siType 96 with lPrec 1, so it takes 2 bytes (0 to 2) and Description
            // starts at 4. Type and Inactive take 8 bytes each despite their lPrec of 5.
            GENDER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Gender", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2 },
new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 4, lEndPos = 35, lMaxLen = 31 },
new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 }
            };

List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // lKeyLen 4 is Gender's 2 bytes plus the 2-byte gap that every column carries in these
            // layouts.
            idxList.Add(new stHdrOO4Oindex() {
                szTableName = "GENDER",
                siIdxId = 1,
                szName = "GENDER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 4,
                siColIdxId = new short[] { 1 } });

GENDER_idx = idxList;

            // lRecSize 57 is Inactive's lEndPos 55 plus 2, and siPrimaryIdx 0 points at the first
            // and only entry in GENDER_idx.
            GENDER_tab = new stHdrOO4Otbl
            {
                szTableName = "GENDER",
                siNumCol = 4,
                lRecSize = 57,
                lBufSize = 74,
                pColumn = GENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = GENDER_idx
            };
        }
    }
}
