/*
 * Describes the two-column ORTHOSET table, with Code and Description and a unique primary index on
 * Code. The constructor fills both lists before building the table record that points at them, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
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
            ORTHOSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31}
            };

            ORTHOSET_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen, 7, plus 2. A type-96 key part counts two more than its
            // lMaxLen in these figures, unlike the type-2 Id keys elsewhere, whose lKeyLen equals
            // lPrec.
            ORTHOSET_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ORTHOSET",
                siIdxId = 1,
                szName = "ORTHOSET_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 42 is Description's lEndPos, 40, plus 2. Description spans 9 to 9 + 31 =
            // 40, and siNumCol 2 must match the column list.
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
