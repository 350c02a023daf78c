/*
 * Holds the layout of a table named CAPFWARN as literal data: nine column entries, three index
 * entries and a table header built from both lists in the constructor, which GetTableDefn returns.
 * One index is flagged primary and unique. The other two allow duplicates, and one of those spans
 * three columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAPFWARN
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CAPFWARN_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CAPFWARN_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CAPFWARN_tab { get; set; }

        /// <summary>
        /// Returns the current CAPFWARN_tab. The property has a public setter, so a caller can get
        /// a header other than the one the constructor built.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }

        public CAPFWARN()
        {
            // Every siType 2 column takes eight bytes. WarnMessage, the only siType 1 column,
            // takes lPrec + 1 = 256, so it runs from 60 to 316 and pushes CreateAudit out to 318.
            CAPFWARN_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CApFWarn", siType =  2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "CApReq", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType =  2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Id", siType =  2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType =  2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "WarnId", siType =  2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "WarnMessage", siType =  1, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType =  2, lPrec = 10, lBegPos = 318, lEndPos = 326, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "State", siType =  2, lPrec = 5, lBegPos = 328, lEndPos = 336, lMaxLen =  8 },
            };

            CAPFWARN_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // The indexes are listed in name order, with siIdxId following that order, so
                    // the primary one is second. Each single-column key here is 8 + 2 = 10 bytes,
                    // and TYPEID's three columns give 3 × 10 = 30.
                    szTableName = "CAPFWARN", siIdxId = 1, szName = "CAPFWARN_CAPREQ", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)2 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CAPFWARN", siIdxId = 2, szName = "CAPFWARN_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CAPFWARN", siIdxId = 3, szName = "CAPFWARN_TYPEID", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 3, lKeyLen = 30, siColIdxId = new[] { (short)3, (short)4, (short)5 }
                },
            };

            // siPrimaryIdx 1 is the zero-based list position of CAPFWARN_PRIMARY, whose siIdxId is
            // 2. lRecSize 338 is the last lEndPos, 336, plus two.
            CAPFWARN_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CAPFWARN", siNumCol = 9, lRecSize = 338, lBufSize = 378, pColumn = CAPFWARN_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = CAPFWARN_idx };
        }
    }
}
