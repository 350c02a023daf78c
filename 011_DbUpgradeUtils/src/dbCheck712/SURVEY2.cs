/*
 * Defines the SURVEY2 table layout in memory: seven columns, a three-column secondary index and a
 * single-column primary index, joined in one header object that GetTableDefn returns. The header
 * holds the same list objects as the SURVEY2_col and SURVEY2_idx properties. Edits to those lists
 * show through the header, but assigning a new list to a property does not.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SURVEY2
    {
        public List<stHdrOO4Ocol> SURVEY2_col { get; set; }
        public List<stHdrOO4Oindex> SURVEY2_idx { get; set; }
        public stHdrOO4Otbl SURVEY2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SURVEY2_tab;
        }

        public SURVEY2()
        {
            SURVEY2_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "Auto",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 2,szName = "Category",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 3,szName = "TopicId",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 4,szName = "QuestIndex",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 5,szName = "Type",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 6,szName = "Status",siType = 2,lPrec = 10,lBegPos = 50,lEndPos = 58,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 7,szName = "Text",siType = 96,lPrec = 127,lBegPos = 60,lEndPos = 188,lMaxLen = 128 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions. lKeyLen 30 is (8 + 2) for each
            // of Category, TopicId and QuestIndex.
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            SURVEY2_idx = stIdx;
            // This has to run after both lists are assigned, because the initializer reads
            // SURVEY2_col and SURVEY2_idx and would otherwise store null. lRecSize 190 is Text's
            // end, 188, plus two.
            SURVEY2_tab = new stHdrOO4Otbl() { szTableName = "SURVEY2", siNumCol = 7, lRecSize = 190, lBufSize = 222, pColumn = SURVEY2_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SURVEY2_idx };
		}
    }
}
