/*
 * Describes the OBLOPT table as fixed data: three packed columns, a unique primary index on the
 * first two, and a table record that gathers the lists. The columns and the index are built before
 * the record that takes them, and GetTableDefn returns the record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class OBLOPT // table
    {

        public List<stHdrOO4Ocol> OBLOPT_col { get; set; }
        public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }
        public stHdrOO4Otbl OBLOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLOPT_tab;
        }
        public OBLOPT()
        {
            OBLOPT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each siType 96 column has lMaxLen one more than lPrec, so the 50-precision
                    // Description takes 51 bytes, 19 to 70.
                    siColId = 1,
                    szName = "CompLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7  }, // 1  CompLevel Type=96(str) Prec=0006 Begin=0000 End=0007 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Option",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8  }, // 2  Option Type=2(Long) Prec=0005 Begin=0009 End=0017 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 19,
                    lEndPos = 70,
                    lMaxLen = 51  }, // 3  Description Type=96(str) Prec=0050 Begin=0019 End=0070 MaxLen=00051  No
            };
            // The key covers siColId 1 and 2 in column order; lKeyLen adds lMaxLen plus two for
            // each, (7 + 2) + (8 + 2) = 19.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX OBLOPT_PRIMARY Name=OBLOPT_PRIMARY Primary=1 Unique=1 FldsInKey=2 lKeyLen=0019

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "OBLOPT",
                siIdxId = 1,
                szName = "OBLOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,

                siColIdxId = new short[] { 1, 2 }
            }
                );

            OBLOPT_idx = indexList;

            // lRecSize 72 is Description's lEndPos, 70, plus two. The record must follow the two
            // list assignments it reads.
            OBLOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLOPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = OBLOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLOPT_idx
            };
        }
    }

}
