/*
 * Holds the DORBETIX_API_ERR_LOG definition as literals built once in the constructor. The column
 * and index lists are created first and are then referenced by the table descriptor that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Expected layout of DORBETIX_API_ERR_LOG for this schema version: five columns, a primary
    /// index on Id and a second system-named index.
    /// </summary>
    public class DORBETIX_API_ERR_LOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DORBETIX_API_ERR_LOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DORBETIX_API_ERR_LOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DORBETIX_API_ERR_LOG_tab { get; set; }
        /// <summary>
        /// Returns the current value of DORBETIX_API_ERR_LOG_tab, which the public setter can
        /// replace.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DORBETIX_API_ERR_LOG_tab;
        }

        /// <summary>
        /// ERROR has siType 112 with lPrec 1, yet its lMaxLen is 484, spanning 288 to 772. Its
        /// width is not derived from lPrec the way Application's 256 is (lPrec 255 plus 1).
        /// </summary>
        public DORBETIX_API_ERR_LOG()
        {
            // Each column's lBegPos sits two past the previous lEndPos, so Id spans 0-8,
            // DorbetixApiLogId starts at 10, and so on up to ERROR ending at 772.
            DORBETIX_API_ERR_LOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="DorbetixApiLogId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="DateTime",siType=12,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="Application",siType=1,lPrec=255,lBegPos=30,lEndPos=286,lMaxLen=256}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=5,szName="ERROR",siType=112,lPrec=1,lBegPos=288,lEndPos=772,lMaxLen=484}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> _Temp_Index = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is Id's lMaxLen 8 plus 2.
            _Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="DORBETIX_API_ERR_LOG",siIdxId=1,szName="DORBETIX_API_ERR_LOG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}});
			// The second entry is unique but not primary and has no key columns. siFldsInKey and
			// lKeyLen are 0, and siColIdxId is an empty array rather than null.
			_Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="DORBETIX_API_ERR_LOG",siIdxId=2,szName="SYS_IL0000874833C00005$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId= new short[]{ }});
;
            DORBETIX_API_ERR_LOG_idx = _Temp_Index;
            
            // siNumIdx 2 matches both index entries, and siPrimaryIdx 0 is the position of the
            // primary entry in the list. lRecSize 774 is ERROR's lEndPos 772 plus 2.
            DORBETIX_API_ERR_LOG_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="DORBETIX_API_ERR_LOG",siNumCol=5,lRecSize=774,lBufSize=790,pColumn=DORBETIX_API_ERR_LOG_col,siNumIdx=2,siPrimaryIdx=0,pIndex=DORBETIX_API_ERR_LOG_idx}
;
        }

    }
}
