/*
 * Describes the RACE table: four column layouts, one unique primary index on the first column, and
 * a header tying them together. All are built once in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class RACE
    {
        public List<stHdrOO4Ocol> RACE_col { get; set; }
        public List<stHdrOO4Oindex> RACE_idx { get; set; }
        public stHdrOO4Otbl RACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RACE_tab);
        }


        public RACE()
        {


            // Description runs from 9 to 60 for 51 bytes. Each following column starts two bytes
            // past the previous end, so USType starts at 62.
            RACE_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="Race", siType=96, lPrec=6, lBegPos=     0, lEndPos=  7, lMaxLen=   7, },
new stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=     9, lEndPos= 60, lMaxLen=  51, },
new stHdrOO4Ocol() { siColId=3, szName="USType", siType=2, lPrec=5, lBegPos=    62, lEndPos= 70, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=    72, lEndPos= 80, lMaxLen=   8, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
indexList.Add(new stHdrOO4Oindex() { szTableName="RACE", siIdxId=1, szName="RACE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}, });

            RACE_idx = indexList;




            // lRecSize is Inactive's end of 80 plus 2, giving 82, and the buffer base of 96
            // exceeds it. siPrimaryIdx 0 points at RACE_PRIMARY, the only index.
            RACE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RACE",
                siNumCol = 4,
                lRecSize = 82,
                lBufSize = 96 + 2,
                pColumn = RACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RACE_idx,
            };


        }


    }
}
