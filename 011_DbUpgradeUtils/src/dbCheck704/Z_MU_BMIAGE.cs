/*
 * Builds the fixed definition of table Z_MU_BMIAGE: five 8-byte type 2 columns at a 10-byte
 * stride, and a unique primary key over Sex and AgeInMonths. GetTableDefn returns the header made
 * here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
 
namespace DbUpgradeUtils.dbCheck704
{
    public class Z_MU_BMIAGE
    {
        public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
        public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }
        public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn ()
        {
            return Z_MU_BMIAGE_tab;
        }
        public Z_MU_BMIAGE ()
        {
            Z_MU_BMIAGE_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol ( ) { siColId = 1, szName = "Sex", siType = 2, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 2, szName = "AgeInMonths", siType = 2, lPrec = 4, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 3, szName = "LValue", siType = 2, lPrec = 12, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 4, szName = "MValue", siType = 2, lPrec = 12, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 5, szName = "SValue", siType = 2, lPrec = 12, lBegPos = 40, lEndPos = 48, lMaxLen = 8}
            };
            // This is a composite key: siColIdxId {1,2} names Sex and AgeInMonths by siColId, and
            // lKeyLen 20 is two 10-byte slots.
            Z_MU_BMIAGE_idx = new List<stHdrOO4Oindex>( ) { new stHdrOO4Oindex ( ) { szTableName = "Z_MU_BMIAGE", siIdxId = 1, szName = "Z_MU_BMIAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short [ ] { 1,2 } } };
            // lRecSize 50 is SValue's lEndPos, 48, plus 2. siNumCol 5 and siNumIdx 1 must follow
            // the list counts.
            Z_MU_BMIAGE_tab = new stHdrOO4Otbl ( ) { szTableName = "Z_MU_BMIAGE", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = Z_MU_BMIAGE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = Z_MU_BMIAGE_idx };
        }
    }   
}
