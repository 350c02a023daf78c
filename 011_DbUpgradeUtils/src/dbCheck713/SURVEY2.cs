/*
 * Builds the expected SURVEY2 table definition: seven column descriptors, two index descriptors,
 * and a table descriptor that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public  class SURVEY2
    {
            public System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol> SURVEY2_col { get; set; }
           
            public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> SURVEY2_idx { get; set;}

            public dbCheckShared.stHdrOO4Otbl SURVEY2_tab { get; set; }

            public dbCheckShared.stHdrOO4Otbl GetTableDefn()
            {
                return SURVEY2_tab;
            }

        public SURVEY2()
        {
             // The six siType 2 columns each take lMaxLen 8 and are placed every 10 positions.
             // Text (siType 96) has lMaxLen = lPrec + 1 = 128, so it ends at 60 + 128 = 188.
             SURVEY2_col = new System.Collections.Generic.List< dbCheckShared.stHdrOO4Ocol>() {
                 new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Category", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "TopicId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "QuestIndex", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                 new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 96, lPrec = 127, lBegPos = 60, lEndPos = 188, lMaxLen = 128 },
            };
             List<dbCheckShared.stHdrOO4Oindex> ixList = new List<dbCheckShared.stHdrOO4Oindex>();
            SURVEY2_idx = ixList;
            // lKeyLen is the sum of lMaxLen + 2 over the key columns. Category, TopicId and
            // QuestIndex (siColId 2, 3, 4) give 3 × (8 + 2) = 30.
            SURVEY2_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0 , siFldsInKey = 3, lKeyLen = 30,
                 siColIdxId = new short[] { 2, 3, 4 }});
            SURVEY2_idx.Add(new dbCheckShared.stHdrOO4Oindex {szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                 siColIdxId = new short[] { 1 }});

            // lRecSize 190 is the Text column's lEndPos plus 2. lBufSize 222 is a separate literal
            // and is not derived from the offsets here.
            SURVEY2_tab = new dbCheckShared.stHdrOO4Otbl {szTableName = "SURVEY2",siNumCol = 7,lRecSize = 190,lBufSize = 222,pColumn = SURVEY2_col, siNumIdx = 2,siPrimaryIdx = 1,pIndex = SURVEY2_idx };

        }
    }

}
