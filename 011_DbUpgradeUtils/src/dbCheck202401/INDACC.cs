/*
 * Describes the INDACC table, which has four 8-byte columns and a primary index whose key combines
 * the first two, and exposes the header through GetTableDefn. The column and index lists are built
 * before the header that references them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INDACC
    {

        public List<stHdrOO4Ocol> INDACC_col { get; set; }
        public List<stHdrOO4Oindex> INDACC_idx { get; set; }
        public stHdrOO4Otbl INDACC_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
        {           
            return INDACC_tab;            
        }


        public INDACC()
		{
            INDACC_col = new List<stHdrOO4Ocol>()
            {
            	new stHdrOO4Ocol(){siColId=1,szName="Indicat",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=3,szName="Show",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=4,szName="Order",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8}
        	};

            var idx = new List<stHdrOO4Oindex>();
            // A composite key on Indicat then SLevel (siColId 1 and 2). siFldsInKey 2 matches the
            // array length, and lKeyLen 20 is two 8-byte slots each plus the two-byte gap.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "INDACC",
                siIdxId = 1,
                szName = "INDACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1,2 }
            });

            INDACC_idx = idx;

            // Order ends at 38, so lRecSize is 40. siNumCol 4 must follow any change to the column
            // list.
            INDACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INDACC",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = INDACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INDACC_idx
            };

        }
    }
}
