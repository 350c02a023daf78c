/*
 * Describes the EF_CF2EFPFORM table as three numeric columns, an index on Audit and a primary key
 * on PFormId. These are gathered into a table header that GetTableDefn returns as built.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_CF2EFPFORM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> EF_CF2EFPFORM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> EF_CF2EFPFORM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl EF_CF2EFPFORM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return EF_CF2EFPFORM_tab;
        }
        
    public EF_CF2EFPFORM()
    {
        // All three columns share siType 2 and lMaxLen 8, laid out at 0, 10 and 20, with two bytes
        // between each end and the next start.
        EF_CF2EFPFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
        {
            new(){siColId=1, szName="PFormId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
            new(){siColId=2, szName="PatientFormId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
            new(){siColId=3, szName="Audit", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
        };

        List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indexHeadersList = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
        indexHeadersList.Add(new() { szTableName="EF_CF2EFPFORM", siIdxId=1, szName="EF_CF2EFPFORM_AUDITKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 3 } });
        // Second in the list, so the table header's siPrimaryIdx is 1; lKeyLen 10 is PFormId's 8
        // bytes plus 2.
        indexHeadersList.Add(new() { szTableName="EF_CF2EFPFORM", siIdxId=2, szName="EF_CF2EFPFORM_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] { 1 } });

        EF_CF2EFPFORM_idx = indexHeadersList;

        // lRecSize 30 is Audit's lEndPos 28 plus 2; siNumCol and siNumIdx repeat the list counts
        // and are not derived from them.
        EF_CF2EFPFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
        {
            szTableName = "EF_CF2EFPFORM",
            siNumCol = 3,
            lRecSize = 30,
            lBufSize = 42,
            pColumn = EF_CF2EFPFORM_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EF_CF2EFPFORM_idx
        };
    }
    }
}
