/*
 * Supplies the fixed layout of the ANESDMAX table. The constructor fills a column list and an
 * index list from literals, then wraps both in one table record that GetTableDefn returns. Each
 * new instance starts with the same values.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class ANESDMAX
    {
        public List<stHdrOO4Ocol> ANESDMAX_col { get; set; }        //Column structures for each column in the table
        public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; }      //Index structures for each index in the table
        public stHdrOO4Otbl ANESDMAX_tab { get; set; }              //Table structure for this table

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESDMAX_tab;
        }

        public ANESDMAX()
        {
            // Offsets follow one pattern: lEndPos minus lBegPos equals lMaxLen, and each column
            // starts two bytes after the previous one ends. For example, AnesDrug spans 10 to 18
            // and AgeFrom starts at 20.
            ANESDMAX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesDMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AgeFrom", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AgeTo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "MaxTotal", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "WarnPerc", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "ErrPerc", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ErrIndiv", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
            };
            // siColIdxId holds siColId values, not list positions. The first key covers AnesDrug,
            // AgeFrom and AgeTo, and its lKeyLen of 30 equals their lPrec values, 10+10+10.
            ANESDMAX_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "ANESDMAX", siIdxId = 1, szName = "ANESDMAX_DRUGAGEFROMTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {2, 3, 4}},
                new stHdrOO4Oindex { szTableName = "ANESDMAX", siIdxId = 2, szName = "ANESDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };
            // Must come after the lists because pColumn and pIndex take them. lRecSize 90 is the
            // last end offset, 88, plus two. siPrimaryIdx 1 is the zero-based list position of
            // ANESDMAX_PRIMARY.
            ANESDMAX_tab = new stHdrOO4Otbl { szTableName = "ANESDMAX", siNumCol = 9, lRecSize = 90, lBufSize = 138, pColumn = ANESDMAX_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ANESDMAX_idx };
        }

    }   //public class ANESDMAX

} //namespace DbUpgradeUtils.dbCheck713
