/*
 * Supplies the CLAIMATT table definition: seven columns, a unique four-column primary index and a
 * two-column index on AttachStatus and NEAFacId. The constructor wires these into one table
 * descriptor, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CLAIMATT
    {
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }

        public stHdrOO4Otbl CLAIMATT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMATT_tab;
        }

        public CLAIMATT()
        {
            // NEAFacId and NEANumber use siType 1, with lPrec one below lMaxLen. The five siType 2
            // columns take 8 bytes each and are placed two bytes apart.
            CLAIMATT_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "InstanceId", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "AttachStatus", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "NEAFacId", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 }, new stHdrOO4Ocol() { siColId = 7, szName = "NEANumber", siType = 1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen = 21 } };
            var indexList = new List<stHdrOO4Oindex>();
            // AttachStatus 8 plus 2 and NEAFacId 9 plus 2 give lKeyLen 21.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIMATT", siIdxId = 1, szName = "CLAIMATT_ATTACHSTATUS", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 5, 6 } });
            // Four 8-byte columns, each counted as 10, give 40. The entry sits at list position 1,
            // which matches siPrimaryIdx.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIMATT", siIdxId = 2, szName = "CLAIMATT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 } });
            CLAIMATT_idx = indexList;
            // lRecSize 84 is NEANumber's lEndPos, 82, plus 2. pColumn and pIndex refer to the same
            // lists as the properties, so assigning a new list to a property later would leave
            // this descriptor on the old one.
            CLAIMATT_tab = new stHdrOO4Otbl() { szTableName = "CLAIMATT", siNumCol = 7, lRecSize = 84, lBufSize = 110, pColumn = CLAIMATT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMATT_idx };
        }
    }
}
