/*
 * Builds, in its constructor, a fixed description of the COVITHIS table: 35 column entries, three
 * index entries and a table header that points at both lists. Every value is a literal; nothing is
 * read from a database, so the definition is complete as soon as the object exists. Callers
 * construct the class, then read GetTableDefn or the three properties, which expose the same
 * objects. The column and index lists are filled before the header because the header takes them
 * as pColumn and pIndex when it is built.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Offsets, key lengths and header counts depend on each other. Changing one column means
    /// rechecking every later lBegPos, each index lKeyLen that includes the column, and the
    /// header's siNumCol and lRecSize.
    /// </summary>
    public class COVITHIS
    {
        /// <summary>
        /// Column entries in siColId order, from 1 to 35. Index entries refer to columns by these
        /// siColId values, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> COVITHIS_col { get; set; }

        /// <summary>
        /// The order of these three entries matters because the header's siPrimaryIdx picks one by
        /// its position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> COVITHIS_idx { get; set; }

        /// <summary>
        /// Null until the constructor's last statement runs.
        /// </summary>
        public stHdrOO4Otbl COVITHIS_tab { get; set; }

        /// <summary>
        /// The get tableDef.
        /// </summary>
        /// <returns>
        /// The <see cref="stHdrOO4Otbl"/>.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever COVITHIS_tab currently holds; it is not rebuilt on each call.
            return this.COVITHIS_tab;
        }
        public COVITHIS()
        {
            // Each slot starts two past the previous lEndPos, and lMaxLen equals lEndPos minus
            // lBegPos. For example, Description runs from 30 to 61, giving 31, so Category starts
            // at 63. Entries with siType 2 take 8 bytes whatever their lPrec, while siType 96
            // entries take lPrec plus 1, as Description's 30 becomes 31.
            this.COVITHIS_col =
                new List<dbCheckShared.stHdrOO4Ocol>
                    {
                        new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CovItHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 96, lPrec = 6, lBegPos = 63, lEndPos = 70, lMaxLen = 7 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "FromProcedure", siType = 96, lPrec = 7, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "ToProcedure", siType = 96, lPrec = 7, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Percent", siType = 2, lPrec = 0, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "FrequencyFlag", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Times", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "HasCatLimit", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "CatLimit", siType = 2, lPrec = 0, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "CatPeriod", siType = 2, lPrec = 10, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "CatFrequency", siType = 2, lPrec = 5, lBegPos = 172, lEndPos = 180, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "HasItemLimit", siType = 2, lPrec = 5, lBegPos = 182, lEndPos = 190, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "ItemLimit", siType = 2, lPrec = 0, lBegPos = 192, lEndPos = 200, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "ItemPeriod", siType = 2, lPrec = 10, lBegPos = 202, lEndPos = 210, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "ItemFrequency", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "CatDeduct", siType = 2, lPrec = 0, lBegPos = 222, lEndPos = 230, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "CatAffectFamily", siType = 2, lPrec = 5, lBegPos = 232, lEndPos = 240, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "HasCategory", siType = 2, lPrec = 5, lBegPos = 242, lEndPos = 250, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 252, lEndPos = 260, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "ItemDeduct", siType = 2, lPrec = 0, lBegPos = 262, lEndPos = 270, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "ItemAffectFamily", siType = 2, lPrec = 5, lBegPos = 272, lEndPos = 280, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "ItemPtChg", siType = 2, lPrec = 0, lBegPos = 282, lEndPos = 290, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "LimitOnPatient", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "AgeRules", siType = 2, lPrec = 5, lBegPos = 302, lEndPos = 310, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "AgeFrom", siType = 2, lPrec = 5, lBegPos = 312, lEndPos = 320, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "AgeTo", siType = 2, lPrec = 5, lBegPos = 322, lEndPos = 330, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "SiteRules", siType = 2, lPrec = 5, lBegPos = 332, lEndPos = 340, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "CatLimitChildOnly", siType = 2, lPrec = 5, lBegPos = 342, lEndPos = 350, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "HasCatFamilyLimit", siType = 2, lPrec = 5, lBegPos = 352, lEndPos = 360, lMaxLen = 8 },
                        new dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "CatFamilyLimit", siType = 2, lPrec = 0, lBegPos = 362, lEndPos = 370, lMaxLen = 8 }
                    };

            List<stHdrOO4Oindex> IDX = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen plus 2 over the key columns: Coverage and Item are 8
            // bytes each, so 10 plus 10 gives 20. siColIdxId holds siColId values 2 and 3, and
            // siFldsInKey matches the array's length.
            IDX.Add(
                new stHdrOO4Oindex
                    {
                        szTableName = @"COVITHIS",
                        siIdxId = 1,
                        szName = @"COVITHIS_COVERAGEKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new short[] { 2, 3 }
                    });
            // A one-column key on CoverIt, siColId 12, so lKeyLen is 8 plus 2, that is 10;
            // siPrimary and siUnique are both 0 on this entry.
            IDX.Add(
                new stHdrOO4Oindex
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
            // This primary, unique key on siColId 1 is the third entry, position 2 of the list.
            // That is why the header sets siPrimaryIdx to 2 rather than to this entry's siIdxId of
            // 3.
            IDX.Add(
                new stHdrOO4Oindex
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
            // Assigned before the header is built so that pIndex receives this list rather than
            // null.
            COVITHIS_idx = IDX;

            // lRecSize 372 is the last column's lEndPos of 370 plus 2. siNumCol 35 and siNumIdx 3
            // are typed in by hand, so they only match the lists while all three are edited
            // together.
            COVITHIS_tab = new dbCheckShared.stHdrOO4Otbl
                               {
                                   szTableName = @"COVITHIS",
                                   siNumCol = 35,
                                   lRecSize = 372,
                                   lBufSize = 562,
                                   pColumn = COVITHIS_col,
                                   siNumIdx = 3,
                                   siPrimaryIdx = 2,
                                   pIndex = COVITHIS_idx
                               };
        }
    }
}
