/*
 * Describes the ODEXTRSN table as fixed data: a single Reason column, a unique primary index on
 * it, and a table record that holds both lists. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ODEXTRSN // table
    {

        public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }
        public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }
        public stHdrOO4Otbl ODEXTRSN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODEXTRSN_tab;
        }
        public ODEXTRSN()
        {
            ODEXTRSN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // This column has siType 1, yet it follows the same sizing as the string
                    // columns elsewhere, with lMaxLen 31 = lPrec 30 + 1.
                    siColId = 1,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31  }, // 1  Reason Type=1(int) Prec=0030 Begin=0000 End=0031 MaxLen=00031  No
            };
            // A single-column key: lKeyLen 33 = 31 + 2, equal to lRecSize.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX ODEXTRSN_PRIMARY Name=ODEXTRSN_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0033

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "ODEXTRSN",
                siIdxId = 1,
                szName = "ODEXTRSN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,

                siColIdxId = new short[] { 1 }
            }
                );

            ODEXTRSN_idx = indexList;

            // Built after the lists it reads; lRecSize 33 is the lEndPos of 31 plus two.
            ODEXTRSN_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODEXTRSN",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = ODEXTRSN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODEXTRSN_idx
            };
        }
    }

}
