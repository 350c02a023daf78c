/*
 * Holds the fixed metadata for CUSTRCAT: four columns, a unique primary index on CustRCat and a
 * table record that points at both lists. The constructor fills them in for GetTableDefn to
 * return.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CUSTRCAT
    {
        public List <stHdrOO4Ocol> CUSTRCAT_col  { get; set; } 
        public List <stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public stHdrOO4Otbl CUSTRCAT_tab { get; set; }


        //get table definition for use elsewhere
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRCAT_tab;
        }

        public CUSTRCAT()
        {
            // Description is 31 bytes, lPrec 30 plus one, running from 10 to 41. The three siType
            // 2 columns are 8 bytes each, and a gap of 2 separates every column.
            CUSTRCAT_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "CustRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }, new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 } };
            CUSTRCAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "CUSTRCAT",
                    siIdxId = 1,
                    szName = "CUSTRCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 63 is Inactive's lEndPos, 61, plus 2. siNumCol 4 and siNumIdx 1 must match
            // the lengths of the two lists assigned here.
            CUSTRCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTRCAT",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = CUSTRCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTRCAT_idx
            };
        }
    }
}
