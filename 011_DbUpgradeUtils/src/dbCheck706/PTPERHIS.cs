/*
 * Describes the PTPERHIS table's layout as data. The constructor builds the column list, then the
 * index list, then a table record that points at both lists, and GetTableDefn hands back that
 * record. Nothing is read or written here; the values matter only to whatever consumes
 * stHdrOO4Otbl. Counts, offsets and sizes are typed in by hand, so adding, removing or resizing a
 * column means updating the later offsets, the counts and lRecSize together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPERHIS
    {

        /// <summary>
        /// Column descriptors in record order; siColId runs 1 to 14 and is the number the index
        /// entries refer to. The table record holds this same list object, so changes to its
        /// contents after construction show up through GetTableDefn.
        /// </summary>
        public List<stHdrOO4Ocol> PTPERHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPERHIS_idx { get; set; }
        public stHdrOO4Otbl PTPERHIS_tab { get; set; }

        /// <summary>
        /// Returns the record built by the constructor, not a copy, so callers that change it
        /// change this instance's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return (PTPERHIS_tab);
            }

        public PTPERHIS()
            {
            // A column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next one starts two
            // bytes later. Integers and dates take 8 bytes whatever their lPrec; character columns
            // take lPrec + 1, so Provider (lPrec 10) spans 94 to 105 and PerExam (lPrec 6) spans
            // 117 to 124. From PtPerio on, the columns match PTPERIO's, each moved up 10 bytes to
            // make room for Id.
            PTPERHIS_col = new List<stHdrOO4Ocol> 
		{ 
		new stHdrOO4Ocol(){siColId=1,szName="Id",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=2,szName="PtPerio",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=3,szName="Patient",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=4,szName="ChartDate",siType=(short)stHdrOO4OcolTypeCONST.sqlDATE,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=5,szName="AppUser",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=6,szName="AppDate",siType=(short)stHdrOO4OcolTypeCONST.sqlDATE,lPrec=1,lBegPos=50,lEndPos=58,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=7,szName="Deleted",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=8,szName="Audit",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=70,lEndPos=78,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=9,szName="ChartByType",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=80,lEndPos=88,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=10,szName="ProdType",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=1,lBegPos=90,lEndPos=92,lMaxLen=2},
		new stHdrOO4Ocol(){siColId=11,szName="Provider",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=10,lBegPos=94,lEndPos=105,lMaxLen=11},
		new stHdrOO4Ocol(){siColId=12,szName="Completed",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=107,lEndPos=115,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=13,szName="PerExam",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=6,lBegPos=117,lEndPos=124,lMaxLen=7},
		new stHdrOO4Ocol(){siColId=14,szName="OrigPtPerio",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=126,lEndPos=134,lMaxLen=8}
		};
            PTPERHIS_idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions: { 3 } is the Patient column.
            // lKeyLen 10 is that integer column's 8 bytes plus the 2-byte gap.
            PTPERHIS_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERHIS",
            siIdxId=1,
            szName="PTPERHIS_PATIENT",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 3 }
            }
		            );
            PTPERHIS_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERHIS",
            siIdxId=2,
            szName="PTPERHIS_PRIMARY",
            siPrimary=1,
            siUnique=1,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 1 }
            }
		            );
            PTPERHIS_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERHIS",
            siIdxId=3,
            szName="PTPERHIS_PTPERIO",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 2 }
            }
		            );

            // Built after both lists so that pColumn and pIndex are not null. siNumCol and
            // siNumIdx must match the list counts. lRecSize 136 is the last lEndPos, 134, plus 2.
            // siPrimaryIdx 1 is the zero-based position of PTPERHIS_PRIMARY in the index list, not
            // its siIdxId of 2.
            PTPERHIS_tab = new stHdrOO4Otbl()
                {
                szTableName = "PTPERHIS",
                siNumCol = 14,
                lRecSize = 136,
                lBufSize = 194,
                pColumn = PTPERHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPERHIS_idx
                };

            }
        }
    }
