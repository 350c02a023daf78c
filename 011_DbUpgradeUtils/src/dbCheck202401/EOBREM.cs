/*
 * Builds the definition of a three-column table with a primary key on its first column and a
 * second, non-unique index on its EOBClmIt column. The constructor fills columns, indexes and the
 * table descriptor in that order, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBREM
    {
        public List<stHdrOO4Ocol> EOBREM_col { get; set; }

        public List<stHdrOO4Oindex> EOBREM_idx { get; set; }

        public stHdrOO4Otbl EOBREM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBREM_tab;
        }

        public EOBREM()
        {
            EOBREM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBRem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 }
            };

            // The non-unique index on siColId 2 comes first and the primary one second, which is
            // why the table's siPrimaryIdx is 1 rather than 0. Both keys are 8-byte columns, so
            // each lKeyLen is 8 + 2 = 10.
            EOBREM_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex { szTableName = "EOBREM", siIdxId = 1, szName = "EOBREM_EOBCLMIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }
                },
                {
                    new stHdrOO4Oindex { szTableName = "EOBREM", siIdxId = 2, szName = "EOBREM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                }
            };

            // lRecSize 29 is RARemark's lEndPos 27 plus 2.
            EOBREM_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBREM",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 38,
                pColumn = EOBREM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EOBREM_idx
            };
        }
    }
}
