/*
 * Builds, in its constructor, an in-memory description of the COVITHIS table: a list of 35 column
 * entries, a list of 3 index entries and one table entry that points at both lists. Callers
 * construct the class and read the result through GetTableDefn or the three public properties. The
 * numbers in the three parts must agree with each other. A change to one column's width therefore
 * moves every later column's offsets, the record size and any key length that includes that
 * column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class COVITHIS
    {
        public List<stHdrOO4Ocol> COVITHIS_col { get; set; }
        public List<stHdrOO4Oindex> COVITHIS_idx { get; set; }
        public stHdrOO4Otbl COVITHIS_tab { get; set; }

        /// <summary>
        /// Returns the table entry built by the constructor. Its pColumn and pIndex hold the same
        /// List objects as COVITHIS_col and COVITHIS_idx, so changes to the list contents show
        /// through both. Assigning a new list to either property afterwards leaves the table entry
        /// pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVITHIS_tab;
        }

        public COVITHIS()
        {

            // Columns are laid out one after another with a two-position gap between them: each
            // lBegPos is the previous lEndPos plus 2, and lMaxLen equals lEndPos minus lBegPos.
            // For example, Description runs from 30 to 61, which gives lMaxLen 31, and Category
            // then starts at 61 + 2 = 63. The type 96 columns have an lMaxLen one more than their
            // lPrec (30 gives 31). Every type 2 column takes 8, whether its lPrec is 10, 5 or 0.
            COVITHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CovItHis", siType = 2, lPrec = (uint)10, lBegPos = (uint)0, lEndPos = (uint)8, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 2, szName = "Coverage", siType = 2, lPrec = (uint)10, lBegPos = (uint)10, lEndPos = (uint)18, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 3, szName = "Item", siType = 2, lPrec = (uint)10, lBegPos = (uint)20, lEndPos = (uint)28, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 96, lPrec = (uint)30, lBegPos = (uint)30, lEndPos = (uint)61, lMaxLen = (uint)31 }, 
new stHdrOO4Ocol {siColId = 5, szName = "Category", siType = 96, lPrec = (uint)6, lBegPos = (uint)63, lEndPos = (uint)70, lMaxLen = (uint)7 }, 
new stHdrOO4Ocol {siColId = 6, szName = "FromProcedure", siType = 96, lPrec = (uint)7, lBegPos = (uint)72, lEndPos = (uint)80, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 7, szName = "ToProcedure", siType = 96, lPrec = (uint)7, lBegPos = (uint)82, lEndPos = (uint)90, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 8, szName = "Percent", siType = 2, lPrec = (uint)0, lBegPos = (uint)92, lEndPos = (uint)100, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 9, szName = "Frequency", siType = 2, lPrec = (uint)10, lBegPos = (uint)102, lEndPos = (uint)110, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 10, szName = "FrequencyFlag", siType = 2, lPrec = (uint)5, lBegPos = (uint)112, lEndPos = (uint)120, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 11, szName = "Times", siType = 2, lPrec = (uint)10, lBegPos = (uint)122, lEndPos = (uint)130, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 12, szName = "CoverIt", siType = 2, lPrec = (uint)10, lBegPos = (uint)132, lEndPos = (uint)140, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 13, szName = "HasCatLimit", siType = 2, lPrec = (uint)5, lBegPos = (uint)142, lEndPos = (uint)150, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 14, szName = "CatLimit", siType = 2, lPrec = (uint)0, lBegPos = (uint)152, lEndPos = (uint)160, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 15, szName = "CatPeriod", siType = 2, lPrec = (uint)10, lBegPos = (uint)162, lEndPos = (uint)170, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 16, szName = "CatFrequency", siType = 2, lPrec = (uint)5, lBegPos = (uint)172, lEndPos = (uint)180, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 17, szName = "HasItemLimit", siType = 2, lPrec = (uint)5, lBegPos = (uint)182, lEndPos = (uint)190, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 18, szName = "ItemLimit", siType = 2, lPrec = (uint)0, lBegPos = (uint)192, lEndPos = (uint)200, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 19, szName = "ItemPeriod", siType = 2, lPrec = (uint)10, lBegPos = (uint)202, lEndPos = (uint)210, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 20, szName = "ItemFrequency", siType = 2, lPrec = (uint)5, lBegPos = (uint)212, lEndPos = (uint)220, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 21, szName = "CatDeduct", siType = 2, lPrec = (uint)0, lBegPos = (uint)222, lEndPos = (uint)230, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 22, szName = "CatAffectFamily", siType = 2, lPrec = (uint)5, lBegPos = (uint)232, lEndPos = (uint)240, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 23, szName = "HasCategory", siType = 2, lPrec = (uint)5, lBegPos = (uint)242, lEndPos = (uint)250, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 24, szName = "Audit", siType = 2, lPrec = (uint)10, lBegPos = (uint)252, lEndPos = (uint)260, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 25, szName = "ItemDeduct", siType = 2, lPrec = (uint)0, lBegPos = (uint)262, lEndPos = (uint)270, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 26, szName = "ItemAffectFamily", siType = 2, lPrec = (uint)5, lBegPos = (uint)272, lEndPos = (uint)280, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 27, szName = "ItemPtChg", siType = 2, lPrec = (uint)0, lBegPos = (uint)282, lEndPos = (uint)290, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 28, szName = "LimitOnPatient", siType = 2, lPrec = (uint)5, lBegPos = (uint)292, lEndPos = (uint)300, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 29, szName = "AgeRules", siType = 2, lPrec = (uint)5, lBegPos = (uint)302, lEndPos = (uint)310, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 30, szName = "AgeFrom", siType = 2, lPrec = (uint)5, lBegPos = (uint)312, lEndPos = (uint)320, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 31, szName = "AgeTo", siType = 2, lPrec = (uint)5, lBegPos = (uint)322, lEndPos = (uint)330, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 32, szName = "SiteRules", siType = 2, lPrec = (uint)5, lBegPos = (uint)332, lEndPos = (uint)340, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 33, szName = "CatLimitChildOnly", siType = 2, lPrec = (uint)5, lBegPos = (uint)342, lEndPos = (uint)350, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 34, szName = "HasCatFamilyLimit", siType = 2, lPrec = (uint)5, lBegPos = (uint)352, lEndPos = (uint)360, lMaxLen = (uint)8 }, 
new stHdrOO4Ocol {siColId = 35, szName = "CatFamilyLimit", siType = 2, lPrec = (uint)0, lBegPos = (uint)362, lEndPos = (uint)370, lMaxLen = (uint)8 }
            };


            // siColIdxId lists siColId values, not list positions, so { 2, 3 } keys on Coverage
            // and Item. lKeyLen is the sum, over the key columns, of each column's lMaxLen plus 2,
            // which is the slot it takes in the record. Coverage and Item give (8 + 2) + (8 + 2) =
            // 20, and CoverIt or CovItHis alone give 10.
            COVITHIS_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "COVITHIS", siIdxId = 1, szName = "COVITHIS_COVERAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = (uint)20, siColIdxId = new short[] { 2, 3}}, 
new stHdrOO4Oindex{szTableName = "COVITHIS", siIdxId = 2, szName = "COVITHIS_COVERIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = (uint)10, siColIdxId = new short[] { 12}}, 
new stHdrOO4Oindex{szTableName = "COVITHIS", siIdxId = 3, szName = "COVITHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = (uint)10, siColIdxId = new short[] { 1}}
            };


            // siNumCol and siNumIdx repeat the list counts (35 and 3) and must be updated along
            // with the lists. lRecSize is the last column's lEndPos plus the same 2-position gap:
            // 370 + 2 = 372. siPrimaryIdx is 2, the zero-based position of COVITHIS_PRIMARY in
            // COVITHIS_idx, not its siIdxId of 3, so reordering the index list means changing this
            // value too.
            COVITHIS_tab =  new stHdrOO4Otbl{ 
szTableName = "COVITHIS", 
siNumCol = 35, 
lRecSize = (uint)372, 
lBufSize = (uint)562, 
pColumn = COVITHIS_col, 
siNumIdx = 3, 
siPrimaryIdx = 2, 
pIndex = COVITHIS_idx
};

        }
    }
}
