/*
 * Builds the two-column ORTHOSET table definition, keyed uniquely on Code, and exposes its header
 * through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class ORTHOSET
    {
        public List<stHdrOO4Ocol> ORTHOSET_col { get; set; }
        public List<stHdrOO4Oindex> ORTHOSET_idx { get; set; }
        public stHdrOO4Otbl ORTHOSET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ORTHOSET_tab;
        }
        public ORTHOSET()
        {
            // Both columns have siType 96, and for them lMaxLen is lPrec plus one: Code goes from
            // 6 to 7 and Description from 30 to 31.
            ORTHOSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };
            // lKeyLen 9 is Code's lMaxLen 7 plus two. That is one less than the 10 used for the
            // eight-wide Id keys in the other tables.
            ORTHOSET_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "ORTHOSET", siIdxId = 1, szName = "ORTHOSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1} }
            };
            // lRecSize 42 is Description's lEndPos 40 plus two.
            ORTHOSET_tab = new stHdrOO4Otbl
            {
                szTableName = "ORTHOSET",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = ORTHOSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ORTHOSET_idx
            };
        }
    }
}
