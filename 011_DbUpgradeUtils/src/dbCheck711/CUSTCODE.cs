/*
 * Describes the CUSTCODE table: five column descriptors, a unique primary index over Type and
 * Code, and a table descriptor tying them together with record and buffer sizes. The constructor
 * fills the two lists before the descriptor that references them, since that descriptor takes them
 * as pColumn and pIndex. GetTableDefn returns whatever CUSTCODE_tab currently holds.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTCODE
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUSTCODE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUSTCODE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            // Code and Description are siType 96, sized lPrec plus 1 (6 becomes 7, and 30 becomes
            // 31). Type, Default and Inactive are siType 2 at 8 bytes each.
            CUSTCODE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }
            };

            // lKeyLen 19 is Type (8+2) plus Code (7+2). The odd total comes from Code's 7-byte
            // length.
            CUSTCODE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CUSTCODE",
                    siIdxId = 1,
                    szName = "CUSTCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize 72 is Inactive's lEndPos 70 plus 2. siNumCol 5 and siNumIdx 1 must match
            // the list sizes above.
            CUSTCODE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUSTCODE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx
            };
        }
    }
}
