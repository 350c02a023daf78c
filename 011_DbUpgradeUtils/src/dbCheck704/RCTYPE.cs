/*
 * Describes the RCTYPE table as data: five column descriptors, one primary index on RecallType,
 * and a header built in the constructor from both lists and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class RCTYPE
    {
        /// <summary>
        /// RecallType and Description are siType 96 with lMaxLen one more than lPrec (6 gives 7,
        /// and 30 gives 31). The three flag-like siType 2 columns take 8 bytes each, starting at
        /// 42, 52 and 62, each 2 past the prior end.
        /// </summary>
        public List<stHdrOO4Ocol> RCTYPE_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="RecallType",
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
				szName="PreventiveCare",
				siType=2,
				lPrec=5,
				lBegPos=42,
				lEndPos=50,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=4,
				szName="Inactive",
				siType=2,
				lPrec=5,
				lBegPos=52,
				lEndPos=60,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=5,
				szName="TypeLimit",
				siType=2,
				lPrec=5,
				lBegPos=62,
				lEndPos=70,
				lMaxLen=8
			}
        };


        /// <summary>
        /// The key is column 1, RecallType. lKeyLen 9 is a literal, not the column's lMaxLen of 7.
        /// </summary>
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="RCTYPE",
					siIdxId=1,
					szName="RCTYPE_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=9,
					siColIdxId=new short[]{1}
				}			};

        public stHdrOO4Otbl RCTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCTYPE_tab;
        }

        public RCTYPE()
        {
            // lRecSize 72 is TypeLimit's end of 70 plus 2. Adding a column means updating siNumCol
            // 5, this size and the new column's offsets together.
            RCTYPE_tab = new stHdrOO4Otbl()
		    {
			    szTableName="RCTYPE",
			    siNumCol=5,
			    lRecSize=72,
			    lBufSize=90,
			    pColumn=RCTYPE_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=RCTYPE_idx
		    };
        }
	}

}
