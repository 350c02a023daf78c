/*
 * Describes the three-column INFOPACC table, its one primary index over the first two columns, and
 * the table descriptor that GetTableDefn returns; all values are literals.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
 {
  public class INFOPACC
  {
    /// <summary>
    /// ColumnInformation for INFOPACC
    /// </summary>
    public List<stHdrOO4Ocol> INFOPACC_col {get; set; }

    /// <summary>
    /// IndexInformation for INFOPACC
    /// </summary>
    public List<stHdrOO4Oindex> INFOPACC_idx {get; set; }

    /// <summary>
    /// TableDefinition for INFOPACC
    /// </summary>
    public stHdrOO4Otbl INFOPACC_tab {get; set; }

    /// <summary>
    /// Returns the populated structure
    /// </summary>
    /// <returns>Populated definition</returns>
    public stHdrOO4Otbl GetTableDefn()
    {
      // Returns INFOPACC_tab as last set, either by the constructor or through the public setter.
      return INFOPACC_tab;
    }

    public INFOPACC()
    {
        INFOPACC_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
        siColId= 1,
        szName= "InfoProc",
        siType= 2,
        lPrec= 10L,
        lBegPos= 0L,
        lEndPos= 8L,
        lMaxLen= 8L
            }, 
            
            new stHdrOO4Ocol {
        siColId= 2,
        szName= "SLevel",
        siType= 2,
        lPrec= 10L,
        lBegPos= 10L,
        lEndPos= 18L,
        lMaxLen= 8L
            }, 
            
            new stHdrOO4Ocol {
        siColId= 3,
        szName= "Access",
        siType= 2,
        lPrec= 5L,
        lBegPos= 20L,
        lEndPos= 28L,
        lMaxLen= 8L
            }
        };
        var
        indexes = new List<stHdrOO4Oindex>();
        // indexList is a second name for the same List object as indexes. The Add through
        // indexList is therefore what fills the list later stored in INFOPACC_idx.
        List
        <stHdrOO4Oindex> indexList = indexes;
        var
        primaryIndex = new stHdrOO4Oindex();
        primaryIndex.szTableName="INFOPACC";
        primaryIndex.siIdxId=
        1;
        primaryIndex.szName="INFOPACC_PRIMARY";
        primaryIndex.siPrimary=(short)
        1;
        primaryIndex.siUnique=(short)
        1;
        primaryIndex.siFldsInKey=(short)
        2;
        primaryIndex.lKeyLen=
        20L;
        // The key uses siColId 1 and 2, InfoProc and SLevel, which matches siFldsInKey 2.
        primaryIndex.siColIdxId=new
        short[]{(short)
        1,(short)
        2};
        indexList.Add(
        primaryIndex);INFOPACC_idx
        = indexes;

        // lRecSize 30 is the Access column's lEndPos 28 plus 2, and siPrimaryIdx 0 points at the
        // only index in pIndex.
        INFOPACC_tab = new stHdrOO4Otbl {
            szTableName= "INFOPACC",
            siNumCol= 3,
            lRecSize= 30L,
            lBufSize= 42L,
            pColumn= INFOPACC_col,
            siNumIdx= 1,
            siPrimaryIdx= 0,
            pIndex= INFOPACC_idx
        };
        
        
    }
  }
}
