/*
 * Describes the OFCHARGE table as fixed data: seven packed columns, a unique primary index on the
 * first, and a table record that holds both lists. The constructor builds the columns, then the
 * index, then the record that takes them, and GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class OFCHARGE // table
    {

        public List<stHdrOO4Ocol> OFCHARGE_col { get; set; }
        public List<stHdrOO4Oindex> OFCHARGE_idx { get; set; }
        public stHdrOO4Otbl OFCHARGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OFCHARGE_tab;
        }
        public OFCHARGE()
        {
            OFCHARGE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Two 31-byte text columns follow the first, at 9 to 40 and 42 to 73, each
                    // lPrec 30 + 1. After them come four siType 2 columns of 8 bytes, spaced ten
                    // apart from 75.
                    siColId = 1,
                    szName = "OfficeCharge",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7  }, // 1  OfficeCharge Type=96(str) Prec=0006 Begin=0000 End=0007 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31  }, // 2  Description Type=96(str) Prec=0030 Begin=0009 End=0040 MaxLen=00031  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PrintDescription",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 42,
                    lEndPos = 73,
                    lMaxLen = 31  }, // 3  PrintDescription Type=96(str) Prec=0030 Begin=0042 End=0073 MaxLen=00031  No
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 75,
                    lEndPos = 83,
                    lMaxLen = 8  }, // 4  Amount Type=2(Long) Prec=0000 Begin=0075 End=0083 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 85,
                    lEndPos = 93,
                    lMaxLen = 8  }, // 5  Inactive Type=2(Long) Prec=0005 Begin=0085 End=0093 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "IsPrepay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 95,
                    lEndPos = 103,
                    lMaxLen = 8  }, // 6  IsPrepay Type=2(Long) Prec=0005 Begin=0095 End=0103 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Taxable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 105,
                    lEndPos = 113,
                    lMaxLen = 8  }, // 7  Taxable Type=2(Long) Prec=0005 Begin=0105 End=0113 MaxLen=00008  No
            };
            // lKeyLen 9 is OfficeCharge's 7 bytes plus two, the offset where Description begins.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX OFCHARGE_PRIMARY Name=OFCHARGE_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0009

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "OFCHARGE",
                siIdxId = 1,
                szName = "OFCHARGE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,

                siColIdxId = new short[] { 1 }
            } );

            OFCHARGE_idx = indexList;

            // lRecSize 115 is Taxable's lEndPos, 113, plus two. It must be set after OFCHARGE_col
            // and OFCHARGE_idx, which it reads.
            OFCHARGE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OFCHARGE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 146,
                pColumn = OFCHARGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OFCHARGE_idx
            };
        }
    }

}
