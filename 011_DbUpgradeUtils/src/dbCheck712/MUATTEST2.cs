/*
 * Builds the MUATTEST2 record description, with a column and index layout identical to MUATTEST:
 * only the table and index names differ. Because each class holds its own literals, changing one
 * layout does not carry over to the others. The constructor fills columns, then the index, then
 * the header, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class MUATTEST2
    {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST2_tab;
        }
        public MUATTEST2()
        {
            // These are seven siType 2 columns, 8 bytes each, starting every ten bytes, so the
            // last ends at 68.
            MUATTEST2_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol () { siColId = 1,szName = "User",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 2,szName = "Year",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 3,szName = "Measure",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 4,szName = "Core",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 5,szName = "Attest",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 6,szName = "Exclusion",siType = 2,lPrec = 5,lBegPos = 50,lEndPos = 58,lMaxLen = 8 },
                new stHdrOO4Ocol () { siColId = 7,szName = "SubMeasure",siType = 2,lPrec = 5,lBegPos = 60,lEndPos = 68,lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> MUATTEST2_idx_sub = new List<stHdrOO4Oindex>();
            // The composite key skips siColId 5 and 6 (Attest and Exclusion). siFldsInKey 5 equals
            // the length of siColIdxId, and lKeyLen 50 gives ten per field.
            MUATTEST2_idx_sub.Add(new stHdrOO4Oindex() { szTableName = "MUATTEST2",siIdxId = 1,szName = "MUATTEST2_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 5,lKeyLen = 50,siColIdxId = new short[]{1,2,3,4,7}});
            MUATTEST2_idx = MUATTEST2_idx_sub;
            // siNumCol 7 and siNumIdx 1 equal the list counts. siPrimaryIdx 0 points at
            // MUATTEST2_PK, and lRecSize 70 is the last lEndPos plus two.
            MUATTEST2_tab = new stHdrOO4Otbl() { szTableName = "MUATTEST2",siNumCol = 7,lRecSize = 70,lBufSize = 106,pColumn = MUATTEST2_col ,siNumIdx = 1,siPrimaryIdx = 0,pIndex = MUATTEST2_idx};
        }
    }

}
