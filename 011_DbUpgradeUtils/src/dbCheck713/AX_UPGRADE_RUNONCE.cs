/*
 * Builds a fixed, in-code description of the AX_UPGRADE_RUNONCE table with one column and no
 * index. The constructor fills the column list and then the table header that points at it, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class AX_UPGRADE_RUNONCE
    {
        public List<stHdrOO4Ocol> AX_UPGRADE_RUNONCE_col { get; set; }
        public List<stHdrOO4Oindex> AX_UPGRADE_RUNONCE_idx { get; set; }

        public stHdrOO4Otbl AX_UPGRADE_RUNONCE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_UPGRADE_RUNONCE_tab;
        }

        public AX_UPGRADE_RUNONCE()
        {
            AX_UPGRADE_RUNONCE_col = new List<stHdrOO4Ocol>
            {

               
                new stHdrOO4Ocol(){  siColId = 1, szName = "ScriptId", siType =  2, lPrec =        5, lBegPos =          0, lEndPos =          8, lMaxLen =        8 } ,
             

            };

            // lRecSize 10 is ScriptId's lEndPos 8 plus 2. No index list is built, so
            // AX_UPGRADE_RUNONCE_idx stays null, as pIndex does.
            AX_UPGRADE_RUNONCE_tab = new stHdrOO4Otbl()
            {
                szTableName = "AX_UPGRADE_RUNONCE",
                siNumCol = 1,
                lRecSize = 10,
                lBufSize = 10,
                pColumn = AX_UPGRADE_RUNONCE_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            } ;
        }
    }
}
