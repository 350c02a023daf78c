/*
 * Holds the layout of a five-column table keyed on two columns. The constructor fills the column
 * list and the index list first, then builds a table descriptor that references both, which
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class Z_MU_BMIAGE
{

public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }
public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
{
    return this.Z_MU_BMIAGE_tab;
}

public  Z_MU_BMIAGE()
{
//Start of Table

this.Z_MU_BMIAGE_col = new List<stHdrOO4Ocol>
    {
    new stHdrOO4Ocol() {
         // All five columns are siType 2, each 8 long and placed 10 apart, so lRecSize below is
         // the last lEndPos 48 plus 2, giving 50.
         siColId = 1
        ,szName = "Sex"
        ,siType = 2
        ,lPrec = 1
        ,lBegPos = 0
        ,lEndPos = 8
        ,lMaxLen = 8
    }
    ,new stHdrOO4Ocol() {
         siColId = 2
        ,szName = "AgeInMonths"
        ,siType = 2
        ,lPrec = 4
        ,lBegPos = 10
        ,lEndPos = 18
        ,lMaxLen = 8
    }
     ,new stHdrOO4Ocol() {
         siColId = 3
        ,szName = "LValue"
        ,siType = 2
        ,lPrec = 12
        ,lBegPos = 20
        ,lEndPos = 28
        ,lMaxLen = 8
    }
     ,new stHdrOO4Ocol() {
         siColId = 4
        ,szName = "MValue"
        ,siType = 2
        ,lPrec = 12
        ,lBegPos = 30
        ,lEndPos = 38
        ,lMaxLen = 8
    }
     ,new stHdrOO4Ocol() {
         siColId = 5
        ,szName = "SValue"
        ,siType = 2
        ,lPrec = 12
        ,lBegPos = 40
        ,lEndPos = 48
        ,lMaxLen = 8
    }
    };
this.Z_MU_BMIAGE_idx = new List<stHdrOO4Oindex>();
    // The key spans Sex and AgeInMonths (siColId 1 and 2), so siFldsInKey is 2 and lKeyLen 20 is
    // two 8-long columns each plus its 2-position gap. siFldsInKey, siColIdxId and lKeyLen must
    // agree if the key changes.
    this.Z_MU_BMIAGE_idx.Add(new stHdrOO4Oindex() {
         szTableName = "Z_MU_BMIAGE"
        ,siIdxId = 1
        ,szName = "Z_MU_BMIAGE_PK"
        ,siPrimary = 1
        ,siUnique = 1
        ,siFldsInKey = 2
        ,lKeyLen = 20
        ,siColIdxId = new short[] { 1,2 }
    });
    // siNumCol 5 must match the count of entries in Z_MU_BMIAGE_col, and siPrimaryIdx 0 is the
    // key's position in the index list.
    this.Z_MU_BMIAGE_tab = new stHdrOO4Otbl
    {
         szTableName = "Z_MU_BMIAGE"
        ,siNumCol = 5
        ,lRecSize = 50
        ,lBufSize = 74
        ,pColumn = this.Z_MU_BMIAGE_col
        ,siNumIdx = 1
        ,siPrimaryIdx = 0
        ,pIndex = this.Z_MU_BMIAGE_idx
    };
}
}
}
