/*
 * Builds the PTPERIT table definition: twelve column descriptors, a single composite primary
 * index, and a table record linking both, returned by GetTableDefn. Unlike the other tables, its
 * primary key spans several columns, which makes its key length the clearest example of how
 * lKeyLen is summed.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPERIT
    {

        public List<stHdrOO4Ocol> PTPERIT_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIT_idx { get; set; }
        public stHdrOO4Otbl PTPERIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return (PTPERIT_tab);
            }


        public PTPERIT()
            {
            // PerCond is a character column of 7 bytes (lPrec 6 + 1), so Site starts at 10 + 7 + 2
            // = 19 and the later columns sit at odd offsets. DValue1 to DValue3 carry lPrec 0 yet
            // still take 8 bytes.
            PTPERIT_col = new List<stHdrOO4Ocol> 
		{ 
		new stHdrOO4Ocol(){siColId=1,szName="PtPerio",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=2,szName="PerCond",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
		new stHdrOO4Ocol(){siColId=3,szName="Site",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=19,lEndPos=27,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=4,szName="Section",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=5,szName="Value1",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=2,lBegPos=39,lEndPos=42,lMaxLen=3},
		new stHdrOO4Ocol(){siColId=6,szName="Value2",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=2,lBegPos=44,lEndPos=47,lMaxLen=3},
		new stHdrOO4Ocol(){siColId=7,szName="Value3",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=2,lBegPos=49,lEndPos=52,lMaxLen=3},
		new stHdrOO4Ocol(){siColId=8,szName="DValue1",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=0,lBegPos=54,lEndPos=62,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=9,szName="DValue2",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=0,lBegPos=64,lEndPos=72,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=10,szName="DValue3",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=0,lBegPos=74,lEndPos=82,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=11,szName="Deleted",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=84,lEndPos=92,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=12,szName="SiteName",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=2,lBegPos=94,lEndPos=97,lMaxLen=3}
		};
            PTPERIT_idx = new List<stHdrOO4Oindex>();

            // The key is PtPerio, PerCond, Site and Section, in that order. lKeyLen 39 adds
            // lMaxLen + 2 for each column: 10 + 9 + 10 + 10.
            PTPERIT_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERIT",
            siIdxId=1,
            szName="PTPERIT_PRIMARY",
            siPrimary=1,
            siUnique=1,
            siFldsInKey=4,
            lKeyLen=39,
            siColIdxId=new short[] { 1, 2, 3, 4 }
            }
		            );


            // The primary index is first in the list, so siPrimaryIdx is 0. lRecSize 99 is
            // SiteName's lEndPos, 97, plus 2.
            PTPERIT_tab = new stHdrOO4Otbl()
                {
                szTableName = "PTPERIT",
                siNumCol = 12,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PTPERIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTPERIT_idx
                };

            }
        }
    }
