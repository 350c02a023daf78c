/*
 * Describes the GRADITEM table as literal data: fifteen column layouts, two indexes and a header
 * that links them. All are built in the constructor and returned through GetTableDefn. The header
 * refers to the same column and index lists that the properties expose, so edits inside those
 * lists appear in both places.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class GRADITEM
    {
        public List<stHdrOO4Ocol> GRADITEM_col { get; set; }
        public List<stHdrOO4Oindex> GRADITEM_idx { get; set; }
        public stHdrOO4Otbl GRADITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (GRADITEM_tab); }
        public GRADITEM()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen, with a two-byte gap before the next
            // column. QuestionText spans 40 + 41 = 81, so Text starts at 83. Note starts at 161
            // with an lMaxLen of 4001, which pushes Item to 4164.
            GRADITEM_col = new List<stHdrOO4Ocol>()
            { 
                new stHdrOO4Ocol{siColId = 1,szName = "Grading",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2,szName = "TrxSpecific",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3,szName = "Row",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "IsHeading",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "QuestionText",siType = 96,lPrec = 40,lBegPos = 40,lEndPos = 81,lMaxLen = 41},
                new stHdrOO4Ocol{siColId = 6,szName = "Text",siType = 96,lPrec = 6,lBegPos = 83,lEndPos = 90,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 7,szName = "Type",siType = 2,lPrec = 5,lBegPos = 92,lEndPos = 100,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8,szName = "Id",siType = 2,lPrec = 10,lBegPos = 102,lEndPos = 110,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9,szName = "Treatment",siType = 2,lPrec = 5,lBegPos = 112,lEndPos = 120,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10,szName = "RelValue",siType = 2,lPrec = 0,lBegPos = 122,lEndPos = 130,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11,szName = "Scheme",siType = 96,lPrec = 6,lBegPos = 132,lEndPos = 139,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 12,szName = "User",siType = 2,lPrec = 10,lBegPos = 141,lEndPos = 149,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13,szName = "Date",siType = 12,lPrec = 1,lBegPos = 151,lEndPos = 159,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14,szName = "Note",siType = 1,lPrec = 4000,lBegPos = 161,lEndPos = 4162,lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 15,szName = "Item",siType = 2,lPrec = 10,lBegPos = 4164,lEndPos = 4172,lMaxLen = 8}
             };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // GRADITEM_ID keys on siColId 8 (Id), which is a one-based column number rather than a
            // list position.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRADITEM",siIdxId = 1,szName = "GRADITEM_ID",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {8}});
            // The primary key spans three columns, Grading, TrxSpecific and Row. Each counts 10
            // toward an lKeyLen of 30, even though TrxSpecific's lPrec is 5.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRADITEM",siIdxId = 2,szName = "GRADITEM_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] {1,2,3}});
            GRADITEM_idx = indexes;

            // lRecSize is Item's lEndPos plus two (4172 + 2 = 4174). siPrimaryIdx 1 is the
            // zero-based position of GRADITEM_PRIMARY, whose siIdxId is 2.
            GRADITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "GRADITEM",
                siNumCol = 15,
                lRecSize = 4174,
                lBufSize = 4234,
                pColumn = GRADITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = GRADITEM_idx
            };
        }
    }

}
