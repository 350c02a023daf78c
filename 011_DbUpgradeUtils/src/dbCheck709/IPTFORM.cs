/*
 * Defines the IPTFORM table in memory: eight column layouts, four indexes, and a table record
 * linking them, which GetTableDefn returns. The constructor fills both lists before creating the
 * record, since pColumn and pIndex take their references at that moment. Columns are packed with a
 * two-position gap, which gives lRecSize 79 from RequiresAttention's lEndPos of 77.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class IPTFORM
    {
       public List<stHdrOO4Ocol> IPTFORM_col { get; set; }
       public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }
       public stHdrOO4Otbl IPTFORM_tab { get; set; }

       public stHdrOO4Otbl   GetTableDefn()
        {
            return this.IPTFORM_tab;
        }


        public IPTFORM()
        {

            this.IPTFORM_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol{siColId = 1,szName="iPtForm",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 3,szName="FormCode",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
				new stHdrOO4Ocol{siColId = 4,szName="PForm",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 5,szName="iUser",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 6,szName="Access",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 7,szName="Order",siType=2,lPrec=10,lBegPos=59,lEndPos=67,lMaxLen=8},
				new stHdrOO4Ocol{siColId = 8,szName="RequiresAttention",siType=2,lPrec=5,lBegPos=69,lEndPos=77,lMaxLen=8}};


			this.IPTFORM_idx = new List<stHdrOO4Oindex>();
            // A single-column key uses that column's lMaxLen plus 2. FormCode gives 7 + 2 = 9,
            // while the other three keys cover 8-wide columns and so get 10.
            this.IPTFORM_idx.Add(new stHdrOO4Oindex { szTableName="IPTFORM",siIdxId=1,szName="IPTFORM_FORMCODE",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{ 3},});
            this.IPTFORM_idx.Add(new stHdrOO4Oindex { szTableName="IPTFORM",siIdxId=2,szName="IPTFORM_IUSER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 5},});
            this.IPTFORM_idx.Add(new stHdrOO4Oindex { szTableName="IPTFORM",siIdxId=3,szName="IPTFORM_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 2},});
            // The primary key is the fourth entry, so siPrimaryIdx below is 3. Reordering these
            // Add calls shifts that position.
            this.IPTFORM_idx.Add(new stHdrOO4Oindex { szTableName="IPTFORM",siIdxId=4,szName="IPTFORM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{ 1},});


			// main structure

			this.IPTFORM_tab = new stHdrOO4Otbl
			{
				szTableName="IPTFORM",siNumCol =8,lRecSize =79,lBufSize =114,pColumn= this.IPTFORM_col,
					siNumIdx =4,siPrimaryIdx =3,pIndex= this.IPTFORM_idx
			};


        }

    }
}
