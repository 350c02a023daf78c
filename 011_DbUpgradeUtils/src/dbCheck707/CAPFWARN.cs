/*
 * Holds the layout of table CAPFWARN. It has nine column descriptors, three index descriptors and
 * a table descriptor built from both lists, which GetTableDefn returns. Only the second index is
 * primary and unique, so the table's siPrimaryIdx points at list position 1.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;

namespace DbUpgradeUtils.dbCheck707
{
    public class CAPFWARN
    {
        public List<stHdrOO4Ocol> CAPFWARN_col { get; set; }
        public List<stHdrOO4Oindex> CAPFWARN_idx { get; set; }
        public stHdrOO4Otbl CAPFWARN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }

        public CAPFWARN()
        {
            // The columns take 10-byte slots, except WarnMessage. It has siType 1 and lPrec 255,
            // so its lMaxLen is 256 and its slot runs from 60 to 318. CreateAudit therefore starts
            // at 318, and the last column, State, ends at 336, giving lRecSize 338.
            CAPFWARN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "CApFWarn", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "CApReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "WarnId", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "WarnMessage", siType = 1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 318, lEndPos = 326, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "State", siType = 2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // A non-unique lookup on CApReq, siColId 2, with lKeyLen 10 for its single 10-byte
            // slot.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName = "CAPFWARN", siIdxId = 1, szName = "CAPFWARN_CAPREQ",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[1] { 2 }
            });
            // The primary key on CApFWarn, siColId 1. As the second entry its zero-based position
            // is 1, which is the value used for siPrimaryIdx.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName = "CAPFWARN", siIdxId = 2, szName = "CAPFWARN_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            });
            // A three-part non-unique key over Type, Id and Treatment (siColId 3, 4 and 5). Their
            // slots of 10 bytes each add up to lKeyLen 30. siFldsInKey 3 matches the array length.
            idxList.Add(new stHdrOO4Oindex()
            {
                szTableName = "CAPFWARN", siIdxId = 3, szName = "CAPFWARN_TYPEID",
                siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
                siColIdxId = new short[3] { 3, 4, 5 }
            });
            CAPFWARN_idx = idxList;

            // siNumIdx 3 matches the three entries added above. pColumn and pIndex are read from
            // the properties here, which is why both lists are assigned first.
            CAPFWARN_tab = new stHdrOO4Otbl()
            {
                szTableName = "CAPFWARN", siNumCol = 9, lRecSize = 338, lBufSize = 378, pColumn = CAPFWARN_col,
                siNumIdx = 3, siPrimaryIdx = 1, pIndex = CAPFWARN_idx
            };
        }
    }
}
