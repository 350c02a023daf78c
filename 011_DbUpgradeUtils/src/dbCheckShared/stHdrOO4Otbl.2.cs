using DbUpgradeUtils.dbCheck704;
using System;
using System.Collections.Generic;
 
namespace DbUpgradeUtils.dbCheckShared
{
   /// <summary>
   /// Expected table layout. siNumCol and siNumIdx are kept equal to the counts of pColumn and
   /// pIndex.
   /// </summary>
   public class stHdrOO4Otbl
    {
        public string szTableName { get; set; }
        public Int16 siNumCol { get; set; }
        public long lRecSize { get; set; }
        public long lBufSize { get; set; }
        public List<stHdrOO4Ocol> pColumn { get; set; }
        public Int16 siNumIdx { get; set; }
        public Int16 siPrimaryIdx { get; set; }
        public List<stHdrOO4Oindex> pIndex { get; set; }
    }
}
