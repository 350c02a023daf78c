using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the IDLSCHH table: seventeen columns, a non-unique index on Id, and a
    /// primary key on IdlSchH.
    /// </summary>
    public class IDLSCHH
    {

        public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }
        public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }
        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        /// <summary>
        /// Returns the table built in the constructor. It shares the column and index list objects
        /// with the properties, so replacing a property does not change it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDLSCHH_tab;
        }

        public IDLSCHH()
        {
            // Numeric columns all take 8 bytes whether lPrec is 5 or 10. The type-96 columns take
            // 7 bytes. Every column begins two bytes after the previous lEndPos, so inserting a
            // column shifts every later lBegPos and lEndPos.
            IDLSCHH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "IdlSchH",siType = 2,lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "Id",siType = 2,lPrec = 10, lBegPos = 10,lEndPos = 18, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 118
                new stHdrOO4Ocol{siColId = 3,szName = "WschitemId",siType = 2,lPrec = 10, lBegPos = 20,lEndPos = 28, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 128
                new stHdrOO4Ocol{siColId = 4,szName = "StartTime",siType = 2,lPrec = 10, lBegPos = 30,lEndPos = 38, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 138
                new stHdrOO4Ocol{siColId = 5,szName = "EndTime",siType = 2,lPrec = 10, lBegPos = 40,lEndPos = 48, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 148
                new stHdrOO4Ocol{siColId = 6,szName = "Preferred",siType = 96,lPrec = 6, lBegPos = 50,lEndPos = 57, lMaxLen = 7},  // <--- This element is generated for IDLSCHH.DBD line 158
                new stHdrOO4Ocol{siColId = 7,szName = "Restricted1",siType = 96,lPrec = 6, lBegPos = 59,lEndPos = 66, lMaxLen = 7},  // <--- This element is generated for IDLSCHH.DBD line 168
                new stHdrOO4Ocol{siColId = 8,szName = "Restricted2",siType = 96,lPrec = 6, lBegPos = 68,lEndPos = 75, lMaxLen = 7},  // <--- This element is generated for IDLSCHH.DBD line 178
                new stHdrOO4Ocol{siColId = 9,szName = "Restricted3",siType = 96,lPrec = 6, lBegPos = 77,lEndPos = 84, lMaxLen = 7},  // <--- This element is generated for IDLSCHH.DBD line 188
                new stHdrOO4Ocol{siColId = 10,szName = "Restricted4",siType = 96,lPrec = 6, lBegPos = 86,lEndPos = 93, lMaxLen = 7},  // <--- This element is generated for IDLSCHH.DBD line 198
                new stHdrOO4Ocol{siColId = 11,szName = "Deleted",siType = 2,lPrec = 5, lBegPos = 95,lEndPos = 103, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 208
                new stHdrOO4Ocol{siColId = 12,szName = "AuditId",siType = 2,lPrec = 10, lBegPos = 105,lEndPos = 113, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 218
                new stHdrOO4Ocol{siColId = 13,szName = "Enforced",siType = 2,lPrec = 5, lBegPos = 115,lEndPos = 123, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 228
                new stHdrOO4Ocol{siColId = 14,szName = "MaxWaitDays",siType = 2,lPrec = 5, lBegPos = 125,lEndPos = 133, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 238
                new stHdrOO4Ocol{siColId = 15,szName = "HoldTime",siType = 2,lPrec = 10, lBegPos = 135,lEndPos = 143, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 248
                new stHdrOO4Ocol{siColId = 16,szName = "ReleaseDays",siType = 2,lPrec = 5, lBegPos = 145,lEndPos = 153, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 258
                new stHdrOO4Ocol{siColId = 17,szName = "ReleaseTime",siType = 2,lPrec = 10, lBegPos = 155,lEndPos = 163, lMaxLen = 8},  // <--- This element is generated for IDLSCHH.DBD line 268
            };
            // Index order matters: siPrimaryIdx below refers to list position, not siIdxId.
            List<stHdrOO4Oindex> IDLSCHH_idx_tmp = new List<stHdrOO4Oindex>();
            {
                // siColIdxId uses the 1-based siColId, so {2} means Id. Its lKeyLen is 8+2=10.
                IDLSCHH_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "IDLSCHH",
                    siIdxId = 1,  // <-- generated from IDLSCHH.DBD line 38
                    szName = "IDLSCHH_IDEALSCH",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{2}  // <---  generated from row 34
                });  // <---  generated from row 58
                // The primary key is the second entry, at list position 1, even though its siIdxId
                // is 2.
                IDLSCHH_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "IDLSCHH",
                    siIdxId = 2,  // <-- generated from IDLSCHH.DBD line 47
                    szName = "IDLSCHH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}  // <---  generated from row 43
                });  // <---  generated from row 58
                IDLSCHH_idx = IDLSCHH_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is 163+2=165, from the last column ReleaseTime. siPrimaryIdx is 1 because
            // IDLSCHH_PRIMARY was added second. If the two Add calls are reordered, this value
            // must change with them.
            IDLSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = "IDLSCHH",  // <--- Generated from IDLSCHH.DBD line 15
                siNumCol = 17,  // <--- Generated from IDLSCHH.DBD line 16
                lRecSize = 165,  // <--- Generated from IDLSCHH.DBD line 18
                lBufSize = 242,  // <--- Generated from IDLSCHH.DBD line 17
                pColumn = IDLSCHH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IDLSCHH_idx,
            };   // <--- Generated from IDLSCHH.DBD line 165
        }  // <--- Generated from Total DB_163 lines to place in IDLSCHH.CPP after line 63

    }
}
