/*
 * Describes the DISPLOST table. The constructor lists eleven columns with type codes and byte
 * offsets, adds a single primary index on the first column, then builds the table record that
 * holds both lists. GetTableDefn returns that record, sharing the same list objects as the
 * DISPLOST_col and DISPLOST_idx properties.
 */
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck706
{
    public class DISPLOST
    {
        public List<dbCheckShared.stHdrOO4Ocol> DISPLOST_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DISPLOST_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DISPLOST_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DISPLOST_tab;
        }
        public DISPLOST()
        {
            // Each column starts two bytes after the previous lEndPos and ends at lBegPos plus
            // lMaxLen. For example, Kit runs from 52 to 83 with lMaxLen 31 (lPrec 30 plus 1), so
            // Item begins at 85.
            DISPLOST_col = new List<dbCheckShared.stHdrOO4Ocol>(){
                new dbCheckShared.stHdrOO4Ocol{siColId=1,szName = "DispLost", siType = 2, lPrec = 10, lBegPos=0 , lEndPos=8 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=2,szName = "Provider", siType = 96, lPrec = 10, lBegPos=10 , lEndPos=21 , lMaxLen=11},
                 new dbCheckShared.stHdrOO4Ocol{siColId=3,szName = "DispCode", siType = 96, lPrec = 6, lBegPos=23 , lEndPos=30 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=4,szName = "Returned", siType = 2, lPrec = 5, lBegPos=32 , lEndPos=40 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=5,szName = "Type", siType = 2, lPrec = 5, lBegPos=42 , lEndPos=50 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=6,szName = "Kit", siType = 96, lPrec = 30, lBegPos=52 , lEndPos=83 , lMaxLen=31},
                 new dbCheckShared.stHdrOO4Ocol{siColId=7,szName = "Item", siType = 2, lPrec = 10, lBegPos=85 , lEndPos=93 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=8,szName = "Sundry", siType = 96, lPrec = 6, lBegPos=95 , lEndPos=102 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=9,szName = "Date", siType = 12, lPrec = 1, lBegPos=104 , lEndPos=112 , lMaxLen=8},
                 new dbCheckShared.stHdrOO4Ocol{siColId=10,szName = "DReason", siType = 96, lPrec = 6, lBegPos=114 , lEndPos=121 , lMaxLen=7},
                 new dbCheckShared.stHdrOO4Ocol{siColId=11,szName = "Deleted", siType = 2, lPrec = 5, lBegPos=123 , lEndPos=131 , lMaxLen=8},
                };


            List<dbCheckShared.stHdrOO4Oindex> _DISPLOST_index = new List<dbCheckShared.stHdrOO4Oindex>();
            // Keyed on DispLost, siColId 1; its lKeyLen of 10 is that column's lMaxLen of 8 plus
            // 2.
            _DISPLOST_index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "DISPLOST", siIdxId = 1, szName = "DISPLOST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} });
            DISPLOST_idx = _DISPLOST_index;
            // lRecSize 133 is Deleted's lEndPos of 131 plus 2, and siNumCol 11 must stay equal to
            // the number of column entries above.
            DISPLOST_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "DISPLOST",
                siNumCol = 11 , lRecSize = 133 , lBufSize = 162 , pColumn = DISPLOST_col,
                siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = DISPLOST_idx };

        }//DISPLOST()

    }
}
