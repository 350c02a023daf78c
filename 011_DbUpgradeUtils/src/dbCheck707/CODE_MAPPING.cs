/*
 * Describes the CODE_MAPPING table as data: six columns, two of them siType 1 with lPrec 255. It
 * also has one unique primary index on RecordType and ExternalCode, and a header built from both
 * lists and returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CODE_MAPPING
    {
       public List<dbCheckShared.stHdrOO4Ocol> CODE_MAPPING_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CODE_MAPPING_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CODE_MAPPING_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CODE_MAPPING_tab;
        }

        public CODE_MAPPING()
        {
            // ExternalCode spans 20 to 276 (lMaxLen 256). That pushes MapNumber to 278, MapCode to
            // 288 and MapOther to 297–553.
            CODE_MAPPING_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "RecordType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "DataType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ExternalCode", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "MapNumber", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "MapCode", siType = 96, lPrec = 6, lBegPos = 288, lEndPos = 295, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "MapOther", siType = 1, lPrec = 255, lBegPos = 297, lEndPos = 553, lMaxLen = 256 }
            };
            // The key skips DataType: siColIdxId {1, 3} names RecordType and ExternalCode by
            // siColId. lKeyLen 268 = (8 + 2) + (256 + 2), so widening ExternalCode also changes
            // this length.
            CODE_MAPPING_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CODE_MAPPING", siIdxId = 1, szName = "CODE_MAPPING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[] { 1, 3 } }
            };
            // lRecSize 555 is MapOther's lEndPos of 553 plus two.
            CODE_MAPPING_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CODE_MAPPING",
                siNumCol = 6,
                lRecSize = 555,
                lBufSize = 570,
                pColumn = CODE_MAPPING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CODE_MAPPING_idx
            };
        }
    }
}
