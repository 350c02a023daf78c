/*
 * Supplies the PTPERST table layout as a column list, an index list and a table record that points
 * at both, assembled in the constructor and read back through GetTableDefn. Most of its seventeen
 * columns are integer pairs named PSnScore and PSnAbnormal, laid out back to back at 10-byte
 * steps. The record size, column count and primary position are fixed numbers that have to be kept
 * in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPERST
    {

        /// <summary>
        /// siColId runs 1 to 17 in list order, and the index entries name columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> PTPERST_col { get; set; }
        public List<stHdrOO4Oindex> PTPERST_idx { get; set; }
        public stHdrOO4Otbl PTPERST_tab { get; set; }

        /// <summary>
        /// Returns the same object as PTPERST_tab, built once per instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return (PTPERST_tab);
            }


        public PTPERST()
            {
            // Only PerProg and PerType break the 10-byte step: each is 7 bytes (lPrec 6 + 1), so
            // PerType ends at 36 and PS1Score starts at 38. From there each integer column takes 8
            // bytes plus a 2-byte gap, ending with Audit at 158 to 166.
            PTPERST_col = new List<stHdrOO4Ocol> 
		{ 
		new stHdrOO4Ocol(){siColId=1,szName="PtPerSt",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=3,szName="PerProg",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
		new stHdrOO4Ocol(){siColId=4,szName="PerType",siType=(short)stHdrOO4OcolTypeCONST.sqlCHARACTER,lPrec=6,lBegPos=29,lEndPos=36,lMaxLen=7},
		new stHdrOO4Ocol(){siColId=5,szName="PS1Score",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=38,lEndPos=46,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=6,szName="PS1Abnormal",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=48,lEndPos=56,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=7,szName="PS2Score",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=58,lEndPos=66,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=8,szName="PS2Abnormal",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=68,lEndPos=76,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=9,szName="PS3Score",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=78,lEndPos=86,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=10,szName="PS3Abnormal",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=88,lEndPos=96,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=11,szName="PS4Score",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=98,lEndPos=106,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=12,szName="PS4Abnormal",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=108,lEndPos=116,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=13,szName="PS5Score",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=118,lEndPos=126,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=14,szName="PS5Abnormal",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=128,lEndPos=136,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=15,szName="PS6Score",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=138,lEndPos=146,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=16,szName="PS6Abnormal",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=148,lEndPos=156,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=17,szName="Audit",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=158,lEndPos=166,lMaxLen=8}
		};
            PTPERST_idx = new List<stHdrOO4Oindex>();

            // Non-unique lookup on Patient (siColId 2); lKeyLen 10 is its 8 bytes plus 2.
            PTPERST_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERST",
            siIdxId=1,
            szName="PTPERST_PATIENT",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 2 }
            }
		            );
            // Unique primary key on PtPerSt (siColId 1), second in the list.
            PTPERST_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPERST",
            siIdxId=2,
            szName="PTPERST_PRIMARY",
            siPrimary=1,
            siUnique=1,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 1 }
            }
		            );

            // siPrimaryIdx 1 picks PTPERST_PRIMARY by zero-based list position. lRecSize 168 is
            // Audit's lEndPos, 166, plus 2. siNumCol 17 and siNumIdx 2 repeat the list counts and
            // must be changed along with them.
            PTPERST_tab = new stHdrOO4Otbl()
                {
                szTableName = "PTPERST",
                siNumCol = 17,
                lRecSize = 168,
                lBufSize = 258,
                pColumn = PTPERST_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPERST_idx
                };
            }
        }
    }
