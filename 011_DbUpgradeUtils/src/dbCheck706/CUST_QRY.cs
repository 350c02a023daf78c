/*
 * Builds the CUST_QRY table layout: seven columns, including one of type 113 and one of type 12,
 * three index entries, and a header that holds both lists with counts and sizes. The lists are
 * built first so the header can refer to them, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CUST_QRY
    {
        public List<stHdrOO4Ocol> CUST_QRY_col { get; set; }
        public List<stHdrOO4Oindex> CUST_QRY_idx { get; set; }
        public stHdrOO4Otbl CUST_QRY_tab { get; set; }
        /// <summary>
        /// Returns the header, whose pIndex is the same list object as CUST_QRY_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUST_QRY_tab;
        }
        public CUST_QRY()
        {
            // Column names carry a CUST_QRY_ prefix except CreateUser and CreateDate. Offsets step
            // by lMaxLen plus 2: CUST_QRY_DATA spans 73–557 (484 bytes), so CUST_QRY_Comment
            // starts at 559.
            CUST_QRY_col = new List<stHdrOO4Ocol>() {
    new stHdrOO4Ocol
    {
        siColId = 1,
        szName = "CUST_QRY_AutoDec",
        siType = 2,
        lPrec = 10,
        lBegPos = 0,
        lEndPos = 8,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 2,
        szName = "CUST_QRY_Type",
        siType = 2,
        lPrec = 10,
        lBegPos = 10,
        lEndPos = 18,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 3,
        szName = "CUST_QRY_Description",
        siType = 96,
        lPrec = 50,
        lBegPos = 20,
        lEndPos = 71,
        lMaxLen = 51
    },
    new stHdrOO4Ocol
    {
        siColId = 4,
        szName = "CUST_QRY_DATA",
        siType = 113,
        lPrec = 1,
        lBegPos = 73,
        lEndPos = 557,
        lMaxLen = 484
    },
    new stHdrOO4Ocol
    {
        siColId = 5,
        szName = "CUST_QRY_Comment",
        siType = 1,
        lPrec = 200,
        lBegPos = 559,
        lEndPos = 760,
        lMaxLen = 201
    },
    new stHdrOO4Ocol
    {
        siColId = 6,
        szName = "CreateUser",
        siType = 2,
        lPrec = 10,
        lBegPos = 762,
        lEndPos = 770,
        lMaxLen = 8
    },
    new stHdrOO4Ocol
    {
        siColId = 7,
        szName = "CreateDate",
        siType = 12,
        lPrec = 1,
        lBegPos = 772,
        lEndPos = 780,
        lMaxLen = 8
    }
};
            CUST_QRY_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {
        // Entry order sets each index's list position. The primary index comes first, at position
        // 0. CUST_QRY_Type follows as a non-unique index on siColId 2, so repeated types are
        // allowed. Last is a keyless entry with siFldsInKey 0 and an empty siColIdxId.
        szTableName = "CUST_QRY",
        siIdxId = 1,
        szName = "CUST_QRY_PrimaryIndex",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
            1
        }
    },
    new stHdrOO4Oindex
    {
        szTableName = "CUST_QRY",
        siIdxId = 2,
        szName = "CUST_QRY_Type",
        siPrimary = 0,
        siUnique = 0,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] {
            2
        }
    },
    new stHdrOO4Oindex
    {
        szTableName = "CUST_QRY",
        siIdxId = 3,
        szName = "SYS_IL0000035234C00004$$",
        siPrimary = 0,
        siUnique = 1,
        siFldsInKey = 0,
        lKeyLen = 0,
        siColIdxId = new short[] {
        }
    }
};
            // lRecSize 782 is CreateDate's lEndPos, 780, plus 2. siNumIdx 3 counts the keyless
            // entry too, and siPrimaryIdx 0 is the position of CUST_QRY_PrimaryIndex.
            CUST_QRY_tab = new stHdrOO4Otbl
            {
                szTableName = "CUST_QRY",
                siNumCol = 7,
                lRecSize = 782,
                lBufSize = 810,
                pColumn = CUST_QRY_col,
                siNumIdx = 3,
                pIndex = CUST_QRY_idx,
                siPrimaryIdx = 0
            };
        }
    }
}
