/*
 * Describes the EF_CONDITION table as fixed data: ten columns with their byte offsets and sizes,
 * two indexes, and a table record that ties them together. The constructor fills the column list
 * and the index list before it builds the table record, because that record takes both lists by
 * reference. GetTableDefn then hands out that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_CONDITION
    {
        public List<stHdrOO4Ocol> EF_CONDITION_col { get; set; }
        public List<stHdrOO4Oindex> EF_CONDITION_idx { get; set; }
        public stHdrOO4Otbl EF_CONDITION_tab { get; set; }
        /// <summary>
        /// Returns the record built in the constructor. Its column and index lists are the same
        /// instances as the two properties above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn(){return this.EF_CONDITION_tab;}
        
        public EF_CONDITION()
        {
            // Each lBegPos is the previous lEndPos plus 2, and each lEndPos is lBegPos plus
            // lMaxLen. For example, Name starts at 33 + 2 = 35 and ends at 35 + 1001 = 1036.
            this.EF_CONDITION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 4, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 5, szName = "Operator", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 6, szName = "Value1", siType = 1, lPrec = 1000, lBegPos = 3054, lEndPos = 4055, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 7, szName = "Value2", siType = 1, lPrec = 1000, lBegPos = 4057, lEndPos = 5058, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 8, szName = "SubString", siType = 1, lPrec = 1000, lBegPos = 5060, lEndPos = 6061, lMaxLen = 1001},
                new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 6063, lEndPos = 6071, lMaxLen = 8},
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 6073, lEndPos = 6081, lMaxLen = 8}            };
            List<stHdrOO4Oindex> idxList= new List<stHdrOO4Oindex>();
            this.EF_CONDITION_idx=idxList;
            // siColIdxId holds 1-based siColId values, so {10} keys on Audit.
            this.EF_CONDITION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITION", siIdxId = 1, szName = "EF_CONDITION_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{10}});
            this.EF_CONDITION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_CONDITION", siIdxId = 2, szName = "EF_CONDITION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
            // lRecSize is the last lEndPos plus the same two-byte gap: 6081 + 2 = 6083.
            // siPrimaryIdx 1 is the zero-based list position of EF_CONDITION_PK.
            this.EF_CONDITION_tab = new stHdrOO4Otbl { szTableName = "EF_CONDITION", 
            siNumCol = 10, 
            lRecSize = 6083, 
            lBufSize = 6106, 
            pColumn = this.EF_CONDITION_col, 
            siNumIdx = 2, 
            siPrimaryIdx = 1, 
            pIndex = this.EF_CONDITION_idx};
        }
    }

}
