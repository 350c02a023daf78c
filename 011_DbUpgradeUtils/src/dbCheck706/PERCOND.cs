/*
 * Describes the PERCOND table as literal metadata, built once in the constructor. It holds eleven
 * column layouts, a single unique primary index on the PerCond column, and a table header that
 * ties the two lists together with their counts and sizes. GetTableDefn returns whatever header
 * PERCOND_tab currently holds.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PERCOND
    {
        public List<stHdrOO4Ocol> PERCOND_col { get; set; }
        public List<stHdrOO4Oindex> PERCOND_idx { get; set; }
        public stHdrOO4Otbl PERCOND_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOND_tab;
        }

        public PERCOND()
        {
            // For the siType 96 and 1 columns, lMaxLen is lPrec plus one (PerCond 6 gives 7,
            // Description 30 gives 31). Every siType 2 column takes 8 bytes whatever its lPrec.
            PERCOND_col = new List<stHdrOO4Ocol>
               {
                    new stHdrOO4Ocol { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                    new stHdrOO4Ocol { siColId = 3, szName = "ShortDesc", siType = 96, lPrec = 10, lBegPos = 42, lEndPos = 53, lMaxLen = 11 },
                    new stHdrOO4Ocol { siColId = 4, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 55, lEndPos = 63, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 5, szName = "Color", siType = 2, lPrec = 10, lBegPos = 65, lEndPos = 73, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 6, szName = "DisplayType", siType = 2, lPrec = 5, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 7, szName = "ChartType", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 8, szName = "ChartMissing", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 9, szName = "CondType", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 10, szName = "Status", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
               };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // The key length of 9 is PerCond's 7-byte lMaxLen plus the two-byte gap that follows
            // each column.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCOND",
                siIdxId = 1,
                szName = "PERCOND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            PERCOND_idx = indexList;                // Define 1 index.

            // siNumCol and siNumIdx repeat the list counts (11 and 1) and are not checked against
            // the lists here. lRecSize 135 is Audit's lEndPos of 133 plus two, and lBufSize is a
            // separate literal that is not derived from the columns.
            PERCOND_tab = new stHdrOO4Otbl              // Define a PERCOND table object.
            {
                szTableName = "PERCOND",
                siNumCol = 11,
                lRecSize = 135,
                lBufSize = 186,
                pColumn = PERCOND_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERCOND_idx
            };
        }
    }
}
