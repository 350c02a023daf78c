/*
 * Describes the RCGROUP table as data: three column descriptors, one primary index on RcGroup, and
 * a constructor-built header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class RCGROUP
    {
        /// <summary>
        /// RcGroup is siType 2 with lPrec 10 stored in 8 bytes. Name (lPrec 50) takes 51 bytes,
        /// from 10 to 61, so Days starts at 63.
        /// </summary>
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; } = new List<stHdrOO4Ocol>()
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
				szName="Name",
				siType=1,
				lPrec=50,
				lBegPos=10,
				lEndPos=61,
				lMaxLen=51
			},
            new stHdrOO4Ocol()
            {
				siColId=3,
				szName="Days",
				siType=2,
				lPrec=5,
				lBegPos=63,
				lEndPos=71,
				lMaxLen=8
			}
        };


        /// <summary>
        /// The key is column 1, RcGroup, and lKeyLen 10 equals that column's lPrec.
        /// </summary>
        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="RCGROUP",
					siIdxId=1,
					szName="RCGROUP_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=10,
					siColIdxId=new short[]{1}
				}			};

        public stHdrOO4Otbl RCGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
		}

        public RCGROUP()
        {
            // lRecSize 73 is Days' end of 71 plus 2. siPrimaryIdx 0 is the position of
            // RCGROUP_PRIMARY, the only index.
            RCGROUP_tab = new stHdrOO4Otbl()
		    {
			    szTableName="RCGROUP",
			    siNumCol=3,
			    lRecSize=73,
			    lBufSize=82,
			    pColumn=RCGROUP_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=RCGROUP_idx
		    };
        }
    }

}
