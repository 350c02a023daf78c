/*
 * Captures the EF_FORMCATEGORY_T table layout: Id, a 33-byte LanguageCode and a 1001-byte Text
 * column, with a two-column primary key. It is built once in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_FORMCATEGORY_T
    {
        public List<stHdrOO4Ocol> EF_FORMCATEGORY_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMCATEGORY_T_idx { get; set; }
        public stHdrOO4Otbl EF_FORMCATEGORY_T_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){return this.EF_FORMCATEGORY_T_tab;}
        
        public EF_FORMCATEGORY_T()
        {
            this.EF_FORMCATEGORY_T_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 3, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 70, lEndPos = 1071, lMaxLen = 1001}            };
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_FORMCATEGORY_T_idx=idxList;
            // The key spans siColId 1 and 2, so siFldsInKey is 2. lKeyLen is 35 + 35 = 70,
            // counting each 33-byte column with 2 extra bytes.
            this.EF_FORMCATEGORY_T_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FORMCATEGORY_T", siIdxId = 1, szName = "EF_FORMCATEGORY_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 70, siColIdxId = new short[]{1, 2}});
            // lRecSize is Text's lEndPos 1071 plus 2. siPrimaryIdx 0 is the position of the only
            // index.
            this.EF_FORMCATEGORY_T_tab = new stHdrOO4Otbl { szTableName = "EF_FORMCATEGORY_T", 
            siNumCol = 3, 
            lRecSize = 1073, 
            lBufSize = 1078, 
            pColumn = this.EF_FORMCATEGORY_T_col, 
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = this.EF_FORMCATEGORY_T_idx};
        }
    }

}
