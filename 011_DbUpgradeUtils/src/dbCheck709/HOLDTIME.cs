/*
 * Describes the six-column HOLDTIME table and its unique primary index. The constructor builds the
 * column list, then the index list, then a header referencing both, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// HOLDTIME Definitions
    /// </summary>
    public class HOLDTIME
    {
      
        public List<stHdrOO4Ocol> HOLDTIME_col { get; set; }
        public List<stHdrOO4Oindex> HOLDTIME_idx { get; set; }
        public stHdrOO4Otbl HOLDTIME_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return this.HOLDTIME_tab;
        }


        /// <summary>
        /// Each column ends at lBegPos + lMaxLen, and the next starts two bytes later. Description
        /// and DisplayDesc (siType 1, lPrec 30) take 31 bytes each. lRecSize 106 is the last
        /// lEndPos 104 plus 2.
        /// </summary>
        public HOLDTIME()
        {

       
            // *****  COLUMNS *****

            this.HOLDTIME_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="HoldTime",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                new stHdrOO4Ocol {siColId=3,szName="DisplayDesc",siType=1,lPrec=30,lBegPos=43,lEndPos=74,lMaxLen=31},
                new stHdrOO4Ocol {siColId=4,szName="Color",siType=2,lPrec=10,lBegPos=76,lEndPos=84,lMaxLen=8},
                new stHdrOO4Ocol {siColId=5,szName="ReleaseDays",siType=2,lPrec=5,lBegPos=86,lEndPos=94,lMaxLen=8},
                new stHdrOO4Ocol {siColId=6,szName="ReleaseTime",siType=2,lPrec=10,lBegPos=96,lEndPos=104,lMaxLen=8}
            };

            // *****  INDICES *****


            this.HOLDTIME_idx = new List<stHdrOO4Oindex>();
            // The primary, unique key is on siColId 1, HoldTime, so two rows may not share a
            // HoldTime value. lKeyLen is 10 for this one field. The index is the first list entry,
            // matching siPrimaryIdx 0.
            this.HOLDTIME_idx.Add( new stHdrOO4Oindex() { szTableName = "HOLDTIME",siIdxId = 1,szName = "HOLDTIME_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{  1} } );

            // ***** TABLE DEFN *****

            this.HOLDTIME_tab = new stHdrOO4Otbl()
            {
                szTableName = "HOLDTIME",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = this.HOLDTIME_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.HOLDTIME_idx
            };
        }
    }
}
