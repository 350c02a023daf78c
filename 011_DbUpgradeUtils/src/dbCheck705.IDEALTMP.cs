/*
 * Defines the IDEALTMP table layout: a short text key column and a description column, one primary
 * index, and the header built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
    {
        public class IDEALTMP
        {
            public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
            public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
            public stHdrOO4Otbl IDEALTMP_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return IDEALTMP_tab;
            }
            public IDEALTMP()
            {
                // Both are text columns sized lPrec plus one: IdealTmp spans 0 to 7, then
                // Description runs from 9 to 40 with length 31.
                IDEALTMP_col = new List<stHdrOO4Ocol>() {             //Columns for IDEALTMP
                    new stHdrOO4Ocol() { siColId= 1, szName= "IdealTmp", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen = 7 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "Description", siType= 96, lPrec= 30, lBegPos= 9, lEndPos= 40, lMaxLen = 31 }
                    };
                // Only IdealTmp is keyed, so lKeyLen is 7 + 2 = 9; IDEALIT's key starts with a
                // column of the same name and width.
                IDEALTMP_idx = new List<stHdrOO4Oindex>() {           //Indexes for IDEALTMP
                    new stHdrOO4Oindex() { szTableName= "IDEALTMP", siIdxId= 1, szName= "IDEALTMP_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 9, siColIdxId= new short[] { 1 }}
                    };
                // lRecSize 42 is Description's end, 40, plus 2.
                IDEALTMP_tab = new stHdrOO4Otbl()
                {
                    szTableName = "IDEALTMP",
                    siNumCol = 2,
                    lRecSize = 42,
                    lBufSize = 46,
                    pColumn = IDEALTMP_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = IDEALTMP_idx
                };
            }
        }
    }
}
