/*
 * Builds the SWIPE table description in its constructor: seventeen columns, all with the same
 * siType and lMaxLen, plus a single primary index on Id. GetTableDefn returns the table entry,
 * which holds the same list objects as SWIPE_col and SWIPE_idx. Edits to items in those lists show
 * through the table entry. A list assigned to a property after construction does not.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class SWIPE
    {
        public List<stHdrOO4Ocol> SWIPE_col { get; set; }
        public List<stHdrOO4Oindex> SWIPE_idx { get; set; }
        public stHdrOO4Otbl SWIPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SWIPE_tab;
        }

        public SWIPE()
        {
            // Column n begins at 10 × (n − 1) and ends 8 bytes later. For example, column 17,
            // DisciplineEnd, begins at 160 and ends at 168. Inserting a column means shifting
            // every later lBegPos and lEndPos and renumbering siColId.
            SWIPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Id", siType= 2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 2, szName= "NoOfTracks", siType= 2, lPrec= 5, lBegPos=10, lEndPos=18, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 3, szName= "UserIDTrack", siType= 2, lPrec= 5, lBegPos=20, lEndPos=28, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 4, szName= "UserIDStart", siType= 2, lPrec= 5, lBegPos=30, lEndPos=38, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 5, szName= "UserIDEnd", siType= 2, lPrec= 5, lBegPos=40, lEndPos=48, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 6, szName= "PasswordTrack", siType= 2, lPrec= 5, lBegPos=50, lEndPos=58, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 7, szName= "PasswordStart", siType= 2, lPrec= 5, lBegPos=60, lEndPos=68, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 8, szName= "PasswordEnd", siType= 2, lPrec= 5, lBegPos=70, lEndPos=78, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 9, szName= "EffectiveDateTrack", siType= 2, lPrec= 5, lBegPos=80, lEndPos=88, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 10, szName= "EffectiveDateStart", siType= 2, lPrec= 5, lBegPos=90, lEndPos=98, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 11, szName= "EffectiveDateEnd", siType= 2, lPrec= 5, lBegPos=100, lEndPos=108, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 12, szName= "ExpiryDateTrack", siType= 2, lPrec= 5, lBegPos=110, lEndPos=118, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 13, szName= "ExpiryDateStart", siType= 2, lPrec= 5, lBegPos=120, lEndPos=128, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 14, szName= "ExpiryDateEnd", siType= 2, lPrec= 5, lBegPos=130, lEndPos=138, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 15, szName= "DisciplineTrack", siType= 2, lPrec= 5, lBegPos=140, lEndPos=148, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 16, szName= "DisciplineStart", siType= 2, lPrec= 5, lBegPos=150, lEndPos=158, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 17, szName= "DisciplineEnd", siType= 2, lPrec= 5, lBegPos=160, lEndPos=168, lMaxLen=8,},
            };

            var set_SWIPE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 equals the Id column's lPrec, as for other primary keys on an siType 2
            // column in these classes.
            set_SWIPE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SWIPE",
                siIdxId = 1,
                szName = "SWIPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });
            SWIPE_idx = set_SWIPE_idx;

            // lRecSize 170 is the last lEndPos, 168, plus 2. siNumCol 17 must track the list
            // count. siPrimaryIdx is 0 because the primary index is the only index.
            SWIPE_tab = new stHdrOO4Otbl
            {
                szTableName = "SWIPE",
                siNumCol = 17,
                lRecSize = 170,
                lBufSize = 266,
                pColumn = SWIPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SWIPE_idx
            };
        }
    }
}
