/*
 * Describes the RAREMARK table, whose three-column record is dominated by a 4001-byte Description
 * field. The constructor fills the column, index and header objects that GetTableDefn later
 * returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    //Dynamically generated table defn file. generated 17/03/2020
    public class RAREMARK
    {
        public List<stHdrOO4Ocol> RAREMARK_col { get; set; }
        public List<stHdrOO4Oindex> RAREMARK_idx { get; set; }
        public stHdrOO4Otbl RAREMARK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RAREMARK_tab);
        }


        public RAREMARK()
        {


            // Because Description ends at 4010, Inactive starts at 4012, keeping the two-byte gap
            // between fields.
            RAREMARK_col = new List<stHdrOO4Ocol>()
                { 
		//{ siColId, szName, siType, lPrec, lBegPos, lEndPos, lMaxLen, },
new stHdrOO4Ocol() { siColId=1, szName="RARemark", siType=96, lPrec=6, lBegPos=     0, lEndPos=  7, lMaxLen=   7, },
new stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=4000, lBegPos=     9, lEndPos=4010, lMaxLen=4001, },
new stHdrOO4Ocol() { siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=  4012, lEndPos=4020, lMaxLen=   8, },
 		};



            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
indexList.Add(new stHdrOO4Oindex() { szTableName="RAREMARK", siIdxId=1, szName="RAREMARK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1}, });

            RAREMARK_idx = indexList;




            // lRecSize is 4020 + 2 = 4022, and the buffer base of 4024 is just above it. The
            // single primary key covers RARemark, whose lMaxLen of 7 plus 2 gives lKeyLen 9.
            RAREMARK_tab = new stHdrOO4Otbl()
            {
                szTableName = "RAREMARK",
                siNumCol = 3,
                lRecSize = 4022,
                lBufSize = 4024 + 2,
                pColumn = RAREMARK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RAREMARK_idx,
            };


        }


    }
}
