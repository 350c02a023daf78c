/*
 * Describes the CAPREQIT table as six columns, three indexes, and a header, all built once in the
 * constructor. Like CAPREQBI, it carries a CApReq column with a non-unique index on it. It also
 * adds a non-unique two-column index over Type and Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    public class CAPREQIT
    {
        #region CAPREQIT_col
        /// <summary>
        /// The last column, UpdateAudit, ends at 58, and lRecSize is 60, two past it, following the
        /// same 2-byte gap used between columns.
        /// </summary>
        public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }
        public stHdrOO4Otbl CAPREQIT_tab { get; set; }
        /// <summary>
        /// Returns the constructor-built header, which shares its lists with the properties above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQIT_tab;
        }

        public CAPREQIT()
        {
            // init local variable(s)
            CAPREQIT_col = new List<stHdrOO4Ocol>() // list of column definitions
            {
              new stHdrOO4Ocol
                  { siColId = 1, szName = "CApReqIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 2, szName = "CApReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 3, szName= "Type", siType = 2, lPrec = 5, lBegPos =20, lEndPos = 28, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 6, szName = "UpdateAudit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };

            // local variable
            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // Create List of Index defintions
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQIT",
                siIdxId = 1,
                szName = "CAPREQIT_CAPREQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // This index is second in the list, so siPrimaryIdx below is 1, even though its
            // siIdxId is 2.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQIT",
                siIdxId = 2,
                szName = "CAPREQIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Composite key: siColIdxId gives column ids 3 and 4 in key order. lKeyLen 20 is (8 +
            // 2) for Type plus (8 + 2) for Id, the same per-column rule that gives the
            // single-column keys their length of 10.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQIT",
                siIdxId = 3,
                szName = "CAPREQIT_TYPEID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 4 }
            });

            // set local variable
            CAPREQIT_idx = lIdx;


            // build CAPREQIT_tab object
            CAPREQIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPREQIT",
                siNumCol = (short)CAPREQIT_col.Count,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = CAPREQIT_col,
                siNumIdx = (short)CAPREQIT_idx.Count,
                siPrimaryIdx = 1, 
                pIndex = CAPREQIT_idx
            };

        }
        #endregion

    }
}
