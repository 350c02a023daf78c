/*
 * Builds the PATTYPE table description: five columns, one unique primary index on the first
 * column, and a header that GetTableDefn returns after construction.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class PATTYPE
    {
        public List<stHdrOO4Ocol> PATTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PATTYPE_idx { get; set; }
        public stHdrOO4Otbl PATTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATTYPE_tab;
        }
    public PATTYPE()
    {
                // PatType is a 7-byte text column (lPrec 6 plus one) spanning 0 to 7, so
                // Description starts at 9. Each of the three int columns takes 8 bytes, regardless
                // of its lPrec of 5.
                PATTYPE_col = new List<stHdrOO4Ocol> {
                    //* siColId,  szName, siType, lPrec, lBegPos, lEndPos, lMaxLen,

                    new stHdrOO4Ocol  { siColId =  1 , szName = "PatType" , siType =  96 , lPrec = 6 , lBegPos = 0 , lEndPos = 7 , lMaxLen = 7  } // char[7]
                    , new stHdrOO4Ocol  { siColId =  2 , szName = "Description" , siType =  96 , lPrec = 30 , lBegPos = 9 , lEndPos = 40 , lMaxLen = 31  } // char[31]
                    , new stHdrOO4Ocol  { siColId =  3 , szName = "Inactive" , siType =  2 , lPrec = 5 , lBegPos = 42 , lEndPos = 50 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  4 , szName = "StartChkRequired" , siType =  2 , lPrec = 5 , lBegPos = 52 , lEndPos = 60 , lMaxLen = 8  } // 4 bytes: int
                    , new stHdrOO4Ocol  { siColId =  5 , szName = "RecallTypeLimit" , siType =  2 , lPrec = 5 , lBegPos = 62 , lEndPos = 70 , lMaxLen = 8  } // 4 bytes: int
                };
                List<stHdrOO4Oindex> PATTYPE_idx_tmp = new List<stHdrOO4Oindex>();
                // Key on siColId 1, PatType; lKeyLen 9 is its lMaxLen of 7 plus two.
                PATTYPE_idx_tmp.Add(new stHdrOO4Oindex
                    {
                        szTableName = "PATTYPE",
                        siIdxId = 1,
                        szName = "PATTYPE_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 9,
                        siColIdxId = new short [1] { 1,}
                    });
                PATTYPE_idx = PATTYPE_idx_tmp;
                // Comes after both lists because it reads them. lRecSize 72 is RecallTypeLimit's
                // lEndPos of 70 plus two, and siPrimaryIdx 0 is the position of the only index.
                PATTYPE_tab = new stHdrOO4Otbl
                {
                    szTableName = "PATTYPE",
                    siNumCol = 5,
                    lRecSize = 72,
                    lBufSize = 90,
                    pColumn = PATTYPE_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = PATTYPE_idx
                };
    }
    }
    
}
