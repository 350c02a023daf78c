/*
 * Describes the layout of the table named DRUGROUTECODE: five equal-width text columns and one
 * single-column primary index. The constructor assigns the columns and the index before building
 * the header that points at them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{  
    public class DRUGROUTECODE
    {
        public List<stHdrOO4Ocol> DRUGROUTECODE_col { get; set; }
        public List<stHdrOO4Oindex> DRUGROUTECODE_idx { get; set; }
        public stHdrOO4Otbl DRUGROUTECODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DRUGROUTECODE_tab; }
        public DRUGROUTECODE() 
        {
            // All five columns have lPrec 250 and lMaxLen 251, with a two-byte gap between them.
            // RxNorm spans 0 to 251 and Code spans 253 to 504, and the last column ends at 1263.
            // That end plus two gives lRecSize 1265.
            DRUGROUTECODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "RxNorm", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251},
                new stHdrOO4Ocol {siColId = 2, szName = "Code", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251},
                new stHdrOO4Ocol {siColId = 3, szName = "DisplayName", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251},
                new stHdrOO4Ocol {siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251},
                new stHdrOO4Ocol {siColId = 5, szName = "CodeSystemName", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251},
            };
            // The only index keys on RxNorm, and its lKeyLen of 253 is RxNorm's lMaxLen of 251
            // plus two. As the sole entry, it sits at position 0, which is the siPrimaryIdx set
            // below.
            DRUGROUTECODE_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        szTableName = "DRUGROUTECODE",
                        siIdxId = 1,
                        szName = "DRUGROUTECODE_PK_CT",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 253,
                        siColIdxId = new short[]{1}
                    }
                };
            DRUGROUTECODE_tab = new stHdrOO4Otbl
            {
                szTableName = "DRUGROUTECODE",
                siNumCol = 5,
                lRecSize = 1265,
                lBufSize = 1278,
                pColumn = DRUGROUTECODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DRUGROUTECODE_idx
            };
        }
    }
}
