/*
 * Builds a fixed definition of the CODE_MAPPING table: a column list, a one-entry primary index
 * list, and a header that points at both, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CODE_MAPPING
    {
         public List<stHdrOO4Ocol> CODE_MAPPING_col { get; set; }
         public List<stHdrOO4Oindex> CODE_MAPPING_idx { get; set; }
         public stHdrOO4Otbl CODE_MAPPING_tab { get; set; }
 
         public stHdrOO4Otbl GetTableDefn()
         {
             return CODE_MAPPING_tab;
         }

         public CODE_MAPPING()
         {
             // Offsets chain: lEndPos = lBegPos + lMaxLen, and the next column starts at that end
             // + 2. For example, ExternalCode ends at 20+256=276, so MapNumber starts at 278.
             CODE_MAPPING_col = new List<stHdrOO4Ocol>
             {
                 new stHdrOO4Ocol { siColId=1, szName="RecordType", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=2, szName="DataType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=3, szName="ExternalCode", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256},
                 new stHdrOO4Ocol { siColId=4, szName="MapNumber", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8},
                 new stHdrOO4Ocol { siColId=5, szName="MapCode", siType=96, lPrec=6, lBegPos=288, lEndPos=295, lMaxLen=7},
                 new stHdrOO4Ocol { siColId=6, szName="MapOther", siType=1, lPrec=255, lBegPos=297, lEndPos=553, lMaxLen=256}
             };
 
             // lKeyLen sums lMaxLen+2 over the key columns, which siColIdxId names by siColId:
             // RecordType 10 plus ExternalCode 258 gives 268.
             CODE_MAPPING_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex { szTableName = "CODE_MAPPING", siIdxId=1, szName="CODE_MAPPING_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=268,
                                      siColIdxId = new short[]{ 1, 3} }
             };
 
             // This must come last because it reads the two lists set above; lRecSize is the final
             // lEndPos plus 2 (553+2=555).
             CODE_MAPPING_tab = new stHdrOO4Otbl
             {
                  szTableName="CODE_MAPPING", siNumCol=6, lRecSize=555, lBufSize=570, pColumn=CODE_MAPPING_col, siNumIdx=1, siPrimaryIdx=0, pIndex=CODE_MAPPING_idx
             };
         }
     }
}
