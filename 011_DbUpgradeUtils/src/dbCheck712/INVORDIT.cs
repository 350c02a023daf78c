/*
 * Describes the INVORDIT table layout as data. The constructor fills a column list and an index
 * list, then builds a table record that points at both, and GetTableDefn returns that record.
 * Every size, offset and count is a literal, so nothing is checked against a database here. A
 * two-position gap separates each column's lEndPos from the next column's lBegPos, so each later
 * offset depends on all the lMaxLen values before it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Timers;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class INVORDIT
    {
        /// <summary>
        /// Index entries refer to columns by siColId, which runs from 1 to 18, not by their
        /// position in this list.
        /// </summary>
        public List<stHdrOO4Ocol> INVORDIT_col { get; set; }
        public List<stHdrOO4Oindex> INVORDIT_idx { get; set; }
        public stHdrOO4Otbl INVORDIT_tab { get; set; }
        /// <summary>
        /// Returns the record the constructor built, or whatever was assigned to INVORDIT_tab
        /// afterwards, since that property has a public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVORDIT_tab;

        }
        //Columns
        public INVORDIT()
        {
            // The Comment column is 4001 wide (lPrec 4000 plus one), which pushes Status and every
            // later column past position 4000. Changing its width means shifting all the offsets
            // after it.
            INVORDIT_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="InvOrdIt", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 2, szName="InvOrder", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 3, szName="Item", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 4, szName="Product", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 5, szName="Quantity", siType= 2, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 6, szName="Unit", siType= 1, lPrec= 10, lBegPos= 50, lEndPos= 61, lMaxLen= 11}
                ,new stHdrOO4Ocol {siColId= 7, szName="CostPerUnit", siType= 2, lPrec= 0, lBegPos= 63, lEndPos= 71, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 8, szName="NeedBy", siType= 12, lPrec= 1, lBegPos= 73, lEndPos= 81, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 9, szName="Comment", siType= 1, lPrec= 4000, lBegPos= 83, lEndPos= 4084, lMaxLen= 4001}
                ,new stHdrOO4Ocol {siColId= 10, szName="Status", siType= 2, lPrec= 5, lBegPos= 4086, lEndPos= 4094, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 11, szName="PickList", siType= 2, lPrec= 10, lBegPos= 4096, lEndPos= 4104, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 12, szName="PickUser", siType= 2, lPrec= 10, lBegPos= 4106, lEndPos= 4114, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 13, szName="PickDate", siType= 12, lPrec= 1, lBegPos= 4116, lEndPos= 4124, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 14, szName="QtyFilled", siType= 2, lPrec= 5, lBegPos= 4126, lEndPos= 4134, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 15, szName="WasBackOrdered", siType= 2, lPrec= 5, lBegPos= 4136, lEndPos= 4144, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 16, szName="Stocked", siType= 2, lPrec= 5, lBegPos= 4146, lEndPos= 4154, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 17, szName="StockedFrom", siType= 2, lPrec= 5, lBegPos= 4156, lEndPos= 4164, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 18, szName="Description", siType= 1, lPrec= 50, lBegPos= 4166, lEndPos= 4217, lMaxLen= 51}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of each key column's lMaxLen plus the two-position gap: InvOrder
            // has lMaxLen 8, which gives 10.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "INVORDIT", siIdxId = 1, szName = "INVORDIT_INVORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    2    } });
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "INVORDIT", siIdxId = 2, szName = "INVORDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    1    } });
            // Two-column key on Status, then PickList: (8 + 2) + (8 + 2) = 20. siFldsInKey has to
            // match the length of siColIdxId.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "INVORDIT", siIdxId = 3, szName = "INVORDIT_STATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2,
                                           lKeyLen = 20, siColIdxId = new Int16[] {    10, 11  } });
            INVORDIT_idx = temp_idx;


            // Built last because it reads INVORDIT_col and INVORDIT_idx, which are null until the
            // lines above assign them. lRecSize 4219 is Description's lEndPos 4217 plus 2.
            // siPrimaryIdx 1 is the zero-based position of INVORDIT_PRIMARY in the list, not its
            // siIdxId of 2.
            INVORDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "INVORDIT",
                siNumCol = 18,
                lRecSize = 4219,
                lBufSize = 4306,
                pColumn = INVORDIT_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex= INVORDIT_idx
            };
        }


    }
}
