/*
 * Describes the USERSMSG table as fixed data. The constructor fills a two-column list, a one-entry
 * index list and a table descriptor that points at both lists, and GetTableDefn returns that
 * descriptor.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class USERSMSG
    {
        public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
        
        public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }

        public stHdrOO4Otbl USERSMSG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSMSG_tab;
        }

        public USERSMSG()
        {
            USERSMSG_col = new List<stHdrOO4Ocol>()
          {
            new stHdrOO4Ocol() {siColId=1, szName="User", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=2, szName="Time", siType=12, lPrec=1, lBegPos=10, lEndPos=18, lMaxLen=8 },
          };
            USERSMSG_idx = new List<stHdrOO4Oindex>()
          {
            new stHdrOO4Oindex() { szTableName="USERSMSG",siIdxId=1,  szName="USERSMSG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[] {1} },
          };
            // Record size 20 is the last lEndPos (18) plus 2. The counts 2 and 1 are typed by hand
            // and must match the lists above. Both lists have to be built before this line, or
            // pColumn and pIndex would receive null.
            USERSMSG_tab = new stHdrOO4Otbl() { szTableName = "USERSMSG", siNumCol = 2, lRecSize = 20L, lBufSize = 26L, pColumn = USERSMSG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = USERSMSG_idx };
        }

    }
}
