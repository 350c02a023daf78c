/*
 * Holds the LETTERS table definition: five columns, a unique primary index and a second,
 * non-unique index, all built in the constructor. The header references both lists and reports two
 * indexes, with the primary at list position 0. GetTableDefn returns that header for use by
 * whatever compares or creates the table.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; } = null;
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; } = null;
        public stHdrOO4Otbl LETTERS_tab { get; set; } = null;
        public stHdrOO4Otbl GetTableDefn() { return LETTERS_tab; }
 
        public LETTERS()
        {

            LETTERS_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "LETTERS_AutoDec", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "LETTERS_Type", siType=2, lPrec=10L, lBegPos=10L, lEndPos=18L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "LETTERS_Description", siType=96, lPrec=50L, lBegPos=20L, lEndPos=71L, lMaxLen=51L},
	            new stHdrOO4Ocol{ siColId = 4, szName = "LETTERS_Flags", siType=2, lPrec=10L, lBegPos=73L, lEndPos=81L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 5, szName = "LETTERS_DATA", siType=113, lPrec=1L, lBegPos=83L, lEndPos=567L, lMaxLen=484L},
            };

            LETTERS_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LETTERS", siIdxId=1, szName="LETTERS_PrimaryIndex", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen = 10L, siColIdxId = new short[]{1} },
                new stHdrOO4Oindex{ szTableName="LETTERS", siIdxId=2, szName="LETTERS_Type", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen = 10L, siColIdxId = new short[]{2} },
            };

            // siNumIdx 2 matches the two index entries. lRecSize 569 is the last lEndPos (567)
            // plus 2.
            LETTERS_tab = new stHdrOO4Otbl { szTableName = "LETTERS", siNumCol = 5, lRecSize = 569L, lBufSize = 590, pColumn = LETTERS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = LETTERS_idx };
        }
    }
}
