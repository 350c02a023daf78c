/*
 * Describes the DISCGRIT table: six columns with a unique primary key on DiscGrp plus Item. The
 * constructor creates the columns in siColId order, then the index, then the table record
 * referencing both. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DISCGRIT
    {
        public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
        public stHdrOO4Otbl DISCGRIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCGRIT_tab;
        }

        public DISCGRIT()
        {
            DISCGRIT_col = new List<stHdrOO4Ocol>();
            // DiscGrp matches the DiscGrp column in DISCGRP (lPrec 6, width 7).
            DISCGRIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "DiscGrp",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            });
            // Item has lPrec 10 but width 8 (9 to 17), the same width as the lPrec 5 siType 2
            // columns.
            DISCGRIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Item",
                siType = 2,
                lPrec = 10,
                lBegPos = 9,
                lEndPos = 17,
                lMaxLen = 8
            });
            DISCGRIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 19,
                lEndPos = 50,
                lMaxLen = 31
            });
            // FromProcedure and ToProcedure have the same shape: lPrec 7 plus one gives width 8,
            // and they sit two positions apart.
            DISCGRIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "FromProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 52,
                lEndPos = 60,
                lMaxLen = 8
            });
            DISCGRIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "ToProcedure",
                siType = 96,
                lPrec = 7,
                lBegPos = 62,
                lEndPos = 70,
                lMaxLen = 8
            });
            DISCGRIT_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Percent",
                siType = 2,
                lPrec = 5,
                lBegPos = 72,
                lEndPos = 80,
                lMaxLen = 8
            });

            DISCGRIT_idx = new List<stHdrOO4Oindex>();
            // The composite key is DiscGrp then Item, in siColIdxId order: (7+2) + (8+2) = 19.
            DISCGRIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DISCGRIT",
                siIdxId = 1,
                szName = "DISCGRIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 82 is Percent's end (80) plus two. siNumCol 6 must track the six Add calls
            // above.
            DISCGRIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "DISCGRIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = DISCGRIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DISCGRIT_idx
            };
        }
    }
}
