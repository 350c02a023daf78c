/*
 * Holds the layout of a table named CAPREQBI as literal data: eleven column entries, two index
 * entries and a table header, all built in the constructor, with GetTableDefn returning the
 * header. One index is the unique primary key on the first column. The other, on column 2, allows
 * duplicates.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAPREQBI
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CAPREQBI_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CAPREQBI_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CAPREQBI_tab { get; set; }

        /// <summary>
        /// Returns the CAPREQBI_tab property as it stands. The constructor sets it, but the public
        /// setter lets it be replaced.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQBI_tab;
        }

        public CAPREQBI()
        {
            // Column widths follow lMaxLen: 8 for siType 2 and lPrec + 1 for siType 96 (Location
            // 7, BillingId 11, Discipline 16). Each lBegPos is the previous lEndPos plus two, so
            // Discipline ends at 102 + 16 = 118.
            CAPREQBI_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CApReqBi", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "CApReq", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Clinic", siType =  2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Practice", siType =  2, lPrec =  5, lBegPos = 30, lEndPos = 38, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Location", siType = 96, lPrec =  6, lBegPos = 40, lEndPos = 47, lMaxLen =  7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "BillingId", siType = 96, lPrec = 10, lBegPos = 49, lEndPos = 60, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "IsMedical", siType =  2, lPrec =  5, lBegPos = 62, lEndPos = 70, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "PolicyId1", siType =  2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "PolicyId2", siType =  2, lPrec = 10, lBegPos = 82, lEndPos = 90, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PolicyId3", siType =  2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 102, lEndPos = 118, lMaxLen = 16 },
            };

            CAPREQBI_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // siColIdxId names column 2, CApReq, by its siColId, not by list position.
                    // siUnique 0 lets many rows share a value, and the key is 8 + 2 = 10 bytes.
                    szTableName = "CAPREQBI", siIdxId = 1, szName = "CAPREQBI_CAPREQ", siPrimary = 0, siUnique = 0,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)2 }
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CAPREQBI", siIdxId = 2, szName = "CAPREQBI_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 10, siColIdxId = new[] { (short)1 }
                },
            };

            // siPrimaryIdx 1 is the list position of CAPREQBI_PRIMARY, which is the second entry
            // because the indexes sit in name order. lRecSize 120 is 118 plus two, and siNumCol 11
            // and siNumIdx 2 have to track the list lengths.
            CAPREQBI_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CAPREQBI", siNumCol = 11, lRecSize = 120, lBufSize = 166, pColumn = CAPREQBI_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CAPREQBI_idx };
        }
    }
}
