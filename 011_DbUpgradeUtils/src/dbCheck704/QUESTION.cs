/*
 * Describes the QUESTION table as data: two column descriptors, one primary index, and a
 * constructor-built header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class QUESTION
    {
        /// <summary>
        /// Both columns are siType 96, each with lMaxLen equal to lPrec plus 1. Description starts
        /// 2 past Question's end of 7.
        /// </summary>
        public List<stHdrOO4Ocol> QUESTION_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
				siColId=1,
				szName="Question",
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
				lPrec=40,
				lBegPos=9,
				lEndPos=50,
				lMaxLen=41
			}
        };

        /// <summary>
        /// The single index keys on column 1, Question. lKeyLen 9 is a literal, not the column's
        /// lMaxLen of 7.
        /// </summary>
        public List<stHdrOO4Oindex> QUESTION_idx { get; set; } = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
					szTableName="QUESTION",
					siIdxId=1,
					szName="QUESTION_PRIMARY",
					siPrimary=1,
					siUnique=1,
					siFldsInKey=1,
					lKeyLen=9,
					siColIdxId=new short[]{1}
				}			};

        public stHdrOO4Otbl QUESTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return QUESTION_tab;
        }

        public QUESTION()
        {
            // lRecSize 52 is Description's end of 50 plus 2. siPrimaryIdx 0 is the position of the
            // only entry in QUESTION_idx.
            QUESTION_tab = new stHdrOO4Otbl()
		    {
			    szTableName="QUESTION",
			    siNumCol=2,
			    lRecSize=52,
			    lBufSize=54,
			    pColumn=QUESTION_col,
			    siNumIdx=1,
			    siPrimaryIdx=0,
			    pIndex=QUESTION_idx
		    };
        }

	}

}
