/*
 * Describes the PROCFEE layout in the same shape as the other layout classes here: six column
 * entries, three index entries, and a table entry built from both lists in the constructor and
 * returned by GetTableDefn. Column spans, key lengths and the record size follow the same spacing
 * and key-length rules, so changing one column's width moves the numbers that depend on it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCFEE
    {
        public List<stHdrOO4Ocol> PROCFEE_col { get; set; }
        public List<stHdrOO4Oindex> PROCFEE_idx { get; set; }
        public stHdrOO4Otbl PROCFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFEE_tab;
        }

        public PROCFEE()
        {
            // Spans follow lEndPos = lBegPos + lMaxLen, with two bytes between columns. Fee has
            // lPrec 6, so it has lMaxLen 7 and spans 10 to 17, and Amount starts at 19. The siType
            // 2 columns each take 8 bytes whatever their lPrec.
            PROCFEE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ICharge",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "InProcAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "FeeDates",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                }
            };

            PROCFEE_idx = new List<stHdrOO4Oindex>();
            // Keys on Fee alone; its lMaxLen of 7 gives lKeyLen 7 + 2 = 9.
            PROCFEE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFEE",
                siIdxId = 1,
                szName = "PROCFEE_FEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 2 }
            });
            // Keys on FeeDates (6) before Procedure (1). Each has lMaxLen 8, so lKeyLen is 10 + 10
            // = 20. As the second Add it is at position 1, which is the siPrimaryIdx value below.
            PROCFEE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFEE",
                siIdxId = 2,
                szName = "PROCFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 6, 1 }
            });
            // Procedure (lMaxLen 8) then Fee (lMaxLen 7) give lKeyLen 10 + 9 = 19, one less than
            // the primary key because Fee is one byte narrower.
            PROCFEE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PROCFEE",
                siIdxId = 3,
                szName = "PROCFEE_PROCEDUREFEE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 59 is FeeDates' lEndPos of 57 plus 2, and siNumCol and siNumIdx match the
            // two lists.
            PROCFEE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PROCFEE",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PROCFEE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PROCFEE_idx
            };
        }
    }
}
