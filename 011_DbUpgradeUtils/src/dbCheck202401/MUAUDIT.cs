/*
 * Builds the MUAUDIT table layout: two 8-byte short columns, three wide columns and a 12-byte
 * timestamp, with a unique primary key on Id alone, and a table record that GetTableDefn returns
 * once the constructor has filled the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MUAUDIT
    {
        public List<stHdrOO4Ocol> MUAUDIT_col { get; set; } 
        public List<stHdrOO4Oindex> MUAUDIT_idx { get; set; } 
        public stHdrOO4Otbl MUAUDIT_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return MUAUDIT_tab;

        }
        public MUAUDIT()
        {
            MUAUDIT_col = new List<stHdrOO4Ocol>(6);
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "PatientId", siType = (short)stHdrOO4Ocol.Type.QIF_SHORT, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            // Here siType is a plain number rather than an enum member; for these wide columns
            // lMaxLen is lPrec plus 1, e.g. VendorName 100 gives 101, ending at 20 + 101 = 121.
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "VendorName", siType = 1, lPrec = 100, lBegPos = 20, lEndPos = 121, lMaxLen = 101 });
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "MethodName", siType = 1, lPrec = 50, lBegPos = 123, lEndPos = 174, lMaxLen = 51 });
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "ApiParams", siType = 1, lPrec = 1000, lBegPos = 176, lEndPos = 1177, lMaxLen = 1001 });
            // AuditTimeStamp begins at ApiParams' lEndPos 1177 plus 2 and spans 12.
            MUAUDIT_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "AuditTimeStamp", siType = 0, lPrec = 11, lBegPos = 1179, lEndPos = 1191, lMaxLen = 12 });

            MUAUDIT_idx = new List<stHdrOO4Oindex>(1);
            // lKeyLen 10 is Id's lMaxLen 8 plus 2.
            MUAUDIT_idx.Add(new stHdrOO4Oindex { szTableName = "MUAUDIT", siIdxId = 1, szName = "MUAUDIT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});

            // lRecSize 1193 is the last lEndPos 1191 plus 2.
            MUAUDIT_tab = new stHdrOO4Otbl { szTableName = "MUAUDIT", siNumCol = 6, lRecSize = 1193, lBufSize = 1206, pColumn = MUAUDIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MUAUDIT_idx };
        }

    }

}
