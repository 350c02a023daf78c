/*
 * Describes the RACE table as data: four column descriptors, one primary index on Race, and a
 * constructor-built header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class RACE
    {
        /// <summary>
        /// Race (lPrec 6) and Description (lPrec 50) take lPrec plus 1 bytes. USType and Inactive
        /// take 8 bytes each. Each column begins 2 past the previous lEndPos, so Description's end
        /// of 60 puts USType at 62.
        /// </summary>
        public List<stHdrOO4Ocol> RACE_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="Race",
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
				siType=1,
				lPrec=50,
				lBegPos=9,
				lEndPos=60,
				lMaxLen=51
			},
            new stHdrOO4Ocol()
            {
				siColId=3,
				szName="USType",
				siType=2,
				lPrec=5,
				lBegPos=62,
				lEndPos=70,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=4,
				szName="Inactive",
				siType=2,
				lPrec=5,
				lBegPos=72,
				lEndPos=80,
				lMaxLen=8
			}
        };

        public List<stHdrOO4Oindex> RACE_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="RACE",
					siIdxId=1,
					szName="RACE_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=9,
					siColIdxId=new short[]{1}
				}			};

        public stHdrOO4Otbl RACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RACE_tab;
        }

        public RACE()
        {
            // lRecSize 82 is Inactive's end of 80 plus 2. siNumCol 4 and siNumIdx 1 repeat the
            // list counts and are not computed from them.
            RACE_tab = new stHdrOO4Otbl()
		    {
			    szTableName="RACE",
			    siNumCol=4,
			    lRecSize=82,
			    lBufSize=98,
			    pColumn=RACE_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=RACE_idx
		    };
        }

	}

}
