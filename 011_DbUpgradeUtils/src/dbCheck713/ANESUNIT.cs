/*
 * Sets out the fixed ANESUNIT layout. Seven column records and a single primary index are created
 * in the constructor, then referenced from the table record that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class ANESUNIT
    {
        public List<stHdrOO4Ocol> ANESUNIT_col { get; set; }        //Column structures for each column in the table
        public List<stHdrOO4Oindex> ANESUNIT_idx { get; set; }      //Index structures for each index in the table
        public stHdrOO4Otbl ANESUNIT_tab { get; set; }              //Table structure for this table

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESUNIT_tab;
        }

        public ANESUNIT()
        {
            // Apart from Name, which takes 31 bytes from 10 to 41, every column uses the 8-byte
            // siType 2 form. From Order on, the offsets step by ten: 43, 53, 63, 73, 83.
            ANESUNIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsPercentage", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPerKg", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsContinued", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };
            // Keys the table on column 1, AnesUnit, with lKeyLen 10 matching that column's lPrec.
            ANESUNIT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "ANESUNIT", siIdxId = 1, szName = "ANESUNIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };
            // lRecSize 93 comes from IsContinued's end offset, 91, plus two. siPrimaryIdx 0 points
            // at the only index entry.
            ANESUNIT_tab = new stHdrOO4Otbl { szTableName = "ANESUNIT", siNumCol = 7, lRecSize = 93, lBufSize = 122, pColumn = ANESUNIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ANESUNIT_idx };
        }

    }   //public class ANESUNIT

} //namespace DbUpgradeUtils.dbCheck713
