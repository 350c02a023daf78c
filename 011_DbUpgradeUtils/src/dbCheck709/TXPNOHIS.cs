/*
 * Builds a fixed, in-memory description of the TXPNOHIS table: nine columns with byte positions in
 * a record, two indexes that point at columns by id, and a header that links the lists with counts
 * and sizes. The constructor fills the lists before the header that reads them, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXPNOHIS
    {
        public List<dbCheckShared.stHdrOO4Ocol> TXPNOHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPNOHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TXPNOHIS_tab { get; set; }

        /// <summary>
        /// Returns the same header instance that the constructor stored, not a copy.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOHIS_tab;
        }

        public TXPNOHIS()
        {
            // Date (siType 12) reserves 8 bytes despite lPrec 1, while Code (siType 96) reserves
            // lPrec + 1 = 7. Code's 7-byte slot moves the offsets that follow off the 10-byte
            // grid: Code ends at 57, so Text starts at 59 and spans 59 + 4001 = 4060. A width
            // change here shifts every later column.
            TXPNOHIS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId =1, szName="TxPNoteHistory", siType =2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =2, szName="TxPNote", siType =2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =3, szName="Patient", siType =2, lPrec =10, lBegPos =20, lEndPos =28, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =4, szName="TxPlan", siType =2, lPrec =10, lBegPos =30, lEndPos =38, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =5, szName="Date", siType =12, lPrec =1, lBegPos =40, lEndPos =48, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =6, szName="Code", siType =96, lPrec =6, lBegPos =50, lEndPos =57, lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol { siColId =7, szName="Text", siType =1, lPrec =4000, lBegPos =59, lEndPos =4060, lMaxLen =4001},
                new dbCheckShared.stHdrOO4Ocol { siColId =8, szName="Deleted", siType =2, lPrec =5, lBegPos =4062, lEndPos =4070, lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol { siColId =9, szName="Audit", siType =2, lPrec =10, lBegPos =4072, lEndPos =4080, lMaxLen =8}
            };

            // The primary index comes first in the list and keys TxPNoteHistory (id 1). The second
            // index keys TxPNote (id 2) and is non-unique.
            TXPNOHIS_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPNOHIS", siIdxId =1, szName="TXPNOHIS_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{1} },
                new dbCheckShared.stHdrOO4Oindex { szTableName="TXPNOHIS", siIdxId =2, szName="TXPNOHIS_TXPNOTE", siPrimary =0, siUnique =0, siFldsInKey =1, lKeyLen =10, siColIdxId = new short[]{2} }
            };

            // siPrimaryIdx 0 is the list position of TXPNOHIS_PRIMARY. lRecSize 4082 is Audit's
            // lEndPos 4080 plus 2. siNumCol and siNumIdx are literals that must follow any change
            // to the lists.
            TXPNOHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TXPNOHIS",
                siNumCol = 9,
                lRecSize = 4082,
                lBufSize = 4122,
                pColumn = TXPNOHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPNOHIS_idx
            };
        }
    }
}
