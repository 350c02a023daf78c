/*
 * Builds a fixed definition of a table named TXPDX with nine columns, a unique primary index on
 * TxPDx, a second index on TxPlan and Order, and a header linking them. The constructor fills the
 * columns first, then both indexes, then the header. That order is required because the header
 * reads the two finished properties. GetTableDefn returns that header without rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPDX
    {
        public List<stHdrOO4Ocol> TXPDX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDX_idx { get; set; }
        public stHdrOO4Otbl TXPDX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDX_tab; // pass this value back
        }//end getTableDefn

        public TXPDX() // constructor
        {
            TXPDX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // tag = TxPDx
                {
                    // Type 1 columns take lPrec + 1 bytes: Description 256 (31–287), ShortDesc 21
                    // (289–310) and Note 4001 (312–4313). Type 96 DiagCode takes 9 bytes, and type
                    // 2 columns take 8 bytes each. Each column starts 2 bytes after the previous
                    // one ends, so Order starts at 4313 + 2 = 4315 and ends at 4323.
                    siColId = 1,
                    szName = "TxPDx", 
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3, 
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 20,
                    lEndPos = 29,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 31,
                    lEndPos = 287,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 289,
                    lEndPos = 310,
                    lMaxLen = 20+1,

                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 312,
                    lEndPos = 4313,
                    lMaxLen = 4000+1,

                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4315,
                    lEndPos = 4315+8, // default is 8 so we end at 4323
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4325,
                    lEndPos = 4333,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4335,
                    lEndPos = 4343,
                    lMaxLen = 8,
                },
            };
            var t1 = new List<stHdrOO4Oindex>();
            {
                // The primary index is added first so that siPrimaryIdx 0 in the header points at
                // it. It keys siColId 1 alone with lKeyLen 10.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXPDX",
                    siIdxId = 1,
                    szName = "TXPDX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });
                // Marked neither primary nor unique. siColIdxId uses siColId values 2 and 7, not
                // list positions, since Order sits at position 6. lKeyLen is 20 for the two
                // columns, and siFldsInKey 2 must equal the number of ids.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXPDX",
                    siIdxId = 2,
                    szName = "TXPDX_TXPLAN",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]
                    {
                        2, 7  // TxPlan & Order
                    }

                });
            }
            // Stored before the header is built, because pIndex reads this property.
            TXPDX_idx = t1;
            // siNumCol 9 and siNumIdx 2 match the list counts. lRecSize 4345 is the last lEndPos
            // 4343 plus 2. Lengthening Note by n bytes moves Order, Deleted and Audit on by n and
            // raises lRecSize by n.
            TXPDX_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPDX",
                siNumCol = 9,
                lRecSize = 4345,
                lBufSize = 4370, // includes sub headers
                pColumn = TXPDX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDX_idx,
            };
        } // end public constructor
    } //end class TXPDX

} // end namespace
