/*
 * Holds the INSSITE table description: Company, Type, MapFrom and MapTo columns, a unique primary
 * index over the first three, and the table record that GetTableDefn returns. The columns and
 * index are built first, and the record then points at those same lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INSSITE
    {

        public List<stHdrOO4Ocol> INSSITE_col { get; set; }

        /// <summary>
        /// After construction, INSSITE_tab.pIndex refers to this list.
        /// </summary>
        public List<stHdrOO4Oindex> INSSITE_idx { get; set; }


        public stHdrOO4Otbl INSSITE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSSITE_tab;
        }

        public INSSITE()
        {
            INSSITE_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                // MapFrom and MapTo are siType 96 with lPrec 3, which gives lMaxLen 4. Type is
                // siType 2 and, like every siType 2 column here, spans 8 bytes (9 to 17).
                siColId = 1,
             szName = @"Company",
             siType = 96,
             lPrec = 6,
             lBegPos = 0,
             lEndPos = 7,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"Type",
             siType = 2,
             lPrec = 5,
             lBegPos = 9,
             lEndPos = 17,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 3,
             szName = @"MapFrom",
             siType = 96,
             lPrec = 3,
             lBegPos = 19,
             lEndPos = 23,
             lMaxLen = 4
             },
             new stHdrOO4Ocol()
             {
                siColId = 4,
             szName = @"MapTo",
             siType = 96,
             lPrec = 3,
             lBegPos = 25,
             lEndPos = 29,
             lMaxLen = 4
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // The key has three columns, so lKeyLen = (7 + 2) + (8 + 2) + (4 + 2) = 25.
            // siFldsInKey 3 must equal the length of siColIdxId.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INSSITE",
                siIdxId = 1,
                szName = @"INSSITE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 25,

                siColIdxId = new Int16[]
                    {
                        1, 
						2, 
						3				}
            }
            );
            INSSITE_idx = idxLst;
            // lRecSize 31 is MapTo's lEndPos 29 plus two.
            INSSITE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INSSITE",
                siNumCol = 4,
                lRecSize = 31,
                lBufSize = 42,
                pColumn = INSSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSSITE_idx
            };
        }
    }
}
