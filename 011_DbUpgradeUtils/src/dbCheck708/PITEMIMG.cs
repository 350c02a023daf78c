/*
 * Lays out the PITEMIMG table as literal data: 4 columns, 2 indexes and a header referencing both,
 * which GetTableDefn returns. As in the other table classes, the lists must be assigned before the
 * header is built, because the header reads them.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PITEMIMG
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PITEMIMG_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built by the constructor.
            return PITEMIMG_tab;
        }

        public PITEMIMG()
        {

            // IMAGE, the only type 113 column, reserves lMaxLen 484 with lPrec 1 and spans 10 to
            // 494. The next column starts at 496, and FileExt (type 1) gets lMaxLen 33 from lPrec
            // 32.
            PITEMIMG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 1,
            szName = "PItemImg",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 2,
            szName = "IMAGE",
            siType = 113,
            lPrec = 1,
            lBegPos = 10,
            lEndPos = 494,
            lMaxLen = 484
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 3,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 496,
            lEndPos = 504,
            lMaxLen = 8
        }, new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() 
                {
            siColId = 4,
            szName = "FileExt",
            siType = 1,
            lPrec = 32,
            lBegPos = 506,
            lEndPos = 539,
            lMaxLen = 33
        }
    ,
            };

            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PITEMIMG_indx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();

            // Primary and first in the list, which matches siPrimaryIdx 0. PItemImg alone gives 8
            // + 2 = 10.
            PITEMIMG_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEMIMG",
            siIdxId = 1,
            szName = "PITEMIMG_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[]{1}
            } );
// This entry has siUnique set but no key columns, so siFldsInKey and lKeyLen are both 0 and
// siColIdxId is empty. It still counts toward siNumIdx 2.
PITEMIMG_indx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() 
            {
            szTableName = "PITEMIMG",
            siIdxId = 2,
            szName = "SYS_IL0000035107C00002$$",
            siPrimary = 0,
            siUnique = 1,
            siFldsInKey = 0,
            lKeyLen = 0,
            siColIdxId = new short[]{}
            } );

            PITEMIMG_idx = PITEMIMG_indx;
            
            // lRecSize 541 is FileExt's lEndPos 539 plus 2.
            PITEMIMG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){
                szTableName = "PITEMIMG",
                siNumCol = 4,
                lRecSize = 541,
                lBufSize = 550,
                pColumn = PITEMIMG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMIMG_idx
            };


        }
    }
   
}
