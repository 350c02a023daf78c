using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the IDEFFORM table: four columns and one two-column primary key. The upgrade
    /// tool reads legacy records through this layout.
    /// </summary>
    public class IDEFFORM
    {

        public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
        public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
        public stHdrOO4Otbl IDEFFORM_tab { get; set; }

        /// <summary>
        /// Returns the table object built in the constructor. Its pColumn and pIndex point to the
        /// same list objects as the properties. If a property later gets a new list, the returned
        /// table does not see it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEFFORM_tab;
        }

        public IDEFFORM()
        {
            // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column starts two
            // past the previous end. For example, PatType runs 0 to 7 (length 7) and FormCode
            // starts at 9.
            IDEFFORM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "PatType",siType = 96,lPrec = 6, lBegPos = 0,lEndPos = 7, lMaxLen = 7},  // <--- This element is generated for IDEFFORM.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "FormCode",siType = 96,lPrec = 6, lBegPos = 9,lEndPos = 16, lMaxLen = 7},  // <--- This element is generated for IDEFFORM.DBD line 118
                new stHdrOO4Ocol{siColId = 3,szName = "Access",siType = 2,lPrec = 5, lBegPos = 18,lEndPos = 26, lMaxLen = 8},  // <--- This element is generated for IDEFFORM.DBD line 128
                new stHdrOO4Ocol{siColId = 4,szName = "Order",siType = 2,lPrec = 10, lBegPos = 28,lEndPos = 36, lMaxLen = 8},  // <--- This element is generated for IDEFFORM.DBD line 138
            };
            // lKeyLen counts each key column as lMaxLen plus 2. For PatType and FormCode that is
            // (7+2)+(7+2)=18.
            List<stHdrOO4Oindex> IDEFFORM_idx_tmp = new List<stHdrOO4Oindex>();
            {
                IDEFFORM_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "IDEFFORM",
                    siIdxId = 1,  // <-- generated from IDEFFORM.DBD line 38
                    szName = "IDEFFORM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 18,
                    siColIdxId = new short[]{1,2}  // <---  generated from row 34
                });  // <---  generated from row 58
                IDEFFORM_idx = IDEFFORM_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is the last column's lEndPos plus 2 (36+2=38). siNumCol must match the four
            // entries in IDEFFORM_col. siPrimaryIdx 0 is the zero-based position of
            // IDEFFORM_PRIMARY in the index list.
            IDEFFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEFFORM",  // <--- Generated from IDEFFORM.DBD line 15
                siNumCol = 4,  // <--- Generated from IDEFFORM.DBD line 16
                lRecSize = 38,  // <--- Generated from IDEFFORM.DBD line 18
                lBufSize = 50,  // <--- Generated from IDEFFORM.DBD line 17
                pColumn = IDEFFORM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEFFORM_idx,
            };   // <--- Generated from IDEFFORM.DBD line 165
        }  // <--- Generated from Total DB_107 lines to place in IDEFFORM.CPP after line 63

    }
}
