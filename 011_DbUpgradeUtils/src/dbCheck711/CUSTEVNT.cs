/*
 * Builds the CUSTEVNT layout: seven column descriptors, a non-unique index and a unique primary
 * index, and a table descriptor holding them. The primary key column CustEvnt comes last in column
 * order, and it is the only column of the primary index. That index is the second list entry, so
 * siPrimaryIdx is 1. The lists are created before the descriptor that references them.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTEVNT
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUSTEVNT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTEVNT_tab;
        }

        public CUSTEVNT()
        {
            // Key1 and Key2 differ in lPrec (10 and 5) but both occupy 8 bytes. PrimaryKey, with
            // lPrec 50, spans 86..137, so Key1 starts at 139.
            CUSTEVNT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "PrimaryTable", siType = 1, lPrec = 20, lBegPos = 63, lEndPos = 84, lMaxLen = 21 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "PrimaryKey", siType = 1, lPrec = 50, lBegPos = 86, lEndPos = 137, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Key1", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Key2", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "CustEvnt", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
            };

            // CUSTEVNT_EVENTKEY lists column ids 1, 5 and 6, which are not adjacent, so key order
            // follows this array rather than the record. Each contributes 8 plus 2, for lKeyLen
            // 30. CUSTEVNT_PK keys column 7 alone, for 10.
            CUSTEVNT_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CUSTEVNT",
                    siIdxId = 1,
                    szName = "CUSTEVNT_EVENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 1, 5, 6 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CUSTEVNT",
                    siIdxId = 2,
                    szName = "CUSTEVNT_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 7 }
                }
            };

            // lRecSize 169 is CustEvnt's lEndPos 167 plus 2. siPrimaryIdx 1 selects CUSTEVNT_PK at
            // zero-based position 1, not the first index.
            CUSTEVNT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUSTEVNT",
                siNumCol = 7,
                lRecSize = 169,
                lBufSize = 194,
                pColumn = CUSTEVNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CUSTEVNT_idx
            };
        }
    }
}
