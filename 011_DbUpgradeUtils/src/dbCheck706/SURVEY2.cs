/*
 * Describes the SURVEY2 table as seven columns, a three-column index, a primary index, and a table
 * header built from both lists. Columns sit ten bytes apart, so Text begins at 60 and ends at 188,
 * and lRecSize is 188 + 2 = 190. For Text, lMaxLen 128 is lPrec 127 plus one.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	//SURVEY2 relationships..
	public class SURVEY2
	{
		public List<stHdrOO4Ocol> SURVEY2_col { get; set; }
		public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }
		public stHdrOO4Otbl SURVEY2_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return SURVEY2_tab;
		}
		public SURVEY2()
		{
			SURVEY2_col = new List<stHdrOO4Ocol>
            {
			    new stHdrOO4Ocol(){siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0L, lEndPos=8L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=2, szName="Category", siType=2, lPrec=10, lBegPos=10L, lEndPos=18L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=3, szName="TopicId", siType=2, lPrec=10, lBegPos=20L, lEndPos=28L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=4, szName="QuestIndex", siType=2, lPrec=10, lBegPos=30L, lEndPos=38L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=5, szName="Type", siType=2, lPrec=10, lBegPos=40L, lEndPos=48L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=6, szName="Status", siType=2, lPrec=10, lBegPos=50L, lEndPos=58L, lMaxLen=8L}, 
			    new stHdrOO4Ocol(){siColId=7, szName="Text", siType=96, lPrec=127, lBegPos=60L, lEndPos=188L, lMaxLen=128L} 
			};
			// SURVEY2_Category keys on Category, TopicId and QuestIndex, so its lKeyLen is 3 × (8
			// + 2) = 30. It allows duplicates because siUnique is 0.
			SURVEY2_idx = new List<stHdrOO4Oindex>
			{
			    new stHdrOO4Oindex { szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30L, siColIdxId = new short[]{2, 3, 4}}, 
			    new stHdrOO4Oindex { szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[]{1}}
			};
			// siPrimaryIdx 1 matches the primary index's zero-based place in SURVEY2_idx.
			// Reordering the list entries means changing this value too.
			SURVEY2_tab = new stHdrOO4Otbl { szTableName = "SURVEY2", siNumCol = 7 , lRecSize = 190L, lBufSize = 222L, pColumn = SURVEY2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SURVEY2_idx};
		}
	}
}
