/*
 * Defines the INVREC table in memory as seven column layouts, one primary index, and a table
 * record pointing at both lists. The constructor builds all three, and GetTableDefn returns the
 * record. lRecSize 72 is Audit's lEndPos of 70 plus 2, while lBufSize 98 is its own literal and is
 * not computed from it here.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class INVREC
    {
       public List<stHdrOO4Ocol> INVREC_col { get; set; }
       public List<stHdrOO4Oindex> INVREC_idx { get; set; }
       public stHdrOO4Otbl INVREC_tab { get; set; }

       public stHdrOO4Otbl   GetTableDefn()
        {
            return this.INVREC_tab;
        }


        public INVREC()
        {

            // Each lEndPos is lBegPos plus lMaxLen, as in PONumber's 29 + 11 = 40, and the next
            // column starts two positions later.
            this.INVREC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1,szName="InvRec",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 2,szName="InvLoc",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
				new stHdrOO4Ocol{siColId = 3,szName="Date",siType=12,lPrec=1,lBegPos=19,lEndPos=27,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 4,szName="PONumber",siType=1,lPrec=10,lBegPos=29,lEndPos=40,lMaxLen=11},
				new stHdrOO4Ocol{siColId = 5,szName="PODate",siType=12,lPrec=1,lBegPos=42,lEndPos=50,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 6,szName="Vendor",siType=2,lPrec=10,lBegPos=52,lEndPos=60,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 7,szName="Audit",siType=2,lPrec=10,lBegPos=62,lEndPos=70,lMaxLen=8}};


			this.INVREC_idx = new List<stHdrOO4Oindex>();
            this.INVREC_idx.Add(new stHdrOO4Oindex { szTableName="INVREC",siIdxId=1,szName="INVREC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1},});


			// main structure

			this.INVREC_tab = new stHdrOO4Otbl
			{
				szTableName="INVREC",siNumCol =7,lRecSize =72,lBufSize =98,pColumn= this.INVREC_col,
					siNumIdx =1,siPrimaryIdx =0,pIndex= this.INVREC_idx
			};


        }

    }
}
