/*
 * Defines the CAPREQIT table layout: six columns, three indexes and the header joining them.
 * Besides the unique primary index on CApReqIt, there is an index on CApReq alone and one on the
 * Type and Id pair, both marked siUnique 0. The constructor builds the columns, then the indexes,
 * then the header that refers to both, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CAPREQIT
    {
        public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }
        public stHdrOO4Otbl CAPREQIT_tab { get; set; }

        /// <summary>
        /// Hands back the header built in the constructor unless the setter has since replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQIT_tab;
        }

        public CAPREQIT()
        {
            // All six columns are siType 2 and 8 bytes long, so each starts ten bytes after the
            // one before: 0, 10, 20 and so on, up to UpdateAudit at 50 to 58.
            CAPREQIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CApReqIt", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 2, szName = "CApReq", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 2, lPrec = 5L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "UpdateAudit", siType = 2, lPrec = 10L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L }
            };


            var temp = new List<stHdrOO4Oindex>();

            temp.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQIT",
                siIdxId = 1,
                szName = "CAPREQIT_CAPREQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 2 }
            });

            temp.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQIT",
                siIdxId = 2,
                szName = "CAPREQIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[] { 1 }
            });

            // This is a two-column key. siColIdxId { 3, 4 } names Type then Id by siColId,
            // siFldsInKey matches that array's length of 2, and lKeyLen 20 is 8 plus 2 for each of
            // the two columns.
            temp.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQIT",
                siIdxId = 3,
                szName = "CAPREQIT_TYPEID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20L,
                siColIdxId = new short[] { 3, 4 }
            });

            CAPREQIT_idx = temp;

            // siNumIdx 3 and siNumCol 6 repeat the list counts and are not derived from them.
            // siPrimaryIdx 1 points at CAPREQIT_PRIMARY, the second Add. lRecSize 60 is the final
            // lEndPos 58 plus 2.
            CAPREQIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPREQIT",
                siNumCol = 6,
                lRecSize = 60L,
                lBufSize = 90L,
                pColumn = CAPREQIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CAPREQIT_idx
            };
        }

    }
}
