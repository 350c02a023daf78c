/*
 * Defines the Oodbii layout of the CRACCESS table: eight 8-byte numeric columns laid out back to
 * back with a two-byte gap, one unique primary index over three of them, and the table header
 * returned by GetTableDefn. The constructor fills the column list, then the index list, then the
 * header that references both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//   This class has been designed to work with Oodbii v1.04.
//   Oodbii does NOT asignee default values.  It REQUIRES data to be initilized.

namespace DbUpgradeUtils.dbCheck712
{
    public class CRACCESS
    {
        /// <summary>
        /// Offsets step by 10 per column (0, 10, 20 … 70), which is 8 bytes of data plus the 2-byte
        /// gap, so UserId, the eighth column, sits at 70..78.
        /// </summary>
        public List<stHdrOO4Ocol> CRACCESS_col { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CRAccess. ** 
        /// </summary>
        public List<stHdrOO4Oindex> CRACCESS_idx { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CRAccess. ** 
        /// </summary>
        public stHdrOO4Otbl CRACCESS_tab { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CRAccess. ** 
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor, or whatever a caller has since assigned
            // to CRACCESS_tab.
            return this.CRACCESS_tab;
        }


        public CRACCESS()
        {

            //                                                                       [edit tag please do not delete]
            CRACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,   szName = "CustRpt",             siType = 2,	lPrec = 10,	lBegPos = 0,	lEndPos = 8,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2,   szName = "SLevel",              siType = 2,	lPrec = 10,	lBegPos = 10,	lEndPos = 18,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3,   szName = "Access",              siType = 2,	lPrec = 5,	lBegPos = 20,	lEndPos = 28,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4,   szName = "DisablePrint",        siType = 2,	lPrec = 5,	lBegPos = 30,	lEndPos = 38,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5,   szName = "DisableExport",       siType = 2,	lPrec = 5,	lBegPos = 40,	lEndPos = 48,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6,   szName = "IsDefault",           siType = 2,	lPrec = 5,	lBegPos = 50,	lEndPos = 58,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7,   szName = "DisableAttach",       siType = 2,	lPrec = 5,	lBegPos = 60,	lEndPos = 68,	lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8,   szName = "UserId",              siType = 2,	lPrec = 10,	lBegPos = 70,	lEndPos = 78,	lMaxLen = 8 }
            };

            // The key joins columns that are not adjacent: siColIdxId { 1,2,8 } names CustRpt,
            // SLevel and UserId by siColId. lKeyLen is 3 × (8 + 2) = 30.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="CRACCESS", siIdxId=1, szName="CRACCESS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=30,
                    siColIdxId= new short[] { 1,2,8 } }

            };

            CRACCESS_idx = tblIdx;


            // lRecSize 80 is UserId's lEndPos 78 plus 2, and siNumCol 8 and siNumIdx 1 repeat the
            // list counts above.
            CRACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRACCESS_idx
            };
        }
    }


}
