/*
 * Builds the static description of the IDEFFORM table: two TEXT columns followed by two INTEGER
 * columns. Its primary key covers the two TEXT columns. The constructor fills the lists before the
 * table descriptor, which keeps references to them and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IDEFFORM
    {
        public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
        public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
        public stHdrOO4Otbl IDEFFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEFFORM_tab;
        }
        public IDEFFORM()
        {
            IDEFFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The two TEXT columns take lPrec + 1 = 7 bytes each, at 0–7 and 9–16. The
                    // INTEGERs follow at 18–26 and 28–36, and Access keeps 8 bytes even though its
                    // lPrec is 5.
                    siColId = 1,
                    szName = "PatType",
                    siType = 96, //TEXT
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = 96, //TEXT
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2, //INTEGER
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 28,
                    lEndPos = 36,
                    lMaxLen = 8
                }
            };
            IDEFFORM_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // The key is PatType plus FormCode: (7 + 2) + (7 + 2) = 18. Access and
                        // Order are outside it, so the unique rule applies only to the TEXT pair.
                        szTableName = "IDEFFORM",
                        siIdxId = 1,
                        szName = "IDEFFORM_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 18,
                        siColIdxId = new []{ (short)1, (short)2 }
                    }
                }
            };
            // lRecSize 38 is the last lEndPos, 36, plus 2. siNumCol 4 and siNumIdx 1 match the
            // list counts.
            IDEFFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEFFORM",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 50,
                pColumn = IDEFFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEFFORM_idx
            };
        }
    }
}
