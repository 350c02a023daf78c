/*
 * Describes HISTORY_AR_GLOBAL_TEMP4 as a one-column table with no indexes. The constructor fills
 * the column list, then builds a header pointing at it, and GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck712
{
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
public class HISTORY_AR_GLOBAL_TEMP4
{
public List<stHdrOO4Ocol> HISTORY_AR_GLOBAL_TEMP4_col {get; set;}
public List<stHdrOO4Oindex> HISTORY_AR_GLOBAL_TEMP4_idx {get; set;}
public stHdrOO4Otbl HISTORY_AR_GLOBAL_TEMP4_tab {get; set;}
public stHdrOO4Otbl GetTableDefn()
{
return HISTORY_AR_GLOBAL_TEMP4_tab;
}
    public HISTORY_AR_GLOBAL_TEMP4()
    {
        HISTORY_AR_GLOBAL_TEMP4_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol 
            {
                siColId=1,
                szName="History",
                siType=2,
                lPrec=10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8,
            },
        };
        // No index list is ever assigned, so the _idx property stays null and the header has
        // pIndex null with siNumIdx 0. lRecSize 10 is History's lEndPos of 8 plus the two-position
        // gap, and lBufSize equals it.
        HISTORY_AR_GLOBAL_TEMP4_tab = new stHdrOO4Otbl
        {
            szTableName="HISTORY_AR_GLOBAL_TEMP4",
            siNumCol=1,
            lRecSize=10,
            lBufSize=10,
            pColumn = HISTORY_AR_GLOBAL_TEMP4_col,
            siNumIdx=0,
            siPrimaryIdx=0,
            pIndex=null,
            
        };
    }
}
}
