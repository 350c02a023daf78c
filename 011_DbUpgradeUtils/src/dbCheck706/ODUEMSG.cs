/*
 * Describes the ODUEMSG table as fixed data: a 7-byte first column followed by four 8-byte
 * columns, a unique primary index on the first, and a table record built from both lists.
 * GetTableDefn returns that record once the constructor has filled it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ODUEMSG // table
    {

        public List<stHdrOO4Ocol> ODUEMSG_col { get; set; }
        public List<stHdrOO4Oindex> ODUEMSG_idx { get; set; }
        public stHdrOO4Otbl ODUEMSG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ODUEMSG_tab;
        }
        public ODUEMSG()
        {
            ODUEMSG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Each column starts ten bytes after the one before it (9, 19, 29, 39),
                    // because each 8-byte column is followed by a two-byte step.
                    siColId = 1,
                    szName = "OdueMsg",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7  }, // 1  OdueMsg Type=96(str) Prec=0006 Begin=0000 End=0007 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Producer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8  }, // 2  Producer Type=2(Long) Prec=0005 Begin=0009 End=0017 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "GroupLeader",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8  }, // 3  GroupLeader Type=2(Long) Prec=0005 Begin=0019 End=0027 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PatientManager",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8  }, // 4  PatientManager Type=2(Long) Prec=0005 Begin=0029 End=0037 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "OtherRecipients",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8  }, // 5  OtherRecipients Type=2(Long) Prec=0005 Begin=0039 End=0047 MaxLen=00008  No
            };
            // The key is OdueMsg alone: lKeyLen 9 = 7 + 2, which is where Producer begins.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX ODUEMSG_PRIMARY Name=ODUEMSG_PRIMARY Primary=1 Unique=1 FldsInKey=1 lKeyLen=0009

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "ODUEMSG",
                siIdxId = 1,
                szName = "ODUEMSG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,

                siColIdxId = new short[] { 1 }
            } );

            ODUEMSG_idx = indexList;

            // lRecSize 49 is OtherRecipients' lEndPos, 47, plus two. siNumCol 5 matches the list,
            // and the record must come after the assignments it reads.
            ODUEMSG_tab = new stHdrOO4Otbl()
            {
                szTableName = "ODUEMSG",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 74,
                pColumn = ODUEMSG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ODUEMSG_idx
            };
        }
    }

}
