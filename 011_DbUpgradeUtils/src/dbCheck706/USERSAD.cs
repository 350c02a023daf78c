/*
 * Describes the expected layout of the USERSAD table as in-memory metadata: five column
 * definitions, three index definitions and a table header that refers to both lists. The
 * constructor builds all of it, so GetTableDefn returns a complete definition straight after
 * construction.
 */
using System.Collections.Generic;
using System.IO;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	///*************************************************************
	/// Database USERSAD stores users who are defined in Active Directory, and is 
	/// added during V7.06.
	///*************************************************************
	/// </summary>
	public class USERSAD
    {
        public List<stHdrOO4Ocol> USERSAD_col { get; set; }
        public List<stHdrOO4Oindex> USERSAD_idx { get; set; }
        public stHdrOO4Otbl USERSAD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return USERSAD_tab;
        }


      

		public USERSAD()
		{
            // The text columns each span 130 bytes of the record (for example 10 to 139) with
            // lMaxLen 129, and a gap of one byte is left before each next column starts.
            USERSAD_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId=1,	szName="User", siType=2,	lPrec=10,	lBegPos=0,	lEndPos=8,	lMaxLen=8},
                    new stHdrOO4Ocol { siColId=2,	szName="ADPre2KLogon", siType=1,	lPrec=128,	lBegPos=10,	lEndPos=139,	lMaxLen=129},
                    new stHdrOO4Ocol { siColId=3,	szName="ADPre2KDomain", siType=1,	lPrec=128,	lBegPos=141,	lEndPos=270,	lMaxLen=129},
                    new stHdrOO4Ocol { siColId=4,	szName="ADLogon", siType=1,	lPrec=128,	lBegPos=272,	lEndPos=401,	lMaxLen=129},
                    new stHdrOO4Ocol { siColId=5,	szName="ADDomain", siType=1,	lPrec=128,	lBegPos=403,	lEndPos=532,	lMaxLen=129}
                };
            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            index.Add(new stHdrOO4Oindex { szTableName="USERSAD", siIdxId=1, szName="USERSAD_ADLOGON", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=131, siColIdxId=new short[]{4}});
            index.Add(new stHdrOO4Oindex { szTableName="USERSAD", siIdxId=2, szName="USERSAD_ADPRE2KLOGON", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=131, siColIdxId=new short[]{2}});
            // The primary key covers columns 1, 2 and 3, so User, ADPre2KLogon and ADPre2KDomain
            // together form the unique key.
            index.Add(new stHdrOO4Oindex { szTableName="USERSAD", siIdxId=3, szName="USERSAD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=272, siColIdxId=new short[]{1, 2, 3}});
            this.USERSAD_idx = index;
            // siPrimaryIdx is 2, which is the zero-based position of USERSAD_PRIMARY in the index
            // list rather than its siIdxId of 3.
            this.USERSAD_tab = new stHdrOO4Otbl { szTableName="USERSAD", siNumCol=5, lRecSize=534, lBufSize=538, pColumn=this.USERSAD_col, siNumIdx=3, siPrimaryIdx=2, pIndex=this.USERSAD_idx};
        }
    }
}
