/*
 * Builds the QRDAVALSET table description in the constructor, with four columns and no indexes,
 * and hands the header out through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class QRDAVALSET
    {
        public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
        public stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (QRDAVALSET_tab);
        }


        public QRDAVALSET()
        {


            // Offsets keep the two-byte gap between fields: CQMId spans 0 to 11, DataElement
            // starts at 13, and Code ends at 145.
            QRDAVALSET_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="CQMId", siType=1, lPrec=10, lBegPos=     0, lEndPos= 11, lMaxLen=  11, },
new stHdrOO4Ocol() { siColId=2, szName="DataElement", siType=2, lPrec=5, lBegPos=    13, lEndPos= 21, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=3, szName="UID", siType=1, lPrec=100, lBegPos=    23, lEndPos=124, lMaxLen= 101, },
new stHdrOO4Ocol() { siColId=4, szName="Code", siType=96, lPrec=18, lBegPos=   126, lEndPos=145, lMaxLen=  19, },
 		};




            // No index list is built, so QRDAVALSET_idx stays null and pIndex is null. A siNumIdx
            // of 0 is what tells a reader there is no index. lRecSize is 145 + 2 = 147.
            QRDAVALSET_tab = new stHdrOO4Otbl()
            {
                szTableName = "QRDAVALSET",
                siNumCol = 4,
                lRecSize = 147,
                lBufSize = 152 + 2,
                pColumn = QRDAVALSET_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null,
            };


        }


    }
}
