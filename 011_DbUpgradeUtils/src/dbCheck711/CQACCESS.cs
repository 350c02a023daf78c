/*
 * Builds the CQACCESS table description in its constructor, with four columns, one primary index
 * over the first three and a table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }
        public stHdrOO4Otbl CQACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }

        public CQACCESS()
        {

            // All four columns are type 2 with lMaxLen 8, so each takes a 10-position slot and
            // their starts run 0, 10, 20 and 30.
            CQACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CustQry", siType = 2, lPrec = (uint)10, lBegPos = (uint)0, lEndPos = (uint)8, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = (uint)10, lBegPos = (uint)10, lEndPos = (uint)18, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 3, szName = "UserId", siType = 2, lPrec = (uint)10, lBegPos = (uint)20, lEndPos = (uint)28, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 4, szName = "Access", siType = 2, lPrec = (uint)5, lBegPos = (uint)30, lEndPos = (uint)38, lMaxLen = (uint)8 } 
            };


            // The key takes siColId 1, 2 and 3 (CustQry, SLevel and UserId) and leaves out Access.
            // lKeyLen is three slots of 8 + 2, which is 30.
            CQACCESS_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "CQACCESS", siIdxId = 1, szName = "CQACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = (uint)30, siColIdxId = new short[] { 1, 2, 3}}
            };


            // lRecSize 40 is the last lEndPos, 38, plus 2.
            CQACCESS_tab =  new stHdrOO4Otbl{ 
szTableName = "CQACCESS", 
siNumCol = 4, 
lRecSize = (uint)40, 
lBufSize = (uint)58, 
pColumn = CQACCESS_col, 
siNumIdx = 1, 
siPrimaryIdx = 0, 
pIndex = CQACCESS_idx
};

        }
    }
}
