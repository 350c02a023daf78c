/*
 * Describes the stored layout of the PTPOLH table: nineteen columns, three indexes, and a table
 * entry with record and buffer sizes. Its columns repeat those of PTPOL in the same order, behind
 * two leading columns, PtPolH and HistoryType. Each matching column therefore has a siColId two
 * higher and offsets twenty bytes later. The constructor builds the columns, then the indexes,
 * then the table entry that holds both lists by reference, and GetTableDefn returns that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTPOLH
    {
        /// <summary>
        /// Listed in siColId order from 1 to 19; the table entry's pColumn is this same list object
        /// once the constructor finishes.
        /// </summary>
        public List<stHdrOO4Ocol> PTPOLH_col { get; set; }
        public List<stHdrOO4Oindex> PTPOLH_idx { get; set; }
        public stHdrOO4Otbl PTPOLH_tab { get; set; }

        /// <summary>
        /// Returns PTPOLH_tab as it stands; the public setter lets a caller replace it after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {

            return PTPOLH_tab;
        }



        public PTPOLH()
        {

            PTPOLH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol () {
                    // Each column runs from lBegPos for lMaxLen bytes to lEndPos, with a two-byte
                    // gap before the next. The two leading 8-byte columns fill 0 to 18, so
                    // PolicyId starts at 20, where it sits at 0 in PTPOL. Policy, 20 characters
                    // long, takes 21 bytes from 60 to 81, and LimitBalance follows at 83. The
                    // siType 0x0C date columns also take 8 bytes each.
                    siColId = 1,
                    szName = "PtPolH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 3,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 4,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 5,
                    szName = "Family",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 6,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 7,
                    szName = "Policy",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 60,
                    lEndPos = 81,
                    lMaxLen = 21
                },
                
                new stHdrOO4Ocol () {
                    siColId = 8,
                    szName = "LimitBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 9,
                    szName = "DeductBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 10,
                    szName = "ResetDate",
                    siType = 0x0C,
                    lPrec = 1,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 11,
                    szName = "StartDate",
                    siType = 0x0C,
                    lPrec = 1,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 12,
                    szName = "YEResetDate",
                    siType = 0x0C,
                    lPrec = 1,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 13,
                    szName = "MEResetDate",
                    siType = 0x0C,
                    lPrec = 1,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 14,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 15,
                    szName = "Date",
                    siType = 0x0C,
                    lPrec = 1,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 16,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 17,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 173,
                    lEndPos = 181,
                    lMaxLen = 8
                },
                
                new stHdrOO4Ocol () {
                    siColId = 18,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8
                },
              
                new stHdrOO4Ocol () {
                    siColId = 19,
                    szName = "SharedEntryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8
                }
            };
            // Indexes go into a local list first; its order fixes which entry siPrimaryIdx refers
            // to. No index here covers Patient or Family.
            List<stHdrOO4Oindex> tmpIndex = new List<stHdrOO4Oindex>();
            // Non-unique key on PolicyId, which is column 3 here rather than column 1 as in PTPOL,
            // so many history rows may share one PolicyId.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPOLH",
                    siIdxId = 1,
                    szName = "PTPOLH_POLICYID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 3 }
                });
            // Non-unique key on PolIns, column 4 here, two above its place in PTPOL.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPOLH",
                    siIdxId = 2,
                    szName = "PTPOLH_POLINS",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                });
            // Unique primary key on PtPolH, column 1; lKeyLen 10 matches its lPrec. It is added
            // third, so it sits at zero-based position 2.
            tmpIndex.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "PTPOLH",
                    siIdxId = 3,
                    szName = "PTPOLH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            PTPOLH_idx = tmpIndex;
            // siPrimaryIdx 2 selects PTPOLH_PRIMARY by its list position. lRecSize 203 is the last
            // lEndPos, 201, plus the two-byte gap, which equals PTPOL's 183 plus the 20 bytes of
            // the two extra columns. siNumCol 19 and siNumIdx 3 must match the lists above.
            PTPOLH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPOLH",
                siNumCol = 19,
                lRecSize = 203,
                lBufSize = 306,
                pColumn = PTPOLH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PTPOLH_idx
            };
        }
    }
}
