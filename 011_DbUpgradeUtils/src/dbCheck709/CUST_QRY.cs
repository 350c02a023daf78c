/*
 * Defines the CUST_QRY table, with seven columns and two indexes: a unique primary one on
 * CUST_QRY_AutoDec and one on CUST_QRY_Type that is neither primary nor unique. The assembled
 * table record is exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CUST_QRY
    {
        public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public stHdrOO4Otbl CUST_QRY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (CUST_QRY_tab);
        }
        public CUST_QRY()
        {
            // CUST_QRY_DATA is siType 113 with lPrec 1 yet lMaxLen 484, so its width comes from
            // lMaxLen, not lPrec, and it spans 73 to 557.
            CUST_QRY_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "CUST_QRY_AutoDec",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "CUST_QRY_Type",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3 ,szName = "CUST_QRY_Description",siType = 96,lPrec = 50,lBegPos = 20,lEndPos = 71,lMaxLen = 51},
                new stHdrOO4Ocol{siColId = 4 ,szName = "CUST_QRY_DATA",siType = 113,lPrec = 1,lBegPos = 73,lEndPos = 557,lMaxLen = 484},
                new stHdrOO4Ocol{siColId = 5 ,szName = "CUST_QRY_Comment",siType = 1,lPrec = 200,lBegPos = 559,lEndPos = 760,lMaxLen = 201},
                new stHdrOO4Ocol{siColId = 6 ,szName = "CreateUser",siType = 2,lPrec = 10,lBegPos = 762,lEndPos = 770,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7 ,szName = "CreateDate",siType = 12,lPrec = 1,lBegPos = 772,lEndPos = 780,lMaxLen = 8}
            };
            CUST_QRY_idx = new List<stHdrOO4Oindex>();
            CUST_QRY_idx.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 1, szName = "CUST_QRY_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siPrimary 0 and siUnique 0 mark this entry as neither primary nor unique, and its
            // siIdxId 2 follows the primary's 1.
            CUST_QRY_idx.Add(new stHdrOO4Oindex { szTableName = "CUST_QRY", siIdxId = 2, szName = "CUST_QRY_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // siNumIdx 2 must agree with the two entries in CUST_QRY_idx, and lRecSize 782 is
            // CreateDate's lEndPos 780 plus 2.
            CUST_QRY_tab = new stHdrOO4Otbl
      {
        szTableName = "CUST_QRY",
        siNumCol = 7,
        lRecSize = 782,
        lBufSize = 810,
        pColumn = CUST_QRY_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = CUST_QRY_idx
      };
        }
    }
}
