/*
 * Builds the SURVEY2 table description in its constructor: seven columns, a three-field non-unique
 * index and a primary index on Auto. GetTableDefn returns the table entry. That entry shares its
 * column and index lists with the properties, so both must be kept in step if a list is replaced
 * after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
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
            // The first six columns each take 8 bytes at 10-byte steps. Text then spans 60 to
            // 60+128=188.
            SURVEY2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Auto", siType= 2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 2, szName= "Category", siType= 2, lPrec= 10, lBegPos=10, lEndPos=18, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 3, szName= "TopicId", siType= 2, lPrec= 10, lBegPos=20, lEndPos=28, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 4, szName= "QuestIndex", siType= 2, lPrec= 10, lBegPos=30, lEndPos=38, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 5, szName= "Type", siType= 2, lPrec= 10, lBegPos=40, lEndPos=48, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 6, szName= "Status", siType= 2, lPrec= 10, lBegPos=50, lEndPos=58, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 7, szName= "Text", siType= 96, lPrec= 127, lBegPos=60, lEndPos=188, lMaxLen=128,},
            };

            // Appending order fixes each index's position for siPrimaryIdx.
            var set_SURVEY2_idx = new List<stHdrOO4Oindex>();
            // Composite key over Category, TopicId and QuestIndex in that order. lKeyLen 30 is the
            // sum of their lPrec values, 10 each.
            set_SURVEY2_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SURVEY2",
                siIdxId = 1,
                szName = "SURVEY2_Category",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 2, 3, 4, },
            });

            // Mirrors SURCODE2's layout: the primary index sits at list position 1 behind one
            // secondary index.
            set_SURVEY2_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SURVEY2",
                siIdxId = 2,
                szName = "SURVEY2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            SURVEY2_idx = set_SURVEY2_idx;

            // lRecSize 190 is Text's lEndPos of 188 plus 2. siNumCol 7 and siNumIdx 2 must match
            // the list counts.
            SURVEY2_tab = new stHdrOO4Otbl
            {
                szTableName = "SURVEY2",
                siNumCol = 7,
                lRecSize = 190,
                lBufSize = 222,
                pColumn = SURVEY2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = SURVEY2_idx
            };
        }
    }
}
