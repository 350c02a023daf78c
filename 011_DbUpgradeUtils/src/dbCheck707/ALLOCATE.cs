/*
 * Describes the ALLOCATE table in memory. The constructor fills nine column entries and three
 * index entries, then builds a table header whose pColumn and pIndex point at those two lists.
 * GetTableDefn hands back that header, and callers reach the columns and indexes through it.
 */
using System.Web;
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ALLOCATE
    {
        /// <summary>
        /// pColumn is given this list object itself, so later edits to its entries show through the
        /// header, but assigning a new list here after construction leaves pColumn on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> ALLOCATE_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; }
        public stHdrOO4Otbl ALLOCATE_tab { get; set; }

        /// <summary>
        /// Returns the header made in the constructor, or whatever was later assigned through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATE_tab;
        }

        public ALLOCATE()
        {
            // Each 8-byte column sits in a 10-byte slot: lEndPos is lBegPos plus lMaxLen, and the
            // next column starts two bytes later, so PayType spans 0 to 8 and PayId starts at 10.
            ALLOCATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "PayType",siType = 2,lPrec = 5,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2,szName = "PayId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3,szName = "PayTreatment",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4,szName = "TrxType",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5,szName = "TrxId",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6,szName = "TrxTreatment",siType = 2,lPrec = 5,lBegPos = 50,lEndPos = 58,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7,szName = "PolicyId",siType = 2,lPrec = 10,lBegPos = 60,lEndPos = 68,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8,szName = "Amount",siType = 2,lPrec = 0,lBegPos = 70,lEndPos = 78,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9,szName = "User",siType = 2,lPrec = 10,lBegPos = 80,lEndPos = 88,lMaxLen = 8},
            };

            var tmpidx = new List<stHdrOO4Oindex>();

            // Key columns are listed by siColId, and lKeyLen is 10 per key field in every index
            // here, so three fields give 30.
            tmpidx.Add(new stHdrOO4Oindex {szTableName = "ALLOCATE",siIdxId = 1,szName = "ALLOCATE_PAYKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] { 1, 2, 3 }});
            // The unique primary key spans the first seven columns, all but Amount and User, which
            // gives 7 × 10 = 70 bytes; as the second list entry it is the one siPrimaryIdx 1
            // names.
            tmpidx.Add(new stHdrOO4Oindex {szTableName = "ALLOCATE",siIdxId = 2,szName = "ALLOCATE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 7,lKeyLen = 70,siColIdxId = new short[] { 1, 2, 3, 4, 5, 6, 7 }});
            tmpidx.Add(new stHdrOO4Oindex {szTableName = "ALLOCATE",siIdxId = 3,szName = "ALLOCATE_TRXKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] { 4, 5, 6 }});
        ALLOCATE_idx = tmpidx;

            // This is built last because it takes the lists assigned above. siNumCol and siNumIdx
            // repeat the list counts, and lRecSize 90 is the last lEndPos of 88 plus 2, so adding
            // a column means updating these by hand.
            ALLOCATE_tab = new stHdrOO4Otbl
            {
                szTableName = "ALLOCATE",
                siNumCol = 9,
                lRecSize = 90,
                lBufSize = 138,
                pColumn = ALLOCATE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = ALLOCATE_idx
            };
        }
    }
}
