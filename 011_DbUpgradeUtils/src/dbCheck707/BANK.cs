/*
 * Describes the BANK table. The constructor builds eleven column entries, then a one-entry primary
 * index on the Bank column, then a descriptor referencing both lists, which GetTableDefn returns.
 * All numbers are literals, so a column change means editing every later column's positions,
 * lRecSize and siNumCol together.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class BANK
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> BANK_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> BANK_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl BANK_tab { get; set; }
        /// <summary>
        /// Returns the current value of BANK_tab, which the public setter can replace.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return BANK_tab;
        }

        public BANK()
        {
            // Here lMaxLen is lPrec plus 1 for the siType 96 and siType 1 columns, and 8 for the
            // siType 2 ones. Name starts at Bank's lEndPos 7 plus 2, which is 9, and ends at 9 +
            // 31 = 40.
            BANK_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=1,szName="Bank",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=2,szName="Name",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=3,szName="Address1",siType=96,lPrec=30,lBegPos=42,lEndPos=73,lMaxLen=31}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=4,szName="Address2",siType=96,lPrec=30,lBegPos=75,lEndPos=106,lMaxLen=31}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=5,szName="City",siType=96,lPrec=24,lBegPos=108,lEndPos=133,lMaxLen=25}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=6,szName="Province",siType=96,lPrec=6,lBegPos=135,lEndPos=142,lMaxLen=7}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=7,szName="Postal",siType=96,lPrec=15,lBegPos=144,lEndPos=160,lMaxLen=16}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=8,szName="AddressOther",siType=96,lPrec=15,lBegPos=162,lEndPos=178,lMaxLen=16}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=9,szName="Inactive",siType=2,lPrec=5,lBegPos=180,lEndPos=188,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=10,szName="IsEFT",siType=2,lPrec=5,lBegPos=190,lEndPos=198,lMaxLen=8}
				,new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {siColId=11,szName="EFTAccNumber",siType=1,lPrec=21,lBegPos=200,lEndPos=222,lMaxLen=22}
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> _Temp_Index = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Bank's lMaxLen 7 plus 2.
            _Temp_Index.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="BANK",siIdxId=1,szName="BANK_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[] {1}});
;
            BANK_idx = _Temp_Index;
            
            // Comes after both lists because pColumn and pIndex take those list objects. A change
            // made inside BANK_col later is seen through pColumn, but assigning a new list to
            // BANK_col is not. lRecSize 224 is EFTAccNumber's lEndPos 222 plus 2.
            BANK_tab = new  DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="BANK",siNumCol=11,lRecSize=224,lBufSize=250,pColumn=BANK_col,siNumIdx=1,siPrimaryIdx=0,pIndex=BANK_idx}
;
        }

    }
}
