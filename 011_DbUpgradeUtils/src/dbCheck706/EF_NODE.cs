/*
 * Holds the layout of the EF_NODE table: six columns, an audit key and a primary key, all set once
 * in the constructor and gathered into one header object. The header is built last because it
 * refers to the column and index lists created before it, and GetTableDefn gives every caller that
 * same header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_NODE
    {
        public List<stHdrOO4Ocol> EF_NODE_col { get; set; }
        public List<stHdrOO4Oindex> EF_NODE_idx { get; set; }

        public stHdrOO4Otbl EF_NODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_NODE_tab;
        }

        public EF_NODE()
        {
            // Each lBegPos is the previous lEndPos plus two: Name starts at 33 + 2 = 35,
            // Description at 1036 + 2 = 1038, and Repeated at 2039 + 2 = 2041.
            EF_NODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The Id slot is 33 bytes for an lPrec of 32. The text columns below keep the
                    // same one-byte margin, with lPrec 1000 and lMaxLen 1001.
                    siColId = 1,
                    szName = "Id",
                    siType = 96,
                    lPrec = 32,
                    lBegPos = 0,
                    lEndPos = 33,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Name",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 35,
                    lEndPos = 1036,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1038,
                    lEndPos = 2039,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Repeated",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2041,
                    lEndPos = 2049,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 2051,
                    lEndPos = 2059,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 2061,
                    lEndPos = 2069,
                    lMaxLen = 8
                }
            };
            var idxList = new List<stHdrOO4Oindex>();
            // siColIdxId 6 selects Audit by its siColId. The 8-byte slot gives lKeyLen 10.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_NODE",
                siIdxId = 1,
                szName = "EF_NODE_AUDITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            // Primary key on Id alone, with lKeyLen 33 + 2 = 35. siPrimary and siUnique are both
            // set.
            idxList.Add(new stHdrOO4Oindex
            {
                szTableName = "EF_NODE",
                siIdxId = 2,
                szName = "EF_NODE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 35,
                siColIdxId = new short[] { 1 }
            });
            EF_NODE_idx = idxList;
            // lRecSize 2071 is Audit's lEndPos 2069 plus two, and lBufSize is 19 more. pColumn and
            // pIndex hold the same list objects as EF_NODE_col and EF_NODE_idx, so adding to a
            // list shows through the header, but assigning a new list to a property afterwards
            // does not.
            EF_NODE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_NODE",
                siNumCol = 6,
                lRecSize = 2071,
                lBufSize = 2090,
                pColumn = EF_NODE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_NODE_idx
            };
        }
    }
}
