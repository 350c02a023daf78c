/*
 * Defines the FORMSIG table as seven columns and a single primary index on FormSig, packed into
 * the record that GetTableDefn returns. The record shares the lists in FORMSIG_col and
 * FORMSIG_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FORMSIG
    {
        public List<stHdrOO4Ocol> FORMSIG_col { get; set; }
        public List<stHdrOO4Oindex> FORMSIG_idx { get; set; }
        public stHdrOO4Otbl FORMSIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMSIG_tab;
        }

        public FORMSIG()
        {
            // FormCode has lMaxLen 7 rather than 8, so every later column starts one position
            // earlier than it would if every entry were 8 wide. For example, FItem begins at 17 +
            // 2 = 19, not 20.
            FORMSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "FormSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Signee", siType = 1, lPrec = 30, lBegPos = 39, lEndPos = 70, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 6, szName = "Required", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "NameRequired", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FORMSIG";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FORMSIG_PRIMARY";
            firstIndex.siPrimary = 1;
            firstIndex.siUnique = 1;
            firstIndex.siFldsInKey = 1;
            firstIndex.lKeyLen = 10;
            // The key holds siColId 1, which is FormSig, and it counts 10 toward lKeyLen like the
            // other siType 2 key columns here.
            firstIndex.siColIdxId = new short[]{1};
            indexList.Add(firstIndex);
            FORMSIG_idx = indexList;
            // With one index, siPrimaryIdx is 0. lRecSize 92 is NameRequired's lEndPos, 90, plus
            // 2.
            FORMSIG_tab = new stHdrOO4Otbl { szTableName = "FORMSIG", siNumCol = 7, lRecSize = 92, lBufSize = 114, pColumn = FORMSIG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FORMSIG_idx };
        }
    }

}
