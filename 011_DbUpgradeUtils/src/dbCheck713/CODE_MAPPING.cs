/*
 * Describes the CODE_MAPPING table as six fixed-position columns and a two-column primary key. The
 * constructor builds the column list, then the index list, then the table header that refers to
 * both, and GetTableDefn hands back that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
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

            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes later. So RecordType ends at 8, DataType starts at 10, and MapOther ends
            // at 553.
            CODE_MAPPING_col = new List<stHdrOO4Ocol>() {
             new stHdrOO4Ocol() { siColId =1 ,szName= "RecordType" ,siType =2 ,lPrec =5 ,lBegPos =0 ,lEndPos =8 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =2 ,szName= "DataType" ,siType =2 ,lPrec =5 ,lBegPos =10 ,lEndPos =18 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =3 ,szName= "ExternalCode" ,siType =1 ,lPrec =255 ,lBegPos =20 ,lEndPos =276 ,lMaxLen =256 },
             new stHdrOO4Ocol() { siColId =4 ,szName= "MapNumber" ,siType =2 ,lPrec =5 ,lBegPos =278 ,lEndPos =286 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =5 ,szName= "MapCode" ,siType =96 ,lPrec =6 ,lBegPos =288 ,lEndPos =295 ,lMaxLen =7 },
             new stHdrOO4Ocol() { siColId =6 ,szName= "MapOther" ,siType =1 ,lPrec =255 ,lBegPos =297 ,lEndPos =553 ,lMaxLen =256 },
             };

            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();

            // lKeyLen 268 is RecordType's 8 bytes and ExternalCode's 256 bytes, each plus 2.
            x.Add(new stHdrOO4Oindex{  szTableName ="CODE_MAPPING" ,siIdxId =1 ,szName= "CODE_MAPPING_PK" ,siPrimary =1 ,siUnique =1 ,siFldsInKey =2 ,lKeyLen =268 ,siColIdxId = new short[]{1,3} });
        CODE_MAPPING_idx = x;

        CODE_MAPPING_tab = new stHdrOO4Otbl {szTableName = "CODE_MAPPING" , siNumCol = 6 , lRecSize = 555 ,lBufSize = 570 , pColumn = CODE_MAPPING_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = CODE_MAPPING_idx  };

        }

    }
}
