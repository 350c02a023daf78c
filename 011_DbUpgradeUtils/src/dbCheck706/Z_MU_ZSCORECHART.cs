/*
 * Holds the layout of a two-column table whose primary key is ZScore alone. The constructor builds
 * the columns, then the index, then the table descriptor that points at both, and GetTableDefn
 * returns that descriptor.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class Z_MU_ZSCORECHART
{

public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }
public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return this.Z_MU_ZSCORECHART_tab;
}

public  Z_MU_ZSCORECHART()
{
//Start of Table

this.Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol>
    {
    new stHdrOO4Ocol() {
         siColId = 1
        ,szName = "ZScore"
        ,siType = 2
        ,lPrec = 3
        ,lBegPos = 0
        ,lEndPos = 8
        ,lMaxLen = 8
    }
    ,new stHdrOO4Ocol() {
         siColId = 2
        ,szName = "Percentile"
        ,siType = 2
        ,lPrec = 5
        ,lBegPos = 10
        ,lEndPos = 18
        ,lMaxLen = 8
    }
    };
// lKeyLen 10 is ZScore's lMaxLen 8 plus the 2-position gap, and siColIdxId {1} refers to ZScore by
// its siColId.
this.Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>();
    this.Z_MU_ZSCORECHART_idx.Add(new stHdrOO4Oindex() {
         szTableName = "Z_MU_ZSCORECHART"
        ,siIdxId = 1
        ,szName = "Z_MU_ZSCORECHART_PK"
        ,siPrimary = 1
        ,siUnique = 1
        ,siFldsInKey = 1
        ,lKeyLen = 10
        ,siColIdxId = new short[] { 1 }
    });
    // siNumCol 2 must match the column list, and lRecSize 20 is Percentile's lEndPos 18 plus 2;
    // siPrimaryIdx 0 is the key's position in Z_MU_ZSCORECHART_idx.
    this.Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl
    {
         szTableName = "Z_MU_ZSCORECHART"
        ,siNumCol = 2
        ,lRecSize = 20
        ,lBufSize = 26
        ,pColumn = this.Z_MU_ZSCORECHART_col
        ,siNumIdx = 1
        ,siPrimaryIdx = 0
        ,pIndex = this.Z_MU_ZSCORECHART_idx
    };
}
}
}
