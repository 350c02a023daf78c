/*
 * Lays out the V_PTLETTER_MU table as data: eight columns, a primary index on PtLetter, a second
 * index on Patient, and a header sharing both lists. GetTableDefn returns the header unchanged,
 * and its counts must match the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class V_PTLETTER_MU
    {
        public List<stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; }
        public List<stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; }
        public stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return V_PTLETTER_MU_tab;
        }
        public V_PTLETTER_MU()
        {
            // Date and AppDate are type 12 with lPrec 1 but take the same 8 bytes as numeric
            // columns. Description is type 1 with 80 + 1 = 81 bytes, spanning 20–101.
            V_PTLETTER_MU_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 3, szName = "Description", siType = 1, lPrec = 80, lBegPos = 20, lEndPos = 101, lMaxLen = 81},
new stHdrOO4Ocol{siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 6, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 7, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
new stHdrOO4Ocol{siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8}
             };

            // The primary index name does not start with the table name, unlike
            // V_PTLETTER_MU_PATIENT, so anything that looks it up by name needs this exact string.
            // It is listed first, which is why the header's siPrimaryIdx is 0.
            V_PTLETTER_MU_idx = new List<stHdrOO4Oindex>
            {
new stHdrOO4Oindex{  szTableName = "V_PTLETTER_MU", siIdxId = 1, szName = "SYS_C_SNAP$_1201PTLDETAILS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}},
new stHdrOO4Oindex{  szTableName = "V_PTLETTER_MU", siIdxId = 2, szName = "V_PTLETTER_MU_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2}}
             };

            // lRecSize 153 is Status's lEndPos of 151 plus 2.
            V_PTLETTER_MU_tab = new stHdrOO4Otbl
            {
                szTableName = "V_PTLETTER_MU",
                siNumCol = 8,
                lRecSize = 153,
                lBufSize = 186,
                pColumn = V_PTLETTER_MU_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = V_PTLETTER_MU_idx
            };
        }
    }
}
