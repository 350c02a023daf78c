/*
 * Describes the OCCUPATE table as fixed data: one 31-byte column, a unique primary index on it,
 * and a table record built from both lists. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class OCCUPATE // table
    {

        public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }
        public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }
        public stHdrOO4Otbl OCCUPATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OCCUPATE_tab;
        }
        public OCCUPATE()
        {
            OCCUPATE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // lMaxLen is lPrec + 1, 30 + 1 = 31, so lEndPos is 0 + 31.
                    siColId = 1,
                    szName = "Occupation",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31  }, // 1  Occupation Type=96(str) Prec=0030 Begin=0000 End=0031 MaxLen=00031  No
            };
            // lKeyLen 33 is the column's 31 bytes plus two, the same as lRecSize, so the key spans
            // the whole record.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX OCCUPATE_PRIMARY Name=OCCUPATE_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0033

            indexList.Add(new stHdrOO4Oindex() 
            {
                szTableName = "OCCUPATE",
                siIdxId = 1,
                szName = "OCCUPATE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,

                siColIdxId = new short[] { 1 }
            } 
                );

            OCCUPATE_idx  = indexList;

            // Assigned after OCCUPATE_col and OCCUPATE_idx, because it takes both of them.
            OCCUPATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OCCUPATE",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = OCCUPATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OCCUPATE_idx
            };
        }
    }

}
