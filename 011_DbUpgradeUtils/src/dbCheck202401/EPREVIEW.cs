/*
 * Builds the EPREVIEW table definition from ten columns and two indexes, then wraps them in a
 * table record that GetTableDefn returns. Column offsets follow a fixed 2-byte gap, and the table
 * record's sizes come from the last column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EPREVIEW
    {

        public System.Collections.Generic.List<stHdrOO4Ocol> EPREVIEW_col { get; set; }


        public System.Collections.Generic.List<stHdrOO4Oindex> EPREVIEW_idx { get; set; }


        public stHdrOO4Otbl EPREVIEW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EPREVIEW_tab;
        }

        public EPREVIEW()
        {
            // Content is the widest column. Its lPrec of 4000 gives an lMaxLen of 4001, spanning
            // 60 to 4061, so Deleted starts at 4063.
            this.EPREVIEW_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
			{
			new stHdrOO4Ocol(){siColId=1, szName="EPReview", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=4, szName="ReviewDate", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=5, szName="ReviewUser", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=6, szName="HasRecords", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=7, szName="Content", siType=1, lPrec=4000, lBegPos=60, lEndPos=4061, lMaxLen=4001},
			new stHdrOO4Ocol(){siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=4063, lEndPos=4071, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=4073, lEndPos=4081, lMaxLen=8},
			new stHdrOO4Ocol(){siColId=10, szName="DeleteAudit", siType=2, lPrec=10, lBegPos=4083, lEndPos=4091, lMaxLen=8}};

			this.EPREVIEW_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
			
			// This is a non-unique index on Patient (siColId 2). Its lKeyLen of 10 is Patient's
			// lMaxLen of 8 plus 2.
			this.EPREVIEW_idx.Add(new stHdrOO4Oindex(){szTableName="EPREVIEW", siIdxId=1, szName="EPREVIEW_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2}});
			this.EPREVIEW_idx.Add(new stHdrOO4Oindex(){szTableName="EPREVIEW", siIdxId=2, szName="EPREVIEW_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1}});
			
			// lRecSize is 4091 + 2 = 4093. siPrimaryIdx 1 selects EPREVIEW_PRIMARY by its
			// zero-based list position, not by its siIdxId of 2.
			this.EPREVIEW_tab = new stHdrOO4Otbl() { szTableName="EPREVIEW", siNumCol=10, lRecSize=4093, lBufSize=4138, pColumn=EPREVIEW_col, siNumIdx=2, siPrimaryIdx=1, pIndex=EPREVIEW_idx };


		}
		
    }
}
