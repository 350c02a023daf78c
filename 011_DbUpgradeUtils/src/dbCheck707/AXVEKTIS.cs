/*
 * Describes the AXVEKTIS table as literal data. The constructor fills an eleven-entry column list
 * and a one-entry primary index list, then wraps both in a table descriptor that GetTableDefn
 * hands back. No value is computed, so offsets, key lengths and counts must be kept in step by
 * hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class AXVEKTIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> AXVEKTIS_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> AXVEKTIS_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl AXVEKTIS_tab { get; set; }
        /// <summary>
        /// Returns whatever AXVEKTIS_tab currently holds. The public setter lets a caller replace
        /// what the constructor stored.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return AXVEKTIS_tab;
        }

        public AXVEKTIS()
        {
            // Each lBegPos is the previous lEndPos plus 2, and each lEndPos is lBegPos plus
            // lMaxLen. So InfoSystemVer runs from 50 to 61, and ServiceCode starts at 63.
            AXVEKTIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="MessageFormat",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="MessageFormatVer",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="MessageFormatSubVer",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=5,szName="InfoSystemId",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=6,szName="InfoSystemVer",siType=1,lPrec=10,lBegPos=50,lEndPos=61,lMaxLen=11}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=7,szName="ServiceCode",siType=2,lPrec=10,lBegPos=63,lEndPos=71,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=8,szName="PaymentSendTo",siType=2,lPrec=5,lBegPos=73,lEndPos=81,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=9,szName="VATId",siType=1,lPrec=14,lBegPos=83,lEndPos=98,lMaxLen=15}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=10,szName="CurrencyCode",siType=1,lPrec=5,lBegPos=100,lEndPos=106,lMaxLen=6}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=11,szName="AutoUpdateBank",siType=2,lPrec=5,lBegPos=108,lEndPos=116,lMaxLen=8}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> _Temp_Index = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is Id's lMaxLen 8 plus 2. siColIdxId lists siColId values, so {1} is Id.
            _Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="AXVEKTIS",siIdxId=1,szName="AXVEKTIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}});
;
            AXVEKTIS_idx = _Temp_Index;
            
            // Built last because pColumn and pIndex take the list objects made above. lRecSize 118
            // is the last lEndPos 116 plus 2, and siNumCol 11 matches the column count.
            AXVEKTIS_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="AXVEKTIS",siNumCol=11,lRecSize=118,lBufSize=162,pColumn=AXVEKTIS_col,siNumIdx=1,siPrimaryIdx=0,pIndex=AXVEKTIS_idx}
;
        }

    }
}
