/*
 * Builds an in-memory description of the PTOBJ table's layout: seven column descriptors, three
 * index descriptors and one table descriptor that points at both lists. The constructor fills in
 * everything, so GetTableDefn returns complete data as soon as an instance exists. Column offsets,
 * key lengths and the record size are literal values that depend on one another, so they have to
 * be kept consistent by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTOBJ
    {
        /// <summary>
        /// The order of this list matches siColId 1 to 7, and the index entries refer to columns by
        /// those numbers.
        /// </summary>
        public List<stHdrOO4Ocol> PTOBJ_col { get; set; }    //metadata
        public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }  //metadata
        public stHdrOO4Otbl PTOBJ_tab { get; set; }          //metadata

        /// <summary>
        /// Returns whatever PTOBJ_tab last held, which is the constructor's descriptor unless a
        /// caller has set the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJ_tab;
        }
        public PTOBJ() {
            // Each lEndPos equals lBegPos + lMaxLen, and the next column starts two bytes later.
            // For example, Description ends at 20 + 4001 = 4021, so Status starts at 4023. Columns
            // of siType 1 and 96 take lPrec + 1 bytes, while siType 2 columns take 8 bytes whether
            // lPrec is 10 or 5.
            PTOBJ_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1,
                        szName = "PtObj",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 2,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 3,
                        szName = "Description",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 20,
                        lEndPos = 4021,
                        lMaxLen = 4001,
                        },
                new stHdrOO4Ocol{ siColId = 4,
                        szName = "Status",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 4023,
                        lEndPos = 4030,
                        lMaxLen = 7,
                        },
                new stHdrOO4Ocol{ siColId = 5,
                        szName = "TxPlan",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4032,
                        lEndPos = 4040,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 6,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4042,
                        lEndPos = 4050,
                        lMaxLen = 8,
                        },
                new stHdrOO4Ocol{ siColId = 7,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 4052,
                        lEndPos = 4060,
                        lMaxLen = 8,
                        },
		    };
            PTOBJ_idx = new List<stHdrOO4Oindex>();

            // lKeyLen is the key column's lMaxLen plus 2: Patient is 8 bytes, which gives 10.
            PTOBJ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOBJ",
                siIdxId = 1,
                szName = "PTOBJ_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // This entry is at list position 1, and siPrimaryIdx = 1 in the table descriptor
            // refers to that position, so reordering these Add calls means changing that value
            // too.
            PTOBJ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOBJ",
                siIdxId = 2,
                szName = "PTOBJ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            PTOBJ_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PTOBJ",
                siIdxId = 3,
                szName = "PTOBJ_TXPLAN",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 5 }
            });

            // pColumn and pIndex receive the list references held at this moment, so assigning a
            // new list to PTOBJ_col or PTOBJ_idx later does not change them. lRecSize is the last
            // lEndPos plus 2 (4060 + 2 = 4062), and siNumCol and siNumIdx repeat the list counts.
            PTOBJ_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOBJ",
                siNumCol = 7,
                lRecSize = 4062,
                lBufSize = 4090,
                pColumn = PTOBJ_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTOBJ_idx
            };
        }
    }
}
