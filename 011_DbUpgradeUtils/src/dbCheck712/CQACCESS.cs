using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//   This class has been designed to work with Oodbii v1.04.
//   Oodbii does NOT asignee default values.  It REQUIRES data to be initilized.

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of CQACCESS, which grants a custom query's access per SLevel and UserId.
    /// </summary>
    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CqAccess. ** 
        /// </summary>
        public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CqAccess. ** 
        /// </summary>
        public stHdrOO4Otbl CQACCESS_tab { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CqAccess. ** 
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CQACCESS_tab;
        }


        /// <summary>
        /// Access has precision 5 but still takes 8 bytes, the same as the precision-10 columns.
        /// Column width does not depend on lPrec for type 2.
        /// </summary>
        public CQACCESS()
        {

            //                                                                       [edit tag please do not delete]
            CQACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,   szName = "CustQry",             siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2,   szName = "SLevel",              siType = 2,	lPrec = 10,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3,   szName = "UserId",              siType = 2,	lPrec = 10,	lBegPos = 20,	lEndPos = 28,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4,   szName = "Access",              siType = 2,	lPrec = 5,	lBegPos = 30,	lEndPos = 38,	lMaxLen = 8 }
            };

            // The primary key covers the first three columns, so one row exists per CustQry,
            // SLevel and UserId. The key length is 3 times 10, which is 30.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="CQACCESS", siIdxId=1, szName="CQACCESS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=30,
                    siColIdxId= new short[] { 1,2,3 } }

            };

            CQACCESS_idx = tblIdx;


            // lRecSize 40 is Access's lEndPos, 38, plus 2. siPrimaryIdx 0 is the position of
            // CQACCESS_PRIMARY in the list.
            CQACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CQACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQACCESS_idx
            };
        }
    }


}
