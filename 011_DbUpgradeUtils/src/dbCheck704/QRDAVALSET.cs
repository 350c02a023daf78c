/*
 * Describes the QRDAVALSET table as data: four column descriptors and a constructor-built header,
 * returned by GetTableDefn, with no indexes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class QRDAVALSET
    {
        /// <summary>
        /// UID with lPrec 100 takes 101 bytes, from 23 to 124. This pushes Code to 126.
        /// </summary>
        public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="CQMId",
				siType=1,
				lPrec=10,
				lBegPos=0,
				lEndPos=11,
				lMaxLen=11
			},
            new stHdrOO4Ocol()
            {
				siColId=2,
				szName="DataElement",
				siType=2,
				lPrec=5,
				lBegPos=13,
				lEndPos=21,
				lMaxLen=8
			},
            new stHdrOO4Ocol()
            {
				siColId=3,
				szName="UID",
				siType=1,
				lPrec=100,
				lBegPos=23,
				lEndPos=124,
				lMaxLen=101
			},
            new stHdrOO4Ocol()
            {
				siColId=4,
				szName="Code",
				siType=96,
				lPrec=18,
				lBegPos=126,
				lEndPos=145,
				lMaxLen=19
			}
        };

        /// <summary>
        /// With no initializer this stays null. The header does not read it.
        /// </summary>
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }

        public stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QRDAVALSET_tab;
        }

        public QRDAVALSET()
        {
            // lRecSize 147 is Code's lEndPos of 145 plus 2. siPrimaryIdx is 0 even though pIndex
            // is null and siNumIdx is 0.
            QRDAVALSET_tab = new stHdrOO4Otbl()
		    {
			    szTableName="QRDAVALSET",
			    siNumCol=4,
			    lRecSize=147,
			    lBufSize=154,
			    pColumn=QRDAVALSET_col,
			    siNumIdx=0,
			    siPrimaryIdx=0,
			    pIndex=null
		    };
        }

	}

}
