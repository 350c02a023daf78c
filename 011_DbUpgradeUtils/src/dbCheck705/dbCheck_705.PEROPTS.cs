/*
 * Describes the expected PEROPTS table layout as literal metadata. The constructor fills a column
 * list, then an index list that refers to columns by siColId, then a header that points to both
 * lists and carries counts and sizes. GetTableDefn hands out that header; nothing is read from a
 * database here.
 */
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
#region Table: PEROPTS

    public class PEROPTS
    {
        /// > column collection, defines database columns
        public List<stHdrOO4Ocol> PEROPTS_col { get; set; }

        /// > Index collection. defines database indexes/keys
        public List<stHdrOO4Oindex> PEROPTS_idx { get; set; }

        /// > collection of table header, including table info, columns, keys for a given table
        public stHdrOO4Otbl PEROPTS_tab { get; set; }

        /// > Return the table header and definition to perform integrity checks.  This is to be called somewhere else in the flow.
        public stHdrOO4Otbl GetTableDefn() 
        {
            // Returns the header built by the constructor, so callers get whatever PEROPTS_tab
            // holds at call time.
            return PEROPTS_tab;
        }

        /// > Constructor: to instantiate each table collection by building the columns, indexes, and/or keys.  This information will be returned as a stHdrOO4Otbl. 
        public PEROPTS()
        {
            #region create PEROPTS column collection 

            // Each column starts two bytes past the previous lEndPos; for example, ProdType ends
            // at 12, so Provider begins at 14. siType 2 columns keep lMaxLen 8 whatever their
            // lPrec, while siType 96 columns use lPrec plus one (Provider: 10 + 1 = 11).
            PEROPTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerOpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 }, 
                new stHdrOO4Ocol { siColId = 4, szName = "ShowGraphics", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 5, szName = "ShowBorders", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 6, szName = "CalculateScores", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 9, szName = "RequireExam", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 10, szName = "ApprovalMethod", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 11, szName = "CalculateAttach", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 12, szName = "NewExamCopy", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8 }, 
            };

            #endregion

            #region create PEROPTS index collection

            // siColIdxId holds siColId values, not list positions. lKeyLen is the key columns'
            // lMaxLen plus two each: the provider key is (2 + 2) + (11 + 2) = 17, and the primary
            // key is 8 + 2 = 10.
            PEROPTS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PEROPTS", siIdxId = 1, szName = "PEROPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
                new stHdrOO4Oindex { szTableName = "PEROPTS", siIdxId = 2, szName = "PEROPTS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] { 2,3 } }, 
             };

            #endregion

            #region Create PEROPTS table header

            // siNumCol and siNumIdx match the list counts, 12 and 2. siPrimaryIdx is a zero-based
            // position in PEROPTS_idx, so 0 picks PEROPTS_PRIMARY. lRecSize 117 is the last
            // lEndPos, 115, plus two. pColumn and pIndex share the property lists.
            PEROPTS_tab = new stHdrOO4Otbl { szTableName = "PEROPTS", siNumCol = 12, lRecSize = 117, lBufSize = 170, pColumn = PEROPTS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PEROPTS_idx };

            #endregion
        }
    }
#endregion

}
