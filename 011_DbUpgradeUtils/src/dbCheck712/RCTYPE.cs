/*
 * Describes the RCTYPE table: five columns, one unique primary index on RecallType, and the header
 * that joins them. All are set up in the constructor so GetTableDefn can return the finished
 * header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class RCTYPE
    {
        public List<stHdrOO4Ocol> RCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> RCTYPE_idx { get; set; }
        public stHdrOO4Otbl RCTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RCTYPE_tab);
        }


        public RCTYPE()
        {


            // Description spans 9 to 40 for 31 bytes. The three 8-byte columns after it start at
            // 42, 52 and 62, ten apart because of the two-byte gap.
            RCTYPE_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="RecallType", siType=96, lPrec=6, lBegPos=     0, lEndPos=  7, lMaxLen=   7, },
new stHdrOO4Ocol() { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=     9, lEndPos= 40, lMaxLen=  31, },
new stHdrOO4Ocol() { siColId=3, szName="PreventiveCare", siType=2, lPrec=5, lBegPos=    42, lEndPos= 50, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=    52, lEndPos= 60, lMaxLen=   8, },
new stHdrOO4Ocol() { siColId=5, szName="TypeLimit", siType=2, lPrec=5, lBegPos=    62, lEndPos= 70, lMaxLen=   8, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
indexList.Add(new stHdrOO4Oindex() { szTableName="RCTYPE", siIdxId=1, szName="RCTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}, });

            RCTYPE_idx = indexList;




            // lRecSize is TypeLimit's end of 70 plus 2, giving 72, which is under the buffer base
            // of 88. lKeyLen 9 on the index above is RecallType's 7 bytes plus 2.
            RCTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RCTYPE",
                siNumCol = 5,
                lRecSize = 72,
                lBufSize = 88 + 2,
                pColumn = RCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCTYPE_idx,
            };


        }


    }
}
