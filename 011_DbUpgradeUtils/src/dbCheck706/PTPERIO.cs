/*
 * Defines the PTPERIO table as column, index and table descriptors, built in that order in the
 * constructor and returned as one stHdrOO4Otbl by GetTableDefn. It has five indexes, one of them
 * on two columns, and the table record names the primary one by position. The same layout rules as
 * the other tables hold: offsets are set by hand with 2-byte gaps, counts must match the lists,
 * and the record size comes from the last column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPERIO
    {

        /// <summary>
        /// Thirteen columns, siColId 1 to 13. The table record and this property share the list
        /// object, so reassigning the property later leaves the table pointing at the old list.
        /// </summary>
        public List<stHdrOO4Ocol> PTPERIO_col { get; set; }
        public List<stHdrOO4Oindex> PTPERIO_idx { get; set; }
        public stHdrOO4Otbl PTPERIO_tab { get; set; }

        /// <summary>
        /// Hands out the shared table record built once in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return (PTPERIO_tab);
            }


        public PTPERIO()
            {
            // Each column starts 2 bytes after the previous lEndPos. For example, ProdType spans
            // 80 to 82 (lMaxLen 2 for lPrec 1), so Provider begins at 84 and, with lMaxLen 11,
            // ends at 95.
            PTPERIO_col = new List<stHdrOO4Ocol> 
		{ 
		new stHdrOO4Ocol(){siColId=1,szName="PtPerio",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=3,szName="ChartDate",siType=(short)stHdrOO4OcolTypeCONST.sqlDATE,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=4,szName="AppUser",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=5,szName="AppDate",siType=(short)stHdrOO4OcolTypeCONST.sqlDATE,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=6,szName="Deleted",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=7,szName="Audit",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=60,lEndPos=68,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=8,szName="ChartByType",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=9,szName="ProdType",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=1,lBegPos=80,lEndPos=82,lMaxLen=2},
		new stHdrOO4Ocol(){siColId=10,szName="Provider",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=10,lBegPos=84,lEndPos=95,lMaxLen=11},
		new stHdrOO4Ocol(){siColId=11,szName="Completed",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=97,lEndPos=105,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=12,szName="PerExam",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=6,lBegPos=107,lEndPos=114,lMaxLen=7},
		new stHdrOO4Ocol(){siColId=13,szName="OrigPtPerio",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=116,lEndPos=124,lMaxLen=8}
		};
            PTPERIO_idx = new List<stHdrOO4Oindex>();

            // A two-column key on AppUser (siColId 4) and Deleted (siColId 6). lKeyLen 20 sums
            // each column's lMaxLen 8 plus 2, giving 10 + 10; Deleted's lPrec of 5 does not shrink
            // its share.
            PTPERIO_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERIO",
            siIdxId=1,
            szName="PTPERIO_APPUSERDELKEY",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=2,
            lKeyLen=20,
            siColIdxId=new short[] { 4, 6 }
            }
		            );
            PTPERIO_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERIO",
            siIdxId=2,
            szName="PTPERIO_APPUSERKEY",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 4 }
            }
		            );
            PTPERIO_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERIO",
            siIdxId=3,
            szName="PTPERIO_AUDIT",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 7 }
            }
		            );
            PTPERIO_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERIO",
            siIdxId=4,
            szName="PTPERIO_PATIENT",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 2 }
            }
		            );
            // The only unique entry; its siIdxId is 5, but it sits at zero-based position 4 of the
            // list.
            PTPERIO_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERIO",
            siIdxId=5,
            szName="PTPERIO_PRIMARY",
            siPrimary=1,
            siUnique=1,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 1 }
            }
		            );


            // siPrimaryIdx 4 is the zero-based list position of PTPERIO_PRIMARY, so moving or
            // inserting index entries before it changes that number. lRecSize 126 is the last
            // lEndPos, 124, plus 2.
            PTPERIO_tab = new stHdrOO4Otbl()
                {
                szTableName = "PTPERIO",
                siNumCol = 13,
                lRecSize = 126,
                lBufSize = 178,
                pColumn = PTPERIO_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = PTPERIO_idx
                };

            }
        }
    }
