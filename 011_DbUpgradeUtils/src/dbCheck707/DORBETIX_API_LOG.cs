/*
 * Defines DORBETIX_API_LOG as literal data in the constructor: columns first, then indexes, then a
 * table descriptor that takes both lists and is handed out by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Expected layout of DORBETIX_API_LOG: seven columns, a primary index on Id and a system-named
    /// index with no key columns.
    /// </summary>
    public class DORBETIX_API_LOG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> DORBETIX_API_LOG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> DORBETIX_API_LOG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl DORBETIX_API_LOG_tab { get; set; }
        /// <summary>
        /// Returns the current value of DORBETIX_API_LOG_tab, which callers may have replaced
        /// through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DORBETIX_API_LOG_tab;
        }

        public DORBETIX_API_LOG()
        {
            // Each column starts two past the previous lEndPos. Url's lPrec 4000 gives lMaxLen
            // 4001, so it runs from 298 to 4299 and BODY starts at 4301. BODY, like ERROR in
            // DORBETIX_API_ERR_LOG, has siType 112 and takes 484 bytes, ending at 4785.
            DORBETIX_API_LOG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="SessionId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="ParentId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="DateTime",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=5,szName="Source",siType=1,lPrec=255,lBegPos=40,lEndPos=296,lMaxLen=256}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=6,szName="Url",siType=1,lPrec=4000,lBegPos=298,lEndPos=4299,lMaxLen=4001}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=7,szName="BODY",siType=112,lPrec=1,lBegPos=4301,lEndPos=4785,lMaxLen=484}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> _Temp_Index = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is Id's lMaxLen 8 plus 2, and siColIdxId {1} refers to siColId 1.
            _Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="DORBETIX_API_LOG",siIdxId=1,szName="DORBETIX_API_LOG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}});
			// This entry is unique, not primary and keyless: siFldsInKey and lKeyLen are 0, and
			// siColIdxId is an empty array, not null.
			_Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="DORBETIX_API_LOG",siIdxId=2,szName="SYS_IL0000874745C00007$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId= new short[]{ }});
;
            DORBETIX_API_LOG_idx = _Temp_Index;
            
            // Built after both lists so that pColumn and pIndex get those list objects. lRecSize
            // 4787 is BODY's lEndPos 4785 plus 2, and siNumCol 7 and siNumIdx 2 match the list
            // lengths.
            DORBETIX_API_LOG_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="DORBETIX_API_LOG",siNumCol=7,lRecSize=4787,lBufSize=4814,pColumn=DORBETIX_API_LOG_col,siNumIdx=2,siPrimaryIdx=0,pIndex=DORBETIX_API_LOG_idx}
;
        }

    }
}
