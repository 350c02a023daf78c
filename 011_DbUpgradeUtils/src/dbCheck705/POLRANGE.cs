/*
 * Builds a fixed, in-memory description of the POLRANGE record layout. The constructor fills a
 * 25-column list with type codes, byte offsets and lengths, and a list of two indexes that refer
 * to columns by siColId. It then builds a header that ties both lists to the record and buffer
 * sizes. The header is built last because it holds references to the two lists, and GetTableDefn
 * returns it. Every value is a literal, and nothing is read or checked at run time.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class POLRANGE
    {
        /// <summary>
        /// Each siColId equals the column's 1-based position in this list, and index entries name
        /// their key columns by that id.
        /// </summary>
        public List<stHdrOO4Ocol> POLRANGE_col { get; set; }
        public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }
        /// <summary>
        /// Holds the same list objects as POLRANGE_col and POLRANGE_idx, so replacing either
        /// property after construction leaves this header pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl POLRANGE_tab { get; set; }

        /// <summary>
        /// Returns the header the constructor built, so any change a caller makes to its column or
        /// index lists is seen by every later caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRANGE_tab;
        }

        public POLRANGE()
        {

            // Each column starts two bytes after the previous lEndPos. Type 2 columns take 8 bytes
            // whatever lPrec says, even Percent with lPrec 0. Type 96 columns take lPrec + 1: for
            // example, Description has lPrec 30, so it spans 20 to 51 with lMaxLen 31, and
            // Category starts at 53.
            POLRANGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="PolIns",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Id",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol{siColId=3,szName="Description",siType=96,lPrec=30,lBegPos=20,lEndPos=51,lMaxLen=31},
            new stHdrOO4Ocol{siColId=4,szName="Category",siType=96,lPrec=6,lBegPos=53,lEndPos=60,lMaxLen=7},
            new stHdrOO4Ocol{siColId=5,szName="From",siType=96,lPrec=7,lBegPos=62,lEndPos=70,lMaxLen=8},
            new stHdrOO4Ocol{siColId=6,szName="To",siType=96,lPrec=7,lBegPos=72,lEndPos=80,lMaxLen=8},
            new stHdrOO4Ocol{siColId=7,szName="Percent",siType=2,lPrec=0,lBegPos=82,lEndPos=90,lMaxLen=8},
            new stHdrOO4Ocol{siColId=8,szName="Times",siType=2,lPrec=10,lBegPos=92,lEndPos=100,lMaxLen=8},
            new stHdrOO4Ocol{siColId=9,szName="Frequency",siType=2,lPrec=10,lBegPos=102,lEndPos=110,lMaxLen=8},
            new stHdrOO4Ocol{siColId=10,szName="FrequencyCode",siType=2,lPrec=5,lBegPos=112,lEndPos=120,lMaxLen=8},
            new stHdrOO4Ocol{siColId=11,szName="HasCatLimit",siType=2,lPrec=5,lBegPos=122,lEndPos=130,lMaxLen=8},
            new stHdrOO4Ocol{siColId=12,szName="CatLimit",siType=2,lPrec=0,lBegPos=132,lEndPos=140,lMaxLen=8},
            new stHdrOO4Ocol{siColId=13,szName="CatPeriod",siType=2,lPrec=10,lBegPos=142,lEndPos=150,lMaxLen=8},
            new stHdrOO4Ocol{siColId=14,szName="CatFrequency",siType=2,lPrec=5,lBegPos=152,lEndPos=160,lMaxLen=8},
            new stHdrOO4Ocol{siColId=15,szName="HasItemLimit",siType=2,lPrec=5,lBegPos=162,lEndPos=170,lMaxLen=8},
            new stHdrOO4Ocol{siColId=16,szName="ItemLimit",siType=2,lPrec=0,lBegPos=172,lEndPos=180,lMaxLen=8},
            new stHdrOO4Ocol{siColId=17,szName="ItemPeriod",siType=2,lPrec=10,lBegPos=182,lEndPos=190,lMaxLen=8},
            new stHdrOO4Ocol{siColId=18,szName="ItemFrequency",siType=2,lPrec=5,lBegPos=192,lEndPos=200,lMaxLen=8},
            new stHdrOO4Ocol{siColId=19,szName="CatDeduct",siType=2,lPrec=0,lBegPos=202,lEndPos=210,lMaxLen=8},
            new stHdrOO4Ocol{siColId=20,szName="CatAffectFamily",siType=2,lPrec=5,lBegPos=212,lEndPos=220,lMaxLen=8},
            new stHdrOO4Ocol{siColId=21,szName="HasCategory",siType=2,lPrec=5,lBegPos=222,lEndPos=230,lMaxLen=8},
            new stHdrOO4Ocol{siColId=22,szName="ItemDeduct",siType=2,lPrec=0,lBegPos=232,lEndPos=240,lMaxLen=8},
            new stHdrOO4Ocol{siColId=23,szName="ItemAffectFamily",siType=2,lPrec=5,lBegPos=242,lEndPos=250,lMaxLen=8},
            new stHdrOO4Ocol{siColId=24,szName="ItemPtChg",siType=2,lPrec=0,lBegPos=252,lEndPos=260,lMaxLen=8},
            new stHdrOO4Ocol{siColId=25,szName="LimitOnPatient",siType=2,lPrec=5,lBegPos=262,lEndPos=270,lMaxLen=8}


            };

            POLRANGE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen adds lMaxLen + 2 for each key column: PolIns gives 8 + 2 and Category gives
            // 7 + 2, so the total is 19.
            POLRANGE_idx.Add(new stHdrOO4Oindex { szTableName = "POLRANGE", siIdxId = 1, szName = "POLRANGE_CATEGORYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new Int16[] { 1, 4 } });
            // PolIns plus Id gives 10 + 10 = 20. siPrimary and siUnique set to 1 mark this entry
            // as the table's primary index.
            POLRANGE_idx.Add(new stHdrOO4Oindex { szTableName = "POLRANGE", siIdxId = 2, szName = "POLRANGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } });


            // lRecSize is the last lEndPos plus 2 (270 + 2 = 272), and the counts match the two
            // lists. siPrimaryIdx is the zero-based position of the primary entry in pIndex, so it
            // is 1 even though that entry's siIdxId is 2.
            POLRANGE_tab = new stHdrOO4Otbl
            {
                szTableName = "POLRANGE",
                siNumCol = 25,
                lRecSize = 272,
                lBufSize = 402,
                pColumn = POLRANGE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = POLRANGE_idx
            };

        }
    }
}
