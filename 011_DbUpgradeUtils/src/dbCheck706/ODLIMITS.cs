/*
 * Describes the ODLIMITS table as fixed data: four packed columns, a unique primary index on
 * Overdue alone, and a table record that ties them together. The constructor sets the column list,
 * then the index list, then the record that takes them. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ODLIMITS // table
    {

        public List<stHdrOO4Ocol> ODLIMITS_col { get; set; }
        public List<stHdrOO4Oindex> ODLIMITS_idx { get; set; }
        public stHdrOO4Otbl ODLIMITS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODLIMITS_tab;
        }
        public ODLIMITS()
        {
            ODLIMITS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The siType 2 and siType 12 columns below take 8 bytes whatever their lPrec
                    // is (10, 10 and 1), while Overdue, with siType 96, takes lPrec + 1 = 7. Each
                    // column starts two bytes past the previous lEndPos: 7 to 9, 17 to 19, 27 to
                    // 29.
                    siColId = 1,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7  }, // 1  Overdue Type=96(str) Prec=0006 Begin=0000 End=0007 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8  }, // 2  Limit Type=2(Long) Prec=0010 Begin=0009 End=0017 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Frequency",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8  }, // 3  Frequency Type=2(Long) Prec=0010 Begin=0019 End=0027 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8  }, // 4  Date Type=12(Date) Prec=0001 Begin=0029 End=0037 MaxLen=00008  No
            };
            // Only siColId 1 is keyed, so lKeyLen is Overdue's 7 bytes plus two, 9, which is the
            // offset where Limit begins.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX ODLIMITS_PRIMARY Name=ODLIMITS_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0009

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "ODLIMITS",
                siIdxId = 1,
                szName = "ODLIMITS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,

                siColIdxId = new short[] { 1 }
            } );

            ODLIMITS_idx = indexList;

            // lRecSize 39 is Date's lEndPos, 37, plus two. This must run after both list
            // assignments, because it reads them.
            ODLIMITS_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODLIMITS",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 58,
                pColumn = ODLIMITS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODLIMITS_idx
            };
        }
    }

}
