/*
 * Describes the OBLITEM table as fixed data: three packed columns, a unique primary index over all
 * three, and a table record that holds both lists. The constructor builds the columns, then the
 * index, then the record that takes them, and GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class OBLITEM // table
    {

        public List<stHdrOO4Ocol> OBLITEM_col { get; set; }
        public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }
        public stHdrOO4Otbl OBLITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLITEM_tab;
        }
        public OBLITEM()
        {
            OBLITEM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets follow lEndPos = lBegPos + lMaxLen, with the next column two bytes
                    // further on: CompLevel ends at 7, and PriorLevel starts at 9.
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
                    szName = "PriorLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7  }, // 2  PriorLevel Type=96(str) Prec=0006 Begin=0009 End=0016 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Option",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8  }, // 3  Option Type=2(Long) Prec=0005 Begin=0018 End=0026 MaxLen=00008  No
            };
            // The key order is siColId 1, 3, 2, so it runs CompLevel, Option, PriorLevel and not
            // column order. lKeyLen 28 = (7 + 2) + (8 + 2) + (7 + 2).
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX OBLITEM_PRIMARY Name=OBLITEM_PRIMARY Primary=1 Unique=1 FldsInKey=3 lKeyLen=0028

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "OBLITEM",
                siIdxId = 1,
                szName = "OBLITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 28,

                siColIdxId = new short[] { 1, 3, 2 }
            });

            OBLITEM_idx = indexList;

            // Built last, since pColumn and pIndex read the lists set above. lRecSize 28 is
            // Option's lEndPos, 26, plus two, and siPrimaryIdx 0 is the slot of the single entry
            // in pIndex.
            OBLITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLITEM",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = OBLITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLITEM_idx
            };
        }
    }

}
