/*
 * Describes the CLAIMEOB table layout using the dbCheckShared header types. The constructor builds
 * six column entries and two index entries, then wraps both lists in one table record that
 * GetTableDefn hands back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
	public class CLAIMEOB
	{

		public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
		public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }


        /// <summary>
        /// Returns whatever CLAIMEOB_tab currently holds. The constructor has already filled it, so
        /// callers get the built definition unless someone replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }

		public CLAIMEOB()
        {
			// Each column begins two positions past the previous lEndPos, and lMaxLen is lEndPos
			// minus lBegPos. For EOBNumber that is 51 - 30 = 21, which is lPrec 20 plus one.
			CLAIMEOB_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol { siColId=1, szName="ClaimEOB", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol { siColId=2, szName="Id", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol { siColId=3, szName="InsNumber", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol { siColId=4, szName="EOBNumber", siType=1, lPrec=20, lBegPos=30, lEndPos=51, lMaxLen=21},
				new stHdrOO4Ocol { siColId=5, szName="CreateAudit", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8},
				new stHdrOO4Ocol { siColId=6, szName="Type", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8},
			};
			CLAIMEOB_idx = new List<stHdrOO4Oindex>();
			CLAIMEOB_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMEOB", siIdxId = 1, szName = "CLAIMEOB_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
			CLAIMEOB_idx.Add(new stHdrOO4Oindex { szTableName = "CLAIMEOB", siIdxId = 2, szName = "CLAIMEOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
			// lRecSize is the last lEndPos plus two (71 + 2 = 73). siPrimaryIdx 1 is the
			// zero-based list position of CLAIMEOB_PRIMARY, so reordering the Adds above would
			// point it at the wrong index.
			CLAIMEOB_tab = new stHdrOO4Otbl { szTableName="CLAIMEOB", siNumCol=6, lRecSize=73, lBufSize=98, pColumn=CLAIMEOB_col, siNumIdx=2, siPrimaryIdx=1, pIndex=CLAIMEOB_idx};
        }
	}
}
