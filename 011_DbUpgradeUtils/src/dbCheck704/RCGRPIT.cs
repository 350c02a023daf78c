/*
 * Describes the RCGRPIT table as data: two columns, RcGroup and RecallType, one primary index, and
 * a constructor-built header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class RCGRPIT
    {
        public List<stHdrOO4Ocol> RCGRPIT_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="RcGroup",
				siType=2,
				lPrec=10,
				lBegPos=0,
				lEndPos=8,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=2,
				szName="RecallType",
				siType=96,
				lPrec=6,
				lBegPos=10,
				lEndPos=17,
				lMaxLen=7
			}
        };


        /// <summary>
        /// The primary index keys on column 2, RecallType, alone. siFldsInKey is 1, so RcGroup is
        /// not part of the key.
        /// </summary>
        public List<stHdrOO4Oindex> RCGRPIT_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="RCGRPIT",
					siIdxId=1,
					szName="RCGRPIT_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=9,
					siColIdxId=new short[]{2}
				}			};

        public stHdrOO4Otbl RCGRPIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGRPIT_tab;
        }

        public RCGRPIT()
        {
            // lRecSize 19 is RecallType's end of 17 plus 2. siNumCol 2 and siNumIdx 1 repeat the
            // list counts by hand.
            RCGRPIT_tab = new stHdrOO4Otbl()
		    {
			    szTableName="RCGRPIT",
			    siNumCol=2,
			    lRecSize=19,
			    lBufSize=22,
			    pColumn=RCGRPIT_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=RCGRPIT_idx
		    };
        }

	}

}
