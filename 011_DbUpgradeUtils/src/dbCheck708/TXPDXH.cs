/*
 * Builds the TXPDXH table layout as constant data in its constructor. The layout has ten
 * fixed-offset columns, a unique primary index on TxPDxH, a non-unique index on TxPDx, and a table
 * descriptor over both lists that GetTableDefn returns. Apart from the leading TxPDxH column, the
 * columns carry the same names, types and lengths as those of TXPDX, each shifted 10 bytes further
 * into the record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Table implementation for TXPDXH
    /// 
    /// Has a diagCode.
    /// </summary>
    public class TXPDXH
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXPDXH_col { get; set; }

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXPDXH_idx { get; set; }

        // Get and Set the table definition 
        public stHdrOO4Otbl TXPDXH_tab { get; set; }

        /// <summary>
        /// Function to get the table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns TXPDXH_tab as it stands; it is not rebuilt from the column or index lists.
            return TXPDXH_tab;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public TXPDXH()
        {

            // Each lEndPos is lBegPos plus lMaxLen, and the next column begins two bytes on.
            // Putting the 8-byte TxPDxH column at offset 0 therefore pushes TxPDx to 10 and every
            // later column 10 bytes past its TXPDX position; for example, Note now runs from 322
            // through 4323.
            TXPDXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siColId values run from 1 to 10 in list order. The index entries below refer
                    // to these ids, so renumbering a column means updating siColIdxId as well.
                    siColId = 1,
                    szName = "TxPDxH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 30,
                    lEndPos = 39,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 41,
                    lEndPos = 297,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 299,
                    lEndPos = 320,
                    lMaxLen = 21
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 322,
                    lEndPos = 4323,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4325,
                    lEndPos = 4333,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4335,
                    lEndPos = 4343,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4345,
                    lEndPos = 4353,
                    lMaxLen = 8
                }
            };

            // Two index entries are added in siIdxId order, matching siNumIdx 2 below.
            List<stHdrOO4Oindex> TXPDXHIdxList = new List<stHdrOO4Oindex>();
            // Unique primary key on siColId 1, TxPDxH, whose 8-byte value plus the two-byte step
            // gives lKeyLen 10.
            TXPDXHIdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXPDXH",
                siIdxId = 1,
                szName = "TXPDXH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });

            // Non-unique index on siColId 2, TxPDx, so several TXPDXH rows can share one TxPDx
            // value; the key length is again 8 + 2 = 10. Unlike the secondary index of TXPDX, this
            // key does not include Order.
            TXPDXHIdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXPDXH",
                siIdxId = 2,
                szName = "TXPDXH_TXPDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 2 }
            });
            // siNumCol 10 and siNumIdx 2 match the lists, and lRecSize 4355 is the last lEndPos of
            // 4353 plus two. lBufSize 4386 is a separate constant. pColumn and pIndex share the
            // same list objects as the properties, so later edits to those lists appear in the
            // descriptor.
            TXPDXH_idx = TXPDXHIdxList;

            // Define Table
            TXPDXH_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXPDXH",
                siNumCol = 10,
                lRecSize = 4355,
                lBufSize = 4386,
                pColumn = TXPDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXH_idx
            };
        }
    }
}
