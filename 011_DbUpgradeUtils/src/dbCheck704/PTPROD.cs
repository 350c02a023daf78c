/*
 * Builds the PTPROD table layout from literals: 14 columns and three indexes, combined into the
 * descriptor that GetTableDefn returns. Here the primary index is not first in the index list, so
 * siPrimaryIdx must track its position. Any change to a key column's width also has to be
 * reflected in the key lengths of every index that uses it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPROD
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPROD_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> PTPROD_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl PTPROD_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }

        public PTPROD()
        {
            // Producer and Discipline are siType 96, so they are lPrec plus one bytes wide (11 and
            // 16). Note, of siType 1, takes 4001 bytes and ends the record at 4142.
            PTPROD_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
            new dbCheckShared.stHdrOO4Ocol() {siColId= 1, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 2, szName= "Producer", siType= 96, lPrec= 10, lBegPos= 10, lEndPos= 21, lMaxLen= 11},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 3, szName= "StartDate", siType= 12, lPrec= 1, lBegPos= 23, lEndPos= 31, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 4, szName= "EndDate", siType= 12, lPrec= 1, lBegPos= 33, lEndPos= 41, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 5, szName= "IsRestricted", siType= 2, lPrec= 5, lBegPos= 43, lEndPos= 51, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 6, szName= "IsPrimary", siType= 2, lPrec= 5, lBegPos= 53, lEndPos= 61, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 7, szName= "Discipline", siType= 96, lPrec= 15, lBegPos= 63, lEndPos= 79, lMaxLen= 16},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 8, szName= "NeedReq", siType= 2, lPrec= 10, lBegPos= 81, lEndPos= 89, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 9, szName= "Id", siType= 2, lPrec= 10, lBegPos= 91, lEndPos= 99, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 10, szName= "CreateDate", siType= 12, lPrec= 1, lBegPos= 101, lEndPos= 109, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 11, szName= "User", siType= 2, lPrec= 10, lBegPos= 111, lEndPos= 119, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 12, szName= "StationId", siType= 2, lPrec= 10, lBegPos= 121, lEndPos= 129, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 13, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 131, lEndPos= 139, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 14, szName= "Note", siType= 1, lPrec= 4000, lBegPos= 141, lEndPos= 4142, lMaxLen= 4001},

            };

            // lKeyLen of a two-column key is the sum of its parts. Patient contributes 10 and
            // Producer 13, as shown by the single-column indexes here, giving PTPROD_PATKEY 10 +
            // 13 = 23. The primary key is on Id (siColId 9), not on Patient.
            PTPROD_idx = new List<dbCheckShared.stHdrOO4Oindex> ()
        {
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPROD", siIdxId= 1, szName= "PTPROD_PATKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 23, siColIdxId= new short[]{1,2,},},
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPROD", siIdxId= 2, szName= "PTPROD_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{9,},},
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPROD", siIdxId= 3, szName= "PTPROD_PRODUCER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 13, siColIdxId= new short[]{2,},},
        };
            // siPrimaryIdx 1 is the zero-based position of PTPROD_PRIMARY, whose siIdxId is 2.
            // Reordering the index list requires updating this value. lRecSize is 4142 + 2 = 4144.
            this.PTPROD_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTPROD", siNumCol = 14, lRecSize = 4144, lBufSize = 4206, pColumn = this.PTPROD_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.PTPROD_idx };
        }
    }
}
