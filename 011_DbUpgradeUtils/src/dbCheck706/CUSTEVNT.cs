/*
 * Builds a fixed description of the CUSTEVNT table: seven columns with ids, type codes and byte
 * ranges in a record, two indexes that name their key columns by column id, and a header that
 * holds both lists with counts and sizes. The constructor fills the three properties in order, and
 * GetTableDefn then returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CUSTEVNT
    {
        public List<stHdrOO4Ocol> CUSTEVNT_col { get; set; }
        public List<stHdrOO4Oindex> CUSTEVNT_idx { get; set; }
        public stHdrOO4Otbl CUSTEVNT_tab { get; set; }
        /// <summary>
        /// Returns the current CUSTEVNT_tab. Replacing CUSTEVNT_col or CUSTEVNT_idx later does not
        /// change the pColumn or pIndex that the header already holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTEVNT_tab;
        }
        public CUSTEVNT()
        {
            // Each column runs from lBegPos to lEndPos, a span equal to lMaxLen, and the next
            // column starts two bytes on: EventType is 0–8, Description 10–61.
            CUSTEVNT_col = new List<stHdrOO4Ocol>() {
    new stHdrOO4Ocol
    {
        siColId = 1,
        szName = "EventType",
        siType = 2,
        lPrec = 5,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 2,
        szName = "Description",
        siType = 1,
        lPrec = 50,
        lBegPos = 10,
        lEndPos = 61,
        lMaxLen = 51
    },
    new stHdrOO4Ocol
    {
        siColId = 3,
        szName = "PrimaryTable",
        siType = 1,
        lPrec = 20,
        lBegPos = 63,
        lEndPos = 84,
        lMaxLen = 21
    },
    new stHdrOO4Ocol
    {
        siColId = 4,
        szName = "PrimaryKey",
        siType = 1,
        lPrec = 50,
        lBegPos = 86,
        lEndPos = 137,
        lMaxLen = 51
    },
    new stHdrOO4Ocol
    {
        siColId = 5,
        szName = "Key1",
        siType = 2,
        lPrec = 10,
        lBegPos = 139,
        lEndPos = 147,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 6,
        szName = "Key2",
        siType = 2,
        lPrec = 5,
        lBegPos = 149,
        lEndPos = 157,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 7,
        szName = "CustEvnt",
        siType = 2,
        lPrec = 10,
        lBegPos = 159,
        lEndPos = 167,
        lMaxLen = 8
    }
};
            CUSTEVNT_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {
        // siColIdxId holds siColId values, so keys 1, 5 and 6 are EventType, Key1 and Key2.
        // lKeyLen is 10 per field, so 3 fields give 30.
        szTableName = "CUSTEVNT",
        siIdxId = 1,
        szName = "CUSTEVNT_EVENTKEY",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 3,
        lKeyLen = 30,
        siColIdxId = new short[] {
            1,
            5,
            6
        }
    },
    new stHdrOO4Oindex
    {
        szTableName = "CUSTEVNT",
        siIdxId = 2,
        szName = "CUSTEVNT_PK",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
            7
        }
    }
};
            // Built after both lists because it stores their references. lRecSize 169 is the last
            // lEndPos, 167, plus 2. siPrimaryIdx 1 is CUSTEVNT_PK's zero-based position in the
            // list, not its siIdxId of 2.
            CUSTEVNT_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTEVNT",
                siNumCol = 7,
                lRecSize = 169,
                lBufSize = 194,
                pColumn = CUSTEVNT_col,
                siNumIdx = 2,
                pIndex = CUSTEVNT_idx,
                siPrimaryIdx = 1
            };
        }
    }
}
