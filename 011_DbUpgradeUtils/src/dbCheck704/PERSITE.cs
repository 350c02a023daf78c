/*
 * Defines a nine-column table as data objects, with one unique primary index that spans three
 * columns. The constructor builds the columns, then the index, then the header that takes its
 * counts from both lists. GetTableDefn returns that header unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class PERSITE
    {
        public List<stHdrOO4Ocol> PERSITE_col { get; set; }
        public List<stHdrOO4Oindex> PERSITE_idx { get; set; }
        public stHdrOO4Otbl PERSITE_tab { get; set; }

        /// <summary>
        /// Gives callers the header assembled below; the column and index lists are reachable
        /// through it as well as through the properties above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => PERSITE_tab;

        /// <summary>
        /// The lists must be assigned before the header, because the header reads their Count
        /// values.
        /// </summary>
        public PERSITE()
        {
            // PerCond is the only siType 96 column: lPrec 6 gives lMaxLen 7, at 0–7. The other
            // eight columns are siType 2 with lPrec 5 and lMaxLen 8, each starting two past the
            // previous end, from Site at 9–17 through Arch at 79–87.
            PERSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { 
                    siColId = 1 , 
                    szName = "PerCond" , 
                    siType = 96 , 
                    lPrec = 6 , 
                    lBegPos = 0 , 
                    lEndPos = 7 , 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol { 
                    siColId = 2 ,
                    szName = "Site" ,
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 9 , 
                    lEndPos = 17 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 3 , 
                    szName = "Facial1" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 19 , 
                    lEndPos = 27 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 4, 
                    szName = "Facial2" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 29 , 
                    lEndPos = 37 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 5 , 
                    szName = "Facial3" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 39 , 
                    lEndPos = 47 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 6 , 
                    szName = "Lingual1" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 49 , 
                    lEndPos = 57 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 7 , 
                    szName = "Lingual2" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 59 , 
                    lEndPos = 67 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 8 , 
                    szName = "Lingual3" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 69 , 
                    lEndPos = 77 , 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol { 
                    siColId = 9 , 
                    szName = "Arch" , 
                    siType = 2 , 
                    lPrec = 5 , 
                    lBegPos = 79 , 
                    lEndPos = 87 , 
                    lMaxLen = 8
                }
            };

            PERSITE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { 
                    // The primary key lists PerCond, Site and Arch by siColId, so key order is not
                    // column order and skips columns 3–8. siFldsInKey 3 matches the array length.
                    // lKeyLen 29 is (7 + 2) for PerCond plus 10 for each of the two siType 2
                    // columns, which count 10 even with lPrec 5.
                    szTableName = "PERSITE", 
                    siIdxId = 1, 
                    szName = "PERSITE_PRIMARY", 
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] { 1, 2, 9 }
                }
            };

            // lRecSize 89 is Arch's end, 87, plus 2. lBufSize 138 is set by hand and not derived
            // from the columns. siPrimaryIdx 0 is PERSITE_PRIMARY's place in the list.
            PERSITE_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSITE",
                siNumCol = (short)PERSITE_col.Count,
                lRecSize = 89,
                lBufSize = 138,
                pColumn = PERSITE_col,
                siNumIdx = (short)PERSITE_idx.Count,
                siPrimaryIdx = 0,
                pIndex = PERSITE_idx
            };
        }
    }
}
