/*
 * Describes the ODMSGSNT table as fixed data: seven packed columns, a unique primary index on the
 * first, and a table record that holds both lists with their counts. The constructor fills the
 * columns, then the index, then the record built from them. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ODMSGSNT // table
    {

        public List<stHdrOO4Ocol> ODMSGSNT_col { get; set; }
        public List<stHdrOO4Oindex> ODMSGSNT_idx { get; set; }
        public stHdrOO4Otbl ODMSGSNT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODMSGSNT_tab;
        }
        public ODMSGSNT()
        {
            ODMSGSNT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets chain as lEndPos = lBegPos + lMaxLen, and the next lBegPos is two
                    // further on. For example, Patient runs 10 to 18 and Producer starts at 20.
                    siColId = 1,
                    szName = "OdMsgSnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8  }, // 1  OdMsgSnt Type=2(Long) Prec=0010 Begin=0000 End=0008 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8  }, // 2  Patient Type=2(Long) Prec=0010 Begin=0010 End=0018 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Producer",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 31,
                    lMaxLen = 11  }, // 3  Producer Type=96(str) Prec=0010 Begin=0020 End=0031 MaxLen=00011  No
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 33,
                    lEndPos = 40,
                    lMaxLen = 7  }, // 4  Overdue Type=96(str) Prec=0006 Begin=0033 End=0040 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 42,
                    lEndPos = 50,
                    lMaxLen = 8  }, // 5  User Type=2(Long) Prec=0010 Begin=0042 End=0050 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8  }, // 6  Type Type=2(Long) Prec=0005 Begin=0052 End=0060 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8  }, // 7  Date Type=12(Date) Prec=0001 Begin=0062 End=0070 MaxLen=00008  No
            };
            // lKeyLen 10 is the first column's 8 bytes plus two; only siColId 1 is keyed.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX ODMSGSNT_PRIMARY Name=ODMSGSNT_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0010

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "ODMSGSNT",
                siIdxId = 1,
                szName = "ODMSGSNT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,

                siColIdxId = new short[] { 1 }
            } );

            ODMSGSNT_idx = indexList;

            // siNumCol 7 matches the seven entries above, and lRecSize 72 is Date's lEndPos, 70,
            // plus two. The record must follow the list assignments it reads.
            ODMSGSNT_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODMSGSNT",
                siNumCol = 7,
                lRecSize = 72,
                lBufSize = 98,
                pColumn = ODMSGSNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODMSGSNT_idx
            };
        }
    }

}
