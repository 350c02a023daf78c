/*
 * Describes the layout of a six-column table named DISTITEM. The constructor builds the column
 * list, then one three-column primary index, then a table record that refers to both lists.
 * GetTableDefn hands that record back. Everything is filled in during construction, so no other
 * call has to come first.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class DISTITEM
    {
        public List<stHdrOO4Ocol> DISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> DISTITEM_idx { get; set; }
        public stHdrOO4Otbl DISTITEM_tab { get; set; }

        /// <summary>
        /// Returns the table record built at the end of the constructor. That record's pColumn and
        /// pIndex point at the two lists above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (DISTITEM_tab);
        }

        public DISTITEM()
        {
            // Each column's lEndPos is its lBegPos plus its lMaxLen, and the next column starts
            // two past that. For example, Provider runs 0 to 11 and Template starts at 13.
            DISTITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="Provider", siType=96, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11},
                new stHdrOO4Ocol{siColId=2, szName="Template", siType=96, lPrec=6, lBegPos=13, lEndPos=20, lMaxLen=7},
                new stHdrOO4Ocol{siColId=3, szName="Item", siType=2, lPrec=10, lBegPos=22, lEndPos=30, lMaxLen=8},
                new stHdrOO4Ocol{siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=32, lEndPos=40, lMaxLen=8},
                new stHdrOO4Ocol{siColId=5, szName="KitType", siType=96, lPrec=6, lBegPos=42, lEndPos=49, lMaxLen=7},
                new stHdrOO4Ocol{siColId=6, szName="Sundry", siType=96, lPrec=6, lBegPos=51, lEndPos=58, lMaxLen=7},
            };

            DISTITEM_idx = new List<stHdrOO4Oindex>();
            // The key columns are named by siColId. lKeyLen 32 is each key column's lMaxLen plus
            // 2, summed: (11+2)+(7+2)+(8+2).
            DISTITEM_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "DISTITEM",
                siIdxId = 1,
                szName = "DISTITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 32,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // lRecSize 60 is the last lEndPos (58) plus 2. siNumCol and siNumIdx equal the list
            // counts, so they must change whenever a column or index is added or removed.
            DISTITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "DISTITEM",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 82,
                pColumn = DISTITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISTITEM_idx
            };
        }
    }

}
