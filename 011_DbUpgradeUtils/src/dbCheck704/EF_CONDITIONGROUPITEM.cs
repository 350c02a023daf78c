/*
 * Defines the EF_CONDITIONGROUPITEM table layout: an Id, two 33-byte reference columns, an item
 * number and an audit value. It has four indexes, and only the last one is primary and unique. The
 * constructor builds the columns, then the indexes, then the table record over them, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_CONDITIONGROUPITEM
    {
        public List<stHdrOO4Ocol> EF_CONDITIONGROUPITEM_col { get; set; }
        public List<stHdrOO4Oindex> EF_CONDITIONGROUPITEM_idx { get; set; }
        public stHdrOO4Otbl EF_CONDITIONGROUPITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn(){return this.EF_CONDITIONGROUPITEM_tab;}
        
        public EF_CONDITIONGROUPITEM()
        {
            // ConditionGroupId and ConditionId use the same siType 96, lPrec 32 layout as Id. Each
            // takes 33 bytes, and the next column begins 2 bytes after it: ConditionGroupId ends
            // at 35 + 33 = 68, so ConditionId begins at 70.
            this.EF_CONDITIONGROUPITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "ConditionGroupId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 3, szName = "ConditionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 4, szName = "ItemNumber", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8}            };
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_CONDITIONGROUPITEM_idx=idxList;
            // The four indexes are appended in siIdxId order, 1 to 4, so each entry's zero-based
            // list position is siIdxId minus 1.
            this.EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 1, szName = "EF_CONDITIONGROUPITEM_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5}});
            // CGKEY and CKEY key on siColId 2 and 3. Like the other keys on 33-byte columns here,
            // they use lKeyLen 35.
            this.EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 2, szName = "EF_CONDITIONGROUPITEM_CGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}});
            this.EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 3, szName = "EF_CONDITIONGROUPITEM_CKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3}});
            this.EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITIONGROUPITEM", siIdxId = 4, szName = "EF_CONDITIONGROUPITEM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // siPrimaryIdx 3 points at the fourth list entry, EF_CONDITIONGROUPITEM_PK. Reordering
            // the Add calls above would require changing this value.
            this.EF_CONDITIONGROUPITEM_tab = new stHdrOO4Otbl { szTableName = "EF_CONDITIONGROUPITEM", 
            siNumCol = 5, 
            lRecSize = 125, 
            lBufSize = 138, 
            pColumn = this.EF_CONDITIONGROUPITEM_col, 
            siNumIdx = 4, 
            siPrimaryIdx = 3, 
            pIndex = this.EF_CONDITIONGROUPITEM_idx};
        }
    }

}
