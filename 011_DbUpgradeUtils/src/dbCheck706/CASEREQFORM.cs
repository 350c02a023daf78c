/*
 * Defines CASEREQFORM, a two-column table whose unique primary index covers both columns, pairing
 * a CaseType with a FormCode.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    public class CASEREQFORM
    {
        public List<stHdrOO4Ocol> CASEREQFORM_col { get; set; }
        public List<stHdrOO4Oindex> CASEREQFORM_idx { get; set; }
        public stHdrOO4Otbl CASEREQFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CASEREQFORM_tab;
        }

        public CASEREQFORM()
        {
            // Both columns have lMaxLen 7; FormCode starts at 9, two past CaseType's lEndPos of 7.
            CASEREQFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CaseType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 }
            };

            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // lKeyLen 18 is (7 + 2) for each of the two key columns, in the order given by
            // siColIdxId.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CASEREQFORM",
                siIdxId = 1,
                szName = "CASEREQFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });

            CASEREQFORM_idx = lIdx;

            // lRecSize 18 is FormCode's lEndPos of 16 plus 2, so the key covers the entire record.
            CASEREQFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "CASEREQFORM",
                siNumCol = (short)CASEREQFORM_col.Count,
                lRecSize = 18,
                lBufSize = 22,
                pColumn = CASEREQFORM_col,
                siNumIdx = (short)CASEREQFORM_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CASEREQFORM_idx
            };
        }
    }
}
