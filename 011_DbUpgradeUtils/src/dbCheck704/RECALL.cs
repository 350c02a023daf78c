/*
 * Describes the RECALL table as data: five column descriptors, one primary index on Recall, and a
 * constructor-built header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class RECALL
    {
        /// <summary>
        /// The offsets match RCTYPE's exactly: two siType 96 columns of 7 and 31 bytes, then three
        /// 8-byte siType 2 columns at 42, 52 and 62. Months and Days sit in the slots where RCTYPE
        /// has PreventiveCare and Inactive.
        /// </summary>
        public List<stHdrOO4Ocol> RECALL_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="Recall",
				siType=96,
				lPrec=6,
				lBegPos=0,
				lEndPos=7,
				lMaxLen=7
			},
            new stHdrOO4Ocol()
            {
				siColId=2,
				szName="Description",
				siType=96,
				lPrec=30,
				lBegPos=9,
				lEndPos=40,
				lMaxLen=31
			},
            new stHdrOO4Ocol()
            {
				siColId=3,
				szName="Months",
				siType=2,
				lPrec=5,
				lBegPos=42,
				lEndPos=50,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=4,
				szName="Days",
				siType=2,
				lPrec=5,
				lBegPos=52,
				lEndPos=60,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=5,
				szName="Inactive",
				siType=2,
				lPrec=5,
				lBegPos=62,
				lEndPos=70,
				lMaxLen=8
			}
        };


        /// <summary>
        /// The single index keys on column 1, Recall, with lKeyLen 9 given as a literal.
        /// </summary>
        public List<stHdrOO4Oindex> RECALL_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="RECALL",
					siIdxId=1,
					szName="RECALL_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=9,
					siColIdxId=new short[]{1}
				}			};

        public stHdrOO4Otbl RECALL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RECALL_tab;
        }

        public RECALL()
        {
            // lRecSize 72 is Inactive's end of 70 plus 2. siPrimaryIdx 0 is the position of
            // RECALL_PRIMARY in RECALL_idx, and pColumn and pIndex share those list objects.
            RECALL_tab = new stHdrOO4Otbl()
		    {
			    szTableName="RECALL",
			    siNumCol=5,
			    lRecSize=72,
			    lBufSize=90,
			    pColumn=RECALL_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=RECALL_idx
		    };
        }

	}

}
