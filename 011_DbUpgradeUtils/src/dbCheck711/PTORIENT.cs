/*
 * Builds a fixed definition of the PTORIENT table: nine column records, one index and a table
 * record that references both. The constructor fills them in that order, and GetTableDefn hands
 * back the finished table record. Unlike the numeric-keyed tables beside it, the single key is on
 * the text-sized Id column, so its key length follows lMaxLen rather than lPrec.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTORIENT
    {
        public List<stHdrOO4Ocol> PTORIENT_col { get; set; }
        public List<stHdrOO4Oindex> PTORIENT_idx { get; set; }
        public stHdrOO4Otbl PTORIENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTORIENT_tab;
        }
        public PTORIENT()
        {
            // Offsets chain through the list: lEndPos is lBegPos plus lMaxLen, and each next
            // column starts two bytes after the previous end. For example, QuestionText starts at
            // 100 with lMaxLen 1001, ends at 1101, and MessageText starts at 1103.
            PTORIENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Here lMaxLen 33 is lPrec 32 plus 1. FILECONTENT further down has lPrec 1 but
                    // lMaxLen 484, so its span comes from lMaxLen, not lPrec.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProfileId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 35,
                    lEndPos = 43,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "LanguageCode",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 45,
                    lEndPos = 78,
                    lMaxLen = 33,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "QuestionText",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 100,
                    lEndPos = 1101,
                    lMaxLen = 1001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "MessageText",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1103,
                    lEndPos = 2104,
                    lMaxLen = 1001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "CrystalReport",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 2106,
                    lEndPos = 6107,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "FILECONTENT",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 6109,
                    lEndPos = 6593,
                    lMaxLen = 484,
                },
            };

            PTORIENT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 35 is Id's lMaxLen 33 plus 2. It must change if Id is resized.
            PTORIENT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTORIENT",
                siIdxId = 1,
                szName = "PTORIENT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });

            // Built after both lists so that pColumn and pIndex are not null. lRecSize 6595 is
            // FILECONTENT's lEndPos 6593 plus 2. siNumCol 9 and siNumIdx 1 mirror the list counts,
            // and siPrimaryIdx 0 is the position of PTORIENT_PK. These literals are not checked
            // against the lists anywhere in this class.
            PTORIENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTORIENT",
                siNumCol = 9,
                lRecSize = 6595,
                lBufSize = 6614,
                pColumn = PTORIENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTORIENT_idx
            };

        }
    }
}
