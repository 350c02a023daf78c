/*
 * Records the small PLACECD table as literal data: three type 96 columns, one primary index and a
 * header referencing both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PLACECD
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PLACECD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PLACECD_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built by the constructor.
            return PLACECD_tab;
        }

        public PLACECD()
        {

            PLACECD_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            // Each column's lMaxLen is lPrec + 1, and the next column starts two bytes after
            // lEndPos. So Code spans 0 to 7, Service 9 to 16, and ServicePlace (lPrec 2) 18 to 21.
            siColId = 1,
            szName = "Code",
            siType = 96,
            lPrec = 6,
            lBegPos = 0,
            lEndPos = 7,
            lMaxLen = 7
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 2,
            szName = "Service",
            siType = 96,
            lPrec = 6,
            lBegPos = 9,
            lEndPos = 16,
            lMaxLen = 7
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 3,
            szName = "ServicePlace",
            siType = 96,
            lPrec = 2,
            lBegPos = 18,
            lEndPos = 21,
            lMaxLen = 3
        }
    ,
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PLACECD_indx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // Keys Code and Service, each with lMaxLen 7, so lKeyLen is 9 + 9 = 18. ServicePlace
            // is not part of the key.
            PLACECD_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PLACECD",
            siIdxId = 1,
            szName = "PLACECD_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 18,
            siColIdxId = new short[]{1,2}
            } );

            PLACECD_idx = PLACECD_indx;
            
            // lRecSize 23 is ServicePlace's lEndPos 21 plus 2. The single index sits at list
            // position 0, hence siPrimaryIdx 0.
            PLACECD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){
                szTableName = "PLACECD",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 30,
                pColumn = PLACECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACECD_idx
            };


        }
    }
   
}
