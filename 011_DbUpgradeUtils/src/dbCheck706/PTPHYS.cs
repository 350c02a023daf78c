/*
 * Gives the PTPHYS table definition: seven columns, two indexes and the table record that
 * references both, built in the constructor and returned by GetTableDefn. A single long text
 * column makes up nearly all of its record size.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTPHYS
    {

        public List<stHdrOO4Ocol> PTPHYS_col { get; set; }
        public List<stHdrOO4Oindex> PTPHYS_idx { get; set; }
        public stHdrOO4Otbl PTPHYS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
            {
            return (PTPHYS_tab);
            }

        public PTPHYS()
            {
            // Comment is sqlLONGVARCHAR with lPrec 4000 and lMaxLen 4001, following the same
            // plus-one rule as character columns. It spans 40 to 4041, which pushes Deleted to
            // 4043.
            PTPHYS_col = new List<stHdrOO4Ocol> 
		{ 
		new stHdrOO4Ocol(){siColId=1,szName="PtPhys",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=2,szName="Patient",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=3,szName="Physician",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=4,szName="IsPrimary",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=5,szName="Comment",siType=(short)stHdrOO4OcolTypeCONST.sqlLONGVARCHAR,lPrec=4000,lBegPos=40,lEndPos=4041,lMaxLen=4001},
		new stHdrOO4Ocol(){siColId=6,szName="Deleted",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=5,lBegPos=4043,lEndPos=4051,lMaxLen=8},
		new stHdrOO4Ocol(){siColId=7,szName="Audit",siType=(short)stHdrOO4OcolTypeCONST.sqlINTEGER,lPrec=10,lBegPos=4053,lEndPos=4061,lMaxLen=8}
		};
            PTPHYS_idx = new List<stHdrOO4Oindex>();

            // siColIdxId { 2 } points at Patient by siColId; lKeyLen 10 is 8 bytes plus 2.
            PTPHYS_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPHYS",
            siIdxId=1,
            szName="PTPHYS_PATIENT",
            siPrimary=0,
            siUnique=0,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 2 }
            }
		            );
            PTPHYS_idx.Add(new stHdrOO4Oindex()
            {
            szTableName="PTPHYS",
            siIdxId=2,
            szName="PTPHYS_PRIMARY",
            siPrimary=1,
            siUnique=1,
            siFldsInKey=1,
            lKeyLen=10,
            siColIdxId=new short[] { 1 }
            }
		            );

            // lRecSize 4063 is Audit's lEndPos, 4061, plus 2. siPrimaryIdx 1 is the zero-based
            // list position of PTPHYS_PRIMARY.
            PTPHYS_tab = new stHdrOO4Otbl()
                {
                szTableName = "PTPHYS",
                siNumCol = 7,
                lRecSize = 4063,
                lBufSize = 4090,
                pColumn = PTPHYS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTPHYS_idx
                };
            }
        }
    }
