/*
 * Describes the RAREMARK table as data: three column descriptors, one primary index on RARemark,
 * and a constructor-built header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class RAREMARK
    {
        /// <summary>
        /// Description dominates the record: lPrec 4000 gives lMaxLen 4001, spanning 9 to 4010,
        /// which puts Inactive at 4012.
        /// </summary>
        public List<stHdrOO4Ocol> RAREMARK_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="RARemark",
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
				lPrec=4000,
				lBegPos=9,
				lEndPos=4010,
				lMaxLen=4001
			},
            new stHdrOO4Ocol()
            {
				siColId=3,
				szName="Inactive",
				siType=2,
				lPrec=5,
				lBegPos=4012,
				lEndPos=4020,
				lMaxLen=8
			}
        };


        public List<stHdrOO4Oindex> RAREMARK_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="RAREMARK",
					siIdxId=1,
					szName="RAREMARK_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=9,
					siColIdxId=new short[]{1}
				}			};

        public stHdrOO4Otbl RAREMARK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RAREMARK_tab;
        }

        public RAREMARK()
        {
            // lRecSize 4022 is Inactive's end of 4020 plus 2. Changing Description's width shifts
            // Inactive's offsets and this size, so all three must be edited together.
            RAREMARK_tab = new stHdrOO4Otbl()
		    {
			    szTableName="RAREMARK",
			    siNumCol=3,
			    lRecSize=4022,
			    lBufSize=4026,
			    pColumn=RAREMARK_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=RAREMARK_idx
		    };
        }
    }

}
