/*
 * Defines the PTPRBH table layout entirely from literals. The constructor builds 16 column
 * descriptors and 2 index descriptors, then wraps both lists in one table descriptor, which
 * GetTableDefn returns. Because every offset is hard-coded, widening one column means shifting the
 * positions of every later column and raising lRecSize to match.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPRBH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPRBH_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> PTPRBH_idx
        {
            get;
            set;
        }

        /// <summary>
        /// This property is assigned last in the constructor and holds the same list objects as
        /// PTPRBH_col and PTPRBH_idx. Replacing either list later through its setter leaves this
        /// descriptor pointing at the old list.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTPRBH_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBH_tab;
        }

        public PTPRBH()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen is lEndPos
            // minus lBegPos. For example, Description spans 40 to 91, giving 51, which is its
            // lPrec of 50 plus one. Every siType 1 and 96 row here follows that rule, while siType
            // 2 and 12 rows take 8.
            PTPRBH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
            new dbCheckShared.stHdrOO4Ocol() {siColId= 1, szName= "PtPrbH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 2, szName= "PtPrb", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 3, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 4, szName= "Problem", siType= 96, lPrec= 7, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 5, szName= "Description", siType= 1, lPrec= 50, lBegPos= 40, lEndPos= 91, lMaxLen= 51},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 6, szName= "ShortDesc", siType= 1, lPrec= 20, lBegPos= 93, lEndPos= 114, lMaxLen= 21},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 7, szName= "Site", siType= 96, lPrec= 3, lBegPos= 116, lEndPos= 120, lMaxLen= 4},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 8, szName= "Surface", siType= 96, lPrec= 6, lBegPos= 122, lEndPos= 129, lMaxLen= 7},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 9, szName= "Note", siType= 1, lPrec= 4000, lBegPos= 131, lEndPos= 4132, lMaxLen= 4001},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 10, szName= "Status", siType= 96, lPrec= 6, lBegPos= 4134, lEndPos= 4141, lMaxLen= 7},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 11, szName= "AreaFound", siType= 2, lPrec= 5, lBegPos= 4143, lEndPos= 4151, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 12, szName= "AppUser", siType= 2, lPrec= 10, lBegPos= 4153, lEndPos= 4161, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 13, szName= "AppDateTime", siType= 12, lPrec= 1, lBegPos= 4163, lEndPos= 4171, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 14, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 4173, lEndPos= 4181, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 15, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 4183, lEndPos= 4191, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 16, szName= "Date", siType= 12, lPrec= 1, lBegPos= 4193, lEndPos= 4201, lMaxLen= 8},

            };

            // Index columns are named by siColId, so {2,} is PtPrb. siFldsInKey matches the length
            // of that array.
            PTPRBH_idx = new List<dbCheckShared.stHdrOO4Oindex> ()
        {
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPRBH", siIdxId= 1, szName= "PTPRBH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1,},},
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPRBH", siIdxId= 2, szName= "PTPRBH_PTPRB", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{2,},},
        };
            // lRecSize is the last lEndPos plus two (4201 + 2 = 4203). siPrimaryIdx 0 is the
            // zero-based list position of PTPRBH_PRIMARY, not its siIdxId of 1. The lists must
            // already exist here, or pColumn and pIndex would be null.
            this.PTPRBH_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTPRBH", siNumCol = 16, lRecSize = 4203, lBufSize = 4266, pColumn = this.PTPRBH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PTPRBH_idx };
        }
    }
}
