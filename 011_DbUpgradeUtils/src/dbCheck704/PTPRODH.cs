/*
 * Builds the PTPRODH table layout: 17 columns and three indexes, wrapped in the descriptor that
 * GetTableDefn returns. The rows hold the PTPROD producer fields (Patient, Producer, StartDate,
 * EndDate, IsRestricted, IsPrimary, Discipline, CreateDate, User, StationId, Id, Note and
 * Deleted). Alongside these, the rows add PtProdHistory as the primary key plus Date, Action and
 * Time. Offsets, widths and key lengths are all literals that depend on one another.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTPRODH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTPRODH_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> PTPRODH_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl PTPRODH_tab
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTPRODH_tab;
        }

        public PTPRODH()
        {
            // The columns follow the two-byte-gap layout. Inserting PtProdHistory at 0 starts
            // Patient at 10 and Producer at 20. Producer's width stays 11 bytes (20 to 31), so
            // Date begins at 33.
            PTPRODH_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
            new dbCheckShared.stHdrOO4Ocol() {siColId= 1, szName= "PtProdHistory", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 2, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 3, szName= "Producer", siType= 96, lPrec= 10, lBegPos= 20, lEndPos= 31, lMaxLen= 11},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 4, szName= "Date", siType= 12, lPrec= 1, lBegPos= 33, lEndPos= 41, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 5, szName= "Action", siType= 2, lPrec= 5, lBegPos= 43, lEndPos= 51, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 6, szName= "StartDate", siType= 12, lPrec= 1, lBegPos= 53, lEndPos= 61, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 7, szName= "EndDate", siType= 12, lPrec= 1, lBegPos= 63, lEndPos= 71, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 8, szName= "IsRestricted", siType= 2, lPrec= 5, lBegPos= 73, lEndPos= 81, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 9, szName= "IsPrimary", siType= 2, lPrec= 5, lBegPos= 83, lEndPos= 91, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 10, szName= "Discipline", siType= 96, lPrec= 15, lBegPos= 93, lEndPos= 109, lMaxLen= 16},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 11, szName= "Time", siType= 2, lPrec= 10, lBegPos= 111, lEndPos= 119, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 12, szName= "CreateDate", siType= 12, lPrec= 1, lBegPos= 121, lEndPos= 129, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 13, szName= "User", siType= 2, lPrec= 10, lBegPos= 131, lEndPos= 139, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 14, szName= "StationId", siType= 2, lPrec= 10, lBegPos= 141, lEndPos= 149, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 15, szName= "Id", siType= 2, lPrec= 10, lBegPos= 151, lEndPos= 159, lMaxLen= 8},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 16, szName= "Note", siType= 1, lPrec= 4000, lBegPos= 161, lEndPos= 4162, lMaxLen= 4001},
            new dbCheckShared.stHdrOO4Ocol() {siColId= 17, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 4164, lEndPos= 4172, lMaxLen= 8},

            };

            // PTPRODH_ID covers the Id column (siColId 15) and is neither unique nor primary, so
            // several rows may share an Id. PTPRODH_PTPRODKEY keys on Patient and Producer with
            // length 23, which is 10 + 13, the same sum as PTPROD_PATKEY. The primary key is
            // PtProdHistory (siColId 1).
            PTPRODH_idx = new List<dbCheckShared.stHdrOO4Oindex> ()
        {
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPRODH", siIdxId= 1, szName= "PTPRODH_ID", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{15,},},
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPRODH", siIdxId= 2, szName= "PTPRODH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1,},},
        new dbCheckShared.stHdrOO4Oindex {szTableName= "PTPRODH", siIdxId= 3, szName= "PTPRODH_PTPRODKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 23, siColIdxId= new short[]{2,3,},},
        };
            // siPrimaryIdx 1 selects PTPRODH_PRIMARY, the second list entry. lRecSize is 4172 + 2
            // = 4174. pColumn and pIndex share the lists built above, so those lists must exist
            // before this assignment.
            this.PTPRODH_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "PTPRODH", siNumCol = 17, lRecSize = 4174, lBufSize = 4250, pColumn = this.PTPRODH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = this.PTPRODH_idx };
        }
    }
}
