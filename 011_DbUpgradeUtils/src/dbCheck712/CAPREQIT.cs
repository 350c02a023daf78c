/*
 * Holds the layout of a table named CAPREQIT as literal data: six column entries, three index
 * entries and a table header built in the constructor, which GetTableDefn returns. The indexes
 * cover the first column as the unique primary key, column 2 alone, and columns 3 and 4 together.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAPREQIT
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CAPREQIT_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CAPREQIT_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CAPREQIT_tab { get; set; }

        /// <summary>
        /// Returns the current CAPREQIT_tab. A caller that has used the public setter gets its own
        /// header, not the constructor's.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQIT_tab;
        }

        public CAPREQIT()
        {
            // Every column is siType 2 at eight bytes and sits ten bytes after the one before:
            // column n begins at 10 × (n − 1), so UpdateAudit, the sixth, runs from 50 to 58.
            CAPREQIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CApReqIt", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "CApReq", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType =  2, lPrec =  5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Id", siType =  2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Status", siType =  2, lPrec =  5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "UpdateAudit", siType =  2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
            };

            // The index entries are in name order, with siIdxId 1 to 3 following it. TYPEID's
            // two-column key is 10 + 10 = 20 bytes, with Type first and then Id.
            CAPREQIT_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // This is a non-unique single-column index on CApReq. lKeyLen 10 is its
                    // lMaxLen of 8 plus the two-byte gap.
                    szTableName = "CAPREQIT", siIdxId = 1, szName = "CAPREQIT_CAPREQ", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)2 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CAPREQIT", siIdxId = 2, szName = "CAPREQIT_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CAPREQIT", siIdxId = 3, szName = "CAPREQIT_TYPEID", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 2, lKeyLen = 20, siColIdxId = new[] { (short)3, (short)4 }
                },
            };

            // siPrimaryIdx 1 is the zero-based place of CAPREQIT_PRIMARY, and lRecSize 60 is the
            // last lEndPos, 58, plus two. siNumCol 6 and siNumIdx 3 repeat the list counts.
            CAPREQIT_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CAPREQIT", siNumCol = 6, lRecSize = 60, lBufSize = 90, pColumn = CAPREQIT_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = CAPREQIT_idx };
        }
    }
}
