using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//   This class has been designed to work with Oodbii v1.04.
//   Oodbii does NOT asignee default values.  It REQUIRES data to be initilized.

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Expected layout of CQMDATAELEMENT. Its text columns are type 1 and take lPrec plus 1 bytes,
    /// so UID at precision 100 has an lMaxLen of 101.
    /// </summary>
    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CQMDataElement. ** 
        /// </summary>
        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CQMDataElement. ** 
        /// </summary>
        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CQMDataElement. ** 
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CQMDATAELEMENT_tab;
        }


        /// <summary>
        /// UIDDescription runs from 116 to 4117, about 4 KB, which makes this the widest record
        /// among these tables.
        /// </summary>
        public CQMDATAELEMENT()
        {

            //                                                                       [edit tag please do not delete]
            CQMDATAELEMENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,   szName = "CQMId",               siType = 1,	lPrec = 10,	lBegPos = 0,	lEndPos = 11,	lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 2,   szName = "UID",                 siType = 1,	lPrec = 100,lBegPos = 13,	lEndPos = 114,	lMaxLen = 101 },
                new stHdrOO4Ocol() { siColId = 3,   szName = "UIDDescription",      siType = 1,	lPrec = 4000,lBegPos = 116,	lEndPos = 4117,	lMaxLen = 4001 }
            };

            // The key is not flagged primary or unique, even though its name ends in _PK.
            // siPrimaryIdx 0 still points at it. The key length 116 is 11 for CQMId plus 101 for
            // UID, plus 4.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="CQMDATAELEMENT", siIdxId=1, szName="CQMDATAELEMENT_PK", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=116,
                    siColIdxId= new short[] { 1,2 } }

            };

            CQMDATAELEMENT_idx = tblIdx;


            // lRecSize 4119 is UIDDescription's lEndPos, 4117, plus 2.
            CQMDATAELEMENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119,
                lBufSize = 4122,
                pColumn = CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMDATAELEMENT_idx
            };
        }
    }


}
