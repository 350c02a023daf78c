/*
 * Gives the fixed layout of a three-column table keyed by its first column. The constructor builds
 * the lists and the table record, and GetTableDefn returns the record.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class RTFCOLOR
    {
        #region RTFCOLOR_Columns
        public List<stHdrOO4Ocol> RTFCOLOR_col { get; set; }
        public List<stHdrOO4Oindex> RTFCOLOR_idx { get; set; }
        public stHdrOO4Otbl RTFCOLOR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RTFCOLOR_tab;
        }
        public RTFCOLOR()
        {
            // All three columns are type 2, so each spans 8 bytes with two-byte gaps between them:
            // 0 to 8, 10 to 18 and 20 to 28. This holds even though Order has lPrec 5.
            RTFCOLOR_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol() {siColId=1,szName="RtfColor",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=2,szName="TxtColor",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=3,szName="Order",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8 }
            };

            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is RtfColor's lMaxLen of 8 plus 2.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "RTFCOLOR",
                siIdxId = 1,
                szName = "RTFCOLOR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            RTFCOLOR_idx = idxs;

            // lRecSize 30 is the last lEndPos of 28 plus 2.
            RTFCOLOR_tab = new stHdrOO4Otbl()
            {
                szTableName="RTFCOLOR",
                siNumCol=3,
                lRecSize=30,
                lBufSize=42,
                pColumn=RTFCOLOR_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=RTFCOLOR_idx
                
            };
        }
        #endregion RTFCOLOR_Columns
    }
}
