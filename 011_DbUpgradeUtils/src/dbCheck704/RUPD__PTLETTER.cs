/*
 * Describes a four-column table with no indexes. The constructor builds only the column list and
 * the table record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck704
{
    public class RUPD__PTLETTER
    {
        #region RUPD$_PTLETTER_Columns
        public List<stHdrOO4Ocol> RUPD__PTLETTER_col { get; set; }
        public List<stHdrOO4Oindex> RUPD__PTLETTER_idx { get; set; }
        public stHdrOO4Otbl RUPD__PTLETTER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return RUPD__PTLETTER_tab;
        }
        public RUPD__PTLETTER()
        {
            // SNAPID keeps the 8-byte span of type 2 columns even though its lPrec is 0.
            // CHANGE_VECTOR$$ is type 0 and spans lPrec 255 plus one, from 24 to 280.
            RUPD__PTLETTER_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol() {siColId=1,szName="PtLetter",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=2,szName="DMLTYPE$$",siType=1,lPrec=1,lBegPos=10,lEndPos=12,lMaxLen=2 },
            new stHdrOO4Ocol() {siColId=3,szName="SNAPID",siType=2,lPrec=0,lBegPos=14,lEndPos=22,lMaxLen=8 },
            new stHdrOO4Ocol() {siColId=4,szName="CHANGE_VECTOR$$",siType=0,lPrec=255,lBegPos=24,lEndPos=280,lMaxLen=256 }
            };

            // pIndex is null rather than an empty list, and RUPD__PTLETTER_idx is never set, so
            // readers must check siNumIdx or test for null before walking the indexes. szTableName
            // keeps the $ that a C# class name cannot hold.
            RUPD__PTLETTER_tab = new stHdrOO4Otbl()
            {
                szTableName="RUPD$_PTLETTER",
                siNumCol=4,
                lRecSize=282,
                lBufSize=290,
                pColumn=RUPD__PTLETTER_col,
                siNumIdx=0,
                siPrimaryIdx=0,
                pIndex=null
                
            };
        }
        #endregion RUPD$_PTLETTER_Columns
    }
}
