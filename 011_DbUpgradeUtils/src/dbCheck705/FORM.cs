/*
 * Builds a fixed definition of the FORM table: eleven columns, an index on Id and a primary index
 * on Code, wrapped in the record that GetTableDefn returns. The record refers to the same column
 * and index lists as FORM_col and FORM_idx. Those lists are therefore built before the record, and
 * replacing either property later would leave the record pointing at the old list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FORM
    {
        public List<stHdrOO4Ocol> FORM_col { get; set; }
        public List<stHdrOO4Oindex> FORM_idx { get; set; }
        public stHdrOO4Otbl FORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FORM_tab;
        }

        public FORM()
        {
            // Instructions has lMaxLen 4001, one more than its lPrec of 4000, and spans 112 to
            // 4113, so it accounts for most of lRecSize. Each column still starts two past the
            // previous lEndPos; for example, CanBeAssigned starts at 4113 + 2 = 4115.
            FORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Multiple", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 112, lEndPos = 4113, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 11, szName = "CanBeAssigned", siType = 2, lPrec = 5, lBegPos = 4115, lEndPos = 4123, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FORM";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FORM_ID";
            firstIndex.siPrimary = 0;
            firstIndex.siUnique = 0;
            firstIndex.siFldsInKey = 1;
            firstIndex.lKeyLen = 10;
            // FORM_ID keys on siColId 3, which is Id, and is flagged as neither primary nor
            // unique.
            firstIndex.siColIdxId = new short[]{3};
            indexList.Add(firstIndex);


            stHdrOO4Oindex secondIndex = new stHdrOO4Oindex();
            secondIndex.szTableName = "FORM";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "FORM_PRIMARY";
            secondIndex.siPrimary = 1;
            secondIndex.siUnique = 1;
            secondIndex.siFldsInKey = 1;
            // 9 is Code's lPrec of 6 plus 3, the same allowance that siType 96 key columns get in
            // the other definitions.
            secondIndex.lKeyLen = 9;
            secondIndex.siColIdxId = new short[]{1};
            indexList.Add(secondIndex);
            FORM_idx = indexList;
            // siPrimaryIdx 1 selects FORM_PRIMARY, which was added second. lRecSize 4125 is the
            // last lEndPos, 4123, plus 2.
            FORM_tab = new stHdrOO4Otbl { szTableName = "FORM", siNumCol = 11, lRecSize = 4125, lBufSize = 4170, pColumn = FORM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FORM_idx };
        }
    }

}
