/*
 * Gives the Oodbii layout of the CQMVALSET table: six fixed-position columns, one primary index on
 * the CQM column, and a header tying them together. All three are built in the constructor, and
 * the header is returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

//   This class has been designed to work with Oodbii v1.04.
//   Oodbii does NOT asignee default values.  It REQUIRES data to be initilized.

namespace DbUpgradeUtils.dbCheck712
{
    public class CQMVALSET
    {
        /// <summary>
        /// Text columns (siType 96 and 1) are lPrec + 1 bytes wide, e.g. Title 255 + 1 = 256 bytes
        /// at 41..297, while the siType 2 Version column is 8 bytes. Each column begins two bytes
        /// after the previous one ends.
        /// </summary>
        public List<stHdrOO4Ocol> CQMVALSET_col { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CQMValSet. ** 
        /// </summary>
        public List<stHdrOO4Oindex> CQMVALSET_idx { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CQMValSet. ** 
        /// </summary>
        public stHdrOO4Otbl CQMVALSET_tab { get; set; }
        /// <summary>
        /// ** Oodbii Table dbo.CQMValSet. ** 
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CQMVALSET_tab;
        }


        public CQMVALSET()
        {

            //                                                                       [edit tag please do not delete]
            CQMVALSET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1,   szName = "CQM",                 siType = 96,lPrec = 3,	lBegPos = 0,	lEndPos = 4,	lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 2,   szName = "NQF",                 siType = 1,	lPrec = 32,	lBegPos = 6,	lEndPos = 39,	lMaxLen = 33 },
                new stHdrOO4Ocol() { siColId = 3,   szName = "Title",               siType = 1,	lPrec = 255,lBegPos = 41,	lEndPos = 297,	lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 4,   szName = "NeutralId",           siType = 96,lPrec = 36,	lBegPos = 299,	lEndPos = 336,	lMaxLen = 37 },
                new stHdrOO4Ocol() { siColId = 5,   szName = "SpecificId",          siType = 96,lPrec = 36,	lBegPos = 338,	lEndPos = 375,	lMaxLen = 37 },
                new stHdrOO4Ocol() { siColId = 6,   szName = "Version",             siType = 2,	lPrec = 5,	lBegPos = 377,	lEndPos = 385,	lMaxLen = 8 }
            };

            // The key is the CQM column alone; lKeyLen 6 is its 4-byte width plus 2.
            List<stHdrOO4Oindex> tblIdx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="CQMVALSET", siIdxId=1, szName="CQMVALSET_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=6,
                    siColIdxId= new short[] { 1 } }

            };

            CQMVALSET_idx = tblIdx;


            // lRecSize 387 is Version's lEndPos 385 plus 2, and siPrimaryIdx 0 points at the only
            // index. The index list must exist before this header, since pIndex takes the list as
            // it is now.
            CQMVALSET_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQMVALSET",
                siNumCol = 6,
                lRecSize = 387,
                lBufSize = 394,
                pColumn = CQMVALSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMVALSET_idx
            };
        }
    }


}
