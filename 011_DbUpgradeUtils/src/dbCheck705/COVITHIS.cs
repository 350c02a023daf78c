/*
 * Builds the literal definition of the COVITHIS table in the same shape as COVERIT: 35 column
 * records, three index records, and a table header that refers to both lists. Columns 2 to 35 are
 * COVERIT's 34 columns with the same names, types, precisions and widths, each moved 10 bytes
 * later behind a new first column, CovItHis. The constructor fills the columns, then the indexes,
 * then the header, and GetTableDefn returns that header, which shares the property lists by
 * reference.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Holds one table definition per instance, separate from COVERIT even though most columns
    /// repeat. The two classes share no lists, so a change to one definition has to be made by hand
    /// in the other. There is no validation: the header's counts of 35 columns and 3 indexes, and
    /// its record and buffer sizes, are literals that are not recomputed when the lists change.
    /// </summary>
    public class COVITHIS
    {
        /// <summary>
        /// Column records ordered by siColId from 1 to 35. CovItHis is column 1 and CoverIt is
        /// column 12, one higher than in COVERIT, so a key written with COVERIT's numbering would
        /// pick the wrong column here. Reassigning this property does not redirect
        /// COVITHIS_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> COVITHIS_col {get;set;}
        /// <summary>
        /// Three index records, of which only the third, COVITHIS_PRIMARY, is flagged primary and
        /// unique. The header's siPrimaryIdx of 2 is that record's zero-based position in this
        /// list, so moving it or inserting an index before it means changing siPrimaryIdx too.
        /// Reassigning the list leaves COVITHIS_tab.pIndex on the old one.
        /// </summary>
        public List<stHdrOO4Oindex> COVITHIS_idx {get; set;}
        /// <summary>
        /// Header built last in the constructor from the two lists above. It holds them by
        /// reference, so edits to their contents show through it, while siNumCol 35, siNumIdx 3 and
        /// lRecSize 372 stay fixed.
        /// </summary>
        public stHdrOO4Otbl COVITHIS_tab {get;set;}

        /// <summary>
        /// Returns the current value of COVITHIS_tab, including any later reassignment through the
        /// public setter, rather than a freshly built definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // A null stored in the property would be returned as null; callers get no fallback to
            // the constructor's header.
            return COVITHIS_tab;
        }

        /// <summary>
        /// Fills the columns, then the indexes, then the header, which reads both finished lists.
        /// The keys use this table's numbering. COVITHIS_COVERAGEKEY covers columns 2 and 3,
        /// Coverage and Item, at lPrec 10 each, giving lKeyLen 20. COVITHIS_COVERIT covers column
        /// 12, CoverIt, giving 10, and COVITHIS_PRIMARY covers column 1, CovItHis, also 10. COVERIT
        /// makes CoverIt its primary, unique key; here CoverIt's index is flagged neither primary
        /// nor unique, and the primary, unique key sits on the new CovItHis column.
        /// </summary>
        public COVITHIS()
        {
        	//Set Columns Data
            this.COVITHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                { 
                    // Same packing as COVERIT: lEndPos is lBegPos plus lMaxLen, and the next
                    // column starts 2 bytes later. CovItHis takes 0 to 8, which pushes Coverage to
                    // 10, Description to 30 through 61 and the last column, CatFamilyLimit, to 362
                    // through 370. lRecSize 372 is that end plus 2, exactly 10 more than COVERIT's
                    // 362. Type 2 columns are 8 bytes and type 96 columns are lPrec plus 1, so
                    // widening a text column shifts every later position and lRecSize.
                    siColId = 1, 
                    szName = "CovItHis", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 2, 
                    szName = "Coverage", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 3, 
                    szName = "Item", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 4, 
                    szName = "Description", 
                    siType = 96, 
                    lPrec = 30, 
                    lBegPos = 30, 
                    lEndPos = 61, 
                    lMaxLen = 31 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 5, 
                    szName = "Category", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 63, 
                    lEndPos = 70, 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 6, 
                    szName = "FromProcedure", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 72, 
                    lEndPos = 80, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 7, 
                    szName = "ToProcedure", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 82, 
                    lEndPos = 90, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 8, 
                    szName = "Percent", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 92, 
                    lEndPos = 100, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 9, 
                    szName = "Frequency", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 102, 
                    lEndPos = 110, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 10, 
                    szName = "FrequencyFlag", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 112, 
                    lEndPos = 120, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 11, 
                    szName = "Times", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 122, 
                    lEndPos = 130, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 12, 
                    szName = "CoverIt", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 132, 
                    lEndPos = 140, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 13, 
                    szName = "HasCatLimit", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 142, 
                    lEndPos = 150, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 14, 
                    szName = "CatLimit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 152, 
                    lEndPos = 160, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 15, 
                    szName = "CatPeriod", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 162, 
                    lEndPos = 170, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 16, 
                    szName = "CatFrequency", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 172, 
                    lEndPos = 180, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 17, 
                    szName = "HasItemLimit", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 182, 
                    lEndPos = 190, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 18, 
                    szName = "ItemLimit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 192, 
                    lEndPos = 200, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 19, 
                    szName = "ItemPeriod", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 202, 
                    lEndPos = 210, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 20, 
                    szName = "ItemFrequency", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 212, 
                    lEndPos = 220, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 21, 
                    szName = "CatDeduct", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 222, 
                    lEndPos = 230, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 22, 
                    szName = "CatAffectFamily", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 232, 
                    lEndPos = 240, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 23, 
                    szName = "HasCategory", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 242, 
                    lEndPos = 250, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 24, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 252, 
                    lEndPos = 260, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 25, 
                    szName = "ItemDeduct", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 262, 
                    lEndPos = 270, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 26, 
                    szName = "ItemAffectFamily", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 272, 
                    lEndPos = 280, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 27, 
                    szName = "ItemPtChg", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 282, 
                    lEndPos = 290, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 28, 
                    szName = "LimitOnPatient", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 292, 
                    lEndPos = 300, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 29, 
                    szName = "AgeRules", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 302, 
                    lEndPos = 310, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 30, 
                    szName = "AgeFrom", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 312, 
                    lEndPos = 320, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 31, 
                    szName = "AgeTo", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 322, 
                    lEndPos = 330, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 32, 
                    szName = "SiteRules", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 332, 
                    lEndPos = 340, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 33, 
                    szName = "CatLimitChildOnly", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 342, 
                    lEndPos = 350, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 34, 
                    szName = "HasCatFamilyLimit", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 352, 
                    lEndPos = 360, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 35, 
                    szName = "CatFamilyLimit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 362, 
                    lEndPos = 370, 
                    lMaxLen = 8 
                },
            };

            //Incorporate the indexes
            this.COVITHIS_idx = new List<stHdrOO4Oindex>();
			//index 1
			this.COVITHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVITHIS",
                siIdxId = 1,
                szName = @"COVITHIS_COVERAGEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2,3 }
            });
			//index 2
			this.COVITHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVITHIS",
                siIdxId = 2,
                szName = @"COVITHIS_COVERIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 12 }
            });
			//index 3
			this.COVITHIS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVITHIS",
                siIdxId = 3,
                szName = @"COVITHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
			
            //Create the table structure
            this.COVITHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVITHIS",
                siNumCol = 35,
                lRecSize = 372,
                lBufSize = 562,
                pColumn = this.COVITHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.COVITHIS_idx
            };
        }
    }
}
