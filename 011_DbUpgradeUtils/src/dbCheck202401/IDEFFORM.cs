/*
 * Describes the IDEFFORM table: two 7-long columns followed by two 8-long ones, and a primary
 * index on the first two. A table entry built from these lists is what GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IDEFFORM
    {
        public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
        public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
        public stHdrOO4Otbl IDEFFORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEFFORM_tab;
        }

        public IDEFFORM()
        {
            // FormCode starts at 9 because PatType ends at 7 and each column is followed by a
            // 2-position gap. Access starts at 18 and Order at 28.
            IDEFFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "PatType",siType= 96,lPrec= 6,lBegPos= 0,lEndPos= 7,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 2,szName="FormCode",siType= 96,lPrec= 6,lBegPos= 9,lEndPos= 16,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 3,szName= "Access",siType= 2,lPrec= 5,lBegPos= 18,lEndPos= 26,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 4,szName= "Order",siType= 2,lPrec= 10,lBegPos= 28,lEndPos= 36,lMaxLen= 8},
            };

            List<stHdrOO4Oindex> tempIDEFFORM_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is (7 + 2) for PatType plus (7 + 2) for FormCode. With siUnique 1, each
            // PatType and FormCode pair may occur once.
            tempIDEFFORM_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDEFFORM",
                siIdxId = 1,
                szName = "IDEFFORM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 },
            });
            IDEFFORM_idx = tempIDEFFORM_idx;

            // lRecSize 38 is Order's lEndPos 36 plus 2. siPrimaryIdx 0 points at the only index.
            IDEFFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDEFFORM",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 50,
                pColumn = IDEFFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEFFORM_idx,
            };
        }
    }
}
