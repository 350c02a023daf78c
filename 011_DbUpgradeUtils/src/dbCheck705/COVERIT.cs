/*
 * Builds, entirely in the constructor, an in-memory description of the COVERIT table. It has three
 * parts: a list of 34 column records, a list of two index records and a table header. Each column
 * record gives an id, name, type code, precision and byte span within a record, and each index
 * record names its key columns by id. The header carries the counts and the record and buffer
 * sizes, and refers to both lists. Every value is a literal; nothing is read or checked. The
 * header shares the same list objects exposed by the column and index properties, and GetTableDefn
 * hands it out.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// One instance holds one self-contained definition, and separate instances build separate
    /// lists, so a change made through one object does not reach another. The class does no
    /// validation, so counts such as siNumCol and siNumIdx stay correct only while the lists are
    /// left as the constructor filled them.
    /// </summary>
    public class COVERIT
    {
        /// <summary>
        /// Column records in siColId order, 1 to 34, so a column's position in the list is its
        /// siColId minus one. The setter is public, but assigning a new list here does not change
        /// COVERIT_tab.pColumn, which keeps referring to the list built in the constructor.
        /// </summary>
        public List<stHdrOO4Ocol> COVERIT_col {get;set;}
        /// <summary>
        /// Index records in siIdxId order. The header's siPrimaryIdx counts positions in this list
        /// from zero, so reordering entries or inserting one before COVERIT_PRIMARY without
        /// updating siPrimaryIdx would make it point at a different index. Replacing the list
        /// through the setter leaves COVERIT_tab.pIndex on the old one.
        /// </summary>
        public List<stHdrOO4Oindex> COVERIT_idx {get; set;}
        /// <summary>
        /// Header whose pColumn and pIndex are the two lists above, assigned by reference. Adding
        /// or removing entries in those lists is therefore seen through this object, while its
        /// literal siNumCol of 34 and siNumIdx of 2 stay as they are.
        /// </summary>
        public stHdrOO4Otbl COVERIT_tab {get;set;}

        /// <summary>
        /// Gives callers the table header through a method rather than the property. It returns
        /// whatever COVERIT_tab holds at the time of the call, so if the property was reassigned,
        /// even to null, that value comes back instead of the constructor's definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is rebuilt on each call; repeated calls on one instance read the same
            // property, and the lists it refers to are the ones filled in the constructor.
            return COVERIT_tab;
        }

        /// <summary>
        /// Builds the columns first, the indexes second and the header last, because the header's
        /// initializer reads this.COVERIT_col and this.COVERIT_idx; built earlier, it would store
        /// null references. In each index, siFldsInKey equals the length of siColIdxId, whose
        /// entries are siColId values. lKeyLen matches the key columns' lPrec added up:
        /// COVERIT_COVERAGEITEM keys Coverage and Item, 10 + 10 = 20, and COVERIT_PRIMARY keys
        /// CoverIt (column 11), giving 10. Only the second index is flagged primary and unique,
        /// which is why siPrimaryIdx is 1.
        /// </summary>
        public COVERIT()
        {
        	//Set Columns Data
            this.COVERIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                { 
                    // Columns are packed with a two-byte gap: each lEndPos equals lBegPos plus
                    // lMaxLen, and the next column starts at that lEndPos plus 2. Coverage spans 0
                    // to 8, Item starts at 10, Description starts at 20 and runs 31 bytes to 51,
                    // and Category starts at 53. Every type 2 column here takes 8 bytes whatever
                    // its lPrec (10, 5 or 0), while type 96 columns take lPrec plus 1 (30 gives
                    // 31, 6 gives 7, 7 gives 8). The last column ends at 360, and lRecSize 362 is
                    // that end plus the same gap, so changing any width shifts every later
                    // position and lRecSize.
                    siColId = 1, 
                    szName = "Coverage", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 2, 
                    szName = "Item", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 3, 
                    szName = "Description", 
                    siType = 96, 
                    lPrec = 30, 
                    lBegPos = 20, 
                    lEndPos = 51, 
                    lMaxLen = 31 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 4, 
                    szName = "Category", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 53, 
                    lEndPos = 60, 
                    lMaxLen = 7 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 5, 
                    szName = "FromProcedure", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 62, 
                    lEndPos = 70, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 6, 
                    szName = "ToProcedure", 
                    siType = 96, 
                    lPrec = 7, 
                    lBegPos = 72, 
                    lEndPos = 80, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 7, 
                    szName = "Percent", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 82, 
                    lEndPos = 90, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 8, 
                    szName = "Frequency", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 92, 
                    lEndPos = 100, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 9, 
                    szName = "FrequencyFlag", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 102, 
                    lEndPos = 110, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 10, 
                    szName = "Times", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 112, 
                    lEndPos = 120, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 11, 
                    szName = "CoverIt", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 122, 
                    lEndPos = 130, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 12, 
                    szName = "HasCatLimit", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 132, 
                    lEndPos = 140, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 13, 
                    szName = "CatLimit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 142, 
                    lEndPos = 150, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 14, 
                    szName = "CatPeriod", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 152, 
                    lEndPos = 160, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 15, 
                    szName = "CatFrequency", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 162, 
                    lEndPos = 170, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 16, 
                    szName = "HasItemLimit", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 172, 
                    lEndPos = 180, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 17, 
                    szName = "ItemLimit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 182, 
                    lEndPos = 190, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 18, 
                    szName = "ItemPeriod", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 192, 
                    lEndPos = 200, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 19, 
                    szName = "ItemFrequency", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 202, 
                    lEndPos = 210, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 20, 
                    szName = "CatDeduct", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 212, 
                    lEndPos = 220, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 21, 
                    szName = "CatAffectFamily", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 222, 
                    lEndPos = 230, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 22, 
                    szName = "HasCategory", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 232, 
                    lEndPos = 240, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 23, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 242, 
                    lEndPos = 250, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 24, 
                    szName = "ItemDeduct", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 252, 
                    lEndPos = 260, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 25, 
                    szName = "ItemAffectFamily", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 262, 
                    lEndPos = 270, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 26, 
                    szName = "ItemPtChg", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 272, 
                    lEndPos = 280, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 27, 
                    szName = "LimitOnPatient", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 282, 
                    lEndPos = 290, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 28, 
                    szName = "AgeRules", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 292, 
                    lEndPos = 300, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 29, 
                    szName = "AgeFrom", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 302, 
                    lEndPos = 310, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 30, 
                    szName = "AgeTo", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 312, 
                    lEndPos = 320, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 31, 
                    szName = "SiteRules", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 322, 
                    lEndPos = 330, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 32, 
                    szName = "CatLimitChildOnly", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 332, 
                    lEndPos = 340, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 33, 
                    szName = "HasCatFamilyLimit", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 342, 
                    lEndPos = 350, 
                    lMaxLen = 8 
                },
                new stHdrOO4Ocol()
                { 
                    siColId = 34, 
                    szName = "CatFamilyLimit", 
                    siType = 2, 
                    lPrec = 0, 
                    lBegPos = 352, 
                    lEndPos = 360, 
                    lMaxLen = 8 
                },
            };

            //Incorporate the indexes
            this.COVERIT_idx = new List<stHdrOO4Oindex>();
			//index 1
			this.COVERIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVERIT",
                siIdxId = 1,
                szName = @"COVERIT_COVERAGEITEM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1,2 }
            });
			//index 2
			this.COVERIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"COVERIT",
                siIdxId = 2,
                szName = @"COVERIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 11 }
            });
			
            //Create the table structure
            this.COVERIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERIT",
                siNumCol = 34,
                lRecSize = 362,
                lBufSize = 546,
                pColumn = this.COVERIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.COVERIT_idx
            };
        }
    }
}
