/*
 * Describes the ADDRESS table as data: five columns at fixed byte offsets, one unique primary
 * index over three of them, and a table entry that links both lists with record and buffer sizes,
 * read through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class ADDRESS
    {
        public List<stHdrOO4Ocol> ADDRESS_col { get; set;}
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }

        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }

        public ADDRESS()
        {

          
            // lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later, so
            // Postal spans 0 to 16 and Street starts at 18; Flag ends at 77, which gives lRecSize
            // 79.
            ADDRESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 2, szName = "Street", siType = 96, lPrec = 30, lBegPos = 18, lEndPos = 49, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "HouseStart", siType = 96, lPrec = 6, lBegPos = 51, lEndPos = 58, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "HouseEnd", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Flag", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 }
            };

          
            ADDRESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId values, here Postal, HouseStart and Flag; lKeyLen
                    // adds each key column's lMaxLen plus 2: 18 + 9 + 10 = 37.
                    szTableName = "ADDRESS",
                    siIdxId = 1,
                    szName = "ADDRESS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 37,
                    siColIdxId = new short[] { 1, 3, 5 }
                }
            };

            // Built last because it takes the two lists created above, which would still be null
            // if this came first; siPrimaryIdx 0 is the list position of ADDRESS_PK.
            ADDRESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ADDRESS",
                siNumCol = 5,
                lRecSize = 79,
                lBufSize = 90,
                pColumn = ADDRESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ADDRESS_idx
            };
        }
    }
}
