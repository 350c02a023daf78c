/*
 * Holds the layout of a table named CAPREQ as literal data: the constructor builds ten column
 * entries and one primary, unique index on the first column, then a table header that refers to
 * both lists, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAPREQ
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CAPREQ_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CAPREQ_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CAPREQ_tab { get; set; }

        /// <summary>
        /// Returns whatever CAPREQ_tab holds now, which is the constructor's header unless a caller
        /// has replaced it through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQ_tab;
        }

        public CAPREQ()
        {
            // Producer is the only siType 96 column, so it alone takes lPrec + 1 = 11 bytes, from
            // 30 to 41. Every other column takes 8, and each one begins two bytes after the
            // previous lEndPos.
            CAPREQ_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CApReq", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ReqType", siType =  2, lPrec =  5, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "User", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EntryAudit", siType =  2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Patient", siType =  2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Clinic", siType =  2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Chair", siType =  2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "State", siType =  2, lPrec =  5, lBegPos = 83, lEndPos = 91, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "UpdateAudit", siType =  2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen =  8 },
            };

            CAPREQ_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // The key is column 1, CApReq: its lMaxLen of 8 plus the two-byte gap gives
                    // lKeyLen 10.
                    szTableName = "CAPREQ", siIdxId = 1, szName = "CAPREQ_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 }
                },
            };

            // siNumCol 10 and siNumIdx 1 repeat the list counts, and siPrimaryIdx 0 points at the
            // only index. lRecSize 103 is UpdateAudit's lEndPos, 101, plus two. Resizing a column
            // means shifting every later lBegPos and lEndPos and updating lRecSize as well.
            CAPREQ_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CAPREQ", siNumCol = 10, lRecSize = 103, lBufSize = 154, pColumn = CAPREQ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAPREQ_idx };
        }
    }
}
