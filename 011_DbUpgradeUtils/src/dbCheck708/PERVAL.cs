/*
 * Describes the PERVAL table: eight columns and a unique primary index over PerCond and TextValue.
 * These are collected into one table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PERVAL
    {
        public List<stHdrOO4Ocol> PERVAL_col { get; set; }
        public List<stHdrOO4Oindex> PERVAL_idx { get; set; }


        public stHdrOO4Otbl PERVAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERVAL_tab;
        }

        public PERVAL()
        {
            // Value has lPrec 0 yet still takes 8 positions, 14 to 22, like every other 0x2 column
            // here. TextValue and KeyValue, being 0x60, take lPrec plus 1.
            PERVAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerCond", siType = 0x60, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "TextValue", siType = 0x60, lPrec = 2, lBegPos = 9, lEndPos = 12, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 3, szName = "Value", siType = 0x2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 0x1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "Alert", siType = 0x2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "KeyValue", siType = 0x60, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 7, szName = "ShiftKey", siType = 0x2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "JumpKey", siType = 0x2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },

            };
            // Two key fields give lKeyLen 14: PerCond with lPrec 6 counts 9, and TextValue with
            // lPrec 2 counts 5.
            PERVAL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex { szTableName = "PERVAL", siIdxId = 1, szName = "PERVAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[]{ 1, 2 } }

           };
            // lRecSize 91 is JumpKey's lEndPos of 89 plus 2. siNumCol 8 and siNumIdx 1 equal the
            // list counts.
            PERVAL_tab = new stHdrOO4Otbl { szTableName = "PERVAL", siNumCol = 8, lRecSize = 91, lBufSize = 114, pColumn = PERVAL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERVAL_idx };

        }
    }
}
