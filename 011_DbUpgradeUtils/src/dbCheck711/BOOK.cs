/*
 * Builds the BOOK table definition as plain data: 21 column descriptors, each giving a field's id,
 * type code, precision and byte span in the record; two index descriptors that name their key
 * columns by column id; and a table header that ties both lists together with counts and sizes.
 * The property initializers fill the two lists, the constructor wraps them in the header, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class BOOK
    {
        /// <summary>
        /// Byte spans follow one pattern: each column ends at lBegPos + lMaxLen, and the next one
        /// starts two bytes later, e.g. Book 0..8 and Name 10..74. Columns of siType 96 have an
        /// lMaxLen one more than lPrec (Name 63 to 64), while siType 2 columns take 8 bytes
        /// whatever their lPrec.
        /// </summary>
        public List<stHdrOO4Ocol> BOOK_col { get; set; } = new List<stHdrOO4Ocol>()
        {
new stHdrOO4Ocol(){ siColId = 1, szName = "Book", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
new stHdrOO4Ocol(){ siColId=2, szName="Name", siType = 96, lPrec=63, lBegPos=10, lEndPos=74, lMaxLen=64},
new stHdrOO4Ocol(){ siColId=3, szName="Tab1Name", siType = 96, lPrec=15, lBegPos=76, lEndPos=92, lMaxLen=16},
new stHdrOO4Ocol(){ siColId=4, szName="Tab1Days", siType=2, lPrec=10, lBegPos=94, lEndPos=102, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=5, szName="Tab2Name", siType = 96, lPrec=15, lBegPos=104, lEndPos=120, lMaxLen=16},
new stHdrOO4Ocol(){ siColId=6, szName="Tab2Days", siType=2, lPrec=10, lBegPos=122, lEndPos=130, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=7, szName="Tab3Name", siType = 96, lPrec=15, lBegPos=132, lEndPos=148, lMaxLen=16},
new stHdrOO4Ocol(){ siColId=8, szName="Tab3Days", siType=2, lPrec=10, lBegPos=150, lEndPos=158, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=9, szName="Tab4Name", siType = 96, lPrec=15, lBegPos=160, lEndPos=176, lMaxLen=16},
new stHdrOO4Ocol(){ siColId=10, szName="Tab4Days", siType=2, lPrec=10, lBegPos=178, lEndPos=186, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=11, szName="Flag", siType=2, lPrec=10, lBegPos=188, lEndPos=196, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=12, szName="HasReserves", siType=2, lPrec=5, lBegPos=198, lEndPos=206, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=13, szName="DisplayReserves", siType=2, lPrec=5, lBegPos=208, lEndPos=216, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=14, szName="ColsPerPage", siType=2, lPrec=5, lBegPos=218, lEndPos=226, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=15, szName="SortChair", siType=2, lPrec=5, lBegPos=228, lEndPos=236, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=16, szName="ReservesByProvider", siType=2, lPrec=5, lBegPos=238, lEndPos=246, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=17, szName="ShowAllProviders", siType=2, lPrec=5, lBegPos=248, lEndPos=256, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=18, szName="DynamicCol", siType=2, lPrec=5, lBegPos=258, lEndPos=266, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=19, szName="ReserveClinic", siType=2, lPrec=10, lBegPos=268, lEndPos=276, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=20, szName="ShowSecondaryAppts", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8},
new stHdrOO4Ocol(){ siColId=21, szName="Inactive", siType=2, lPrec=5, lBegPos=288, lEndPos=296, lMaxLen=8},

        };

        /// <summary>
        /// lKeyLen is the sum of lMaxLen + 2 over the key columns: BOOK_NAME keys on column 2 (64 +
        /// 2 = 66) and BOOK_PRIMARY on column 1 (8 + 2 = 10).
        /// </summary>
        public List<stHdrOO4Oindex> BOOK_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            { new stHdrOO4Oindex(){
szTableName = "BOOK",
siIdxId = 1,
szName = "BOOK_NAME",
siPrimary = 0,
siUnique = 0,
siFldsInKey = 1,
lKeyLen = 66,
siColIdxId = new short[]{2}
}

            },
            {
new stHdrOO4Oindex(){
szTableName = "BOOK",
siIdxId = 2,
szName = "BOOK_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen = 10,
siColIdxId = new short[]{ 1}
}

            }

        };
        public stHdrOO4Otbl BOOK_tab { get; set; }

        public BOOK()
        {
            // Property initializers run before this body, so both lists already exist when they
            // are assigned here. siPrimaryIdx 1 is the zero-based position of BOOK_PRIMARY in
            // BOOK_idx. lRecSize 298 is the last lEndPos, 296, plus two, and siNumCol and siNumIdx
            // match the list lengths, so all of these must change with the lists.
            BOOK_tab = new stHdrOO4Otbl()
            {
                szTableName = "BOOK",
                siNumCol = 21,
                lRecSize = 298,
                lBufSize = 386,
                pColumn = BOOK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = BOOK_idx
            };
        }

        /// <summary>
        /// Returns whatever is currently stored in BOOK_tab, which has a public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOK_tab;
        }



    }
}
