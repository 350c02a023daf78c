/*
 * Records the small EF_FORMCATEGORY table layout: a 33-byte Id and two 8-byte siType 2 columns,
 * keyed by one primary index. The constructor bundles these into the table record that
 * GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_FORMCATEGORY
    {
        public List<stHdrOO4Ocol> EF_FORMCATEGORY_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMCATEGORY_idx { get; set; }
        public stHdrOO4Otbl EF_FORMCATEGORY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){return this.EF_FORMCATEGORY_tab;}
        
        public EF_FORMCATEGORY()
        {
            // Offsets run 0 to 33, 35 to 43 and 45 to 53, with each column starting two bytes
            // after the previous one ends.
            this.EF_FORMCATEGORY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 35, lEndPos = 43, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 3, szName = "Index", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8}            };
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_FORMCATEGORY_idx=idxList;
            // lKeyLen 35 is the 33-byte Id plus 2.
            this.EF_FORMCATEGORY_idx.Add(new stHdrOO4Oindex { szTableName = "EF_FORMCATEGORY", siIdxId = 1, szName = "EF_FORMCATEGORY_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // The primary key is the only index, so siPrimaryIdx is 0. lRecSize is 53 + 2 = 55.
            this.EF_FORMCATEGORY_tab = new stHdrOO4Otbl { szTableName = "EF_FORMCATEGORY", 
            siNumCol = 3, 
            lRecSize = 55, 
            lBufSize = 66, 
            pColumn = this.EF_FORMCATEGORY_col, 
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = this.EF_FORMCATEGORY_idx};
        }
    }

}
