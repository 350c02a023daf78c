/*
 * Builds a fixed in-memory description of the PERCOHIS table in the constructor: twelve column
 * layouts, two indexes and a table header that refers to both lists. Nothing is read or computed
 * at run time. Every size and offset is a literal, so the numbers must be kept consistent with one
 * another by hand. GetTableDefn hands the finished header to a caller.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PERCOHIS
    {
        public List<stHdrOO4Ocol> PERCOHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCOHIS_idx { get; set; }
        public stHdrOO4Otbl PERCOHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCOHIS_tab;
        }

        public PERCOHIS()
        {
            // Each column sits in its own slot, where lEndPos is lBegPos plus lMaxLen and the next
            // column starts two bytes after that end. For example, PerCond runs from 10 to 17 and
            // Description starts at 19. Columns 2 to 12 repeat PERCOND's layout, shifted right by
            // the 10-byte PerCoHis slot.
            PERCOHIS_col = new List<stHdrOO4Ocol>
                {
                  new stHdrOO4Ocol { siColId = 1, szName = "PerCoHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 2, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                  new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                  new stHdrOO4Ocol { siColId = 4, szName = "ShortDesc", siType = 96, lPrec = 10, lBegPos = 52, lEndPos = 63, lMaxLen = 11 },
                  new stHdrOO4Ocol { siColId = 5, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 65, lEndPos = 73, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 6, szName = "Color", siType = 2, lPrec = 10, lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 7, szName = "DisplayType", siType = 2, lPrec = 5, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 8, szName = "ChartType", siType = 2, lPrec = 5, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 9, szName = "ChartMissing", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 10, szName = "CondType", siType = 2, lPrec = 5, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 11, szName = "Status", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                  new stHdrOO4Ocol { siColId = 12, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // lKeyLen is the key column's lMaxLen plus two: PerCond has lMaxLen 7, which gives 9.
            // siColIdxId holds siColId values, not positions in the column list.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCOHIS",
                siIdxId = 1,
                szName = "PERCOHIS_PERCOND",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 2 }
            });
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCOHIS",
                siIdxId = 2,
                szName = "PERCOHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PERCOHIS_idx = indexList;               // Define 2 indices.

            // lRecSize is the last column's lEndPos plus two (143 + 2 = 145). siPrimaryIdx counts
            // from zero within pIndex, so 1 selects PERCOHIS_PRIMARY, the second entry; reordering
            // indexList means changing this value too.
            PERCOHIS_tab = new stHdrOO4Otbl        // Define a PERCOHIS table object.
            {
                szTableName = "PERCOHIS",
                siNumCol = 12,
                lRecSize = 145,
                lBufSize = 202,
                pColumn = PERCOHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERCOHIS_idx
            };
        }
    }
}
