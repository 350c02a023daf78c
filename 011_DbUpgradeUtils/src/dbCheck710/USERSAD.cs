/*
 * Describes the USERSAD table's layout in memory. The constructor builds five column records,
 * three index records and a table header that points at both lists, and GetTableDefn hands back
 * that header. Nothing is read from a database; every value is fixed here.
 */
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
	/// <summary>
	/// Table definition for USERSAD.
	/// </summary>
	public class USERSAD
	{
		/// <summary>
		/// Column records in siColId order. Each lBegPos starts two positions after the previous
		/// lEndPos; for example, User ends at 8 and ADPre2KLogon begins at 10.
		/// </summary>
		public List<stHdrOO4Ocol> USERSAD_col { get; set; }
		public List<stHdrOO4Oindex> USERSAD_idx { get; set; }
		public stHdrOO4Otbl USERSAD_tab { get; set; }

		/// <summary>
		/// Returns the header built by the constructor, or whatever USERSAD_tab was later set to.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return USERSAD_tab;
		}

#pragma warning disable S3626 // Jump statements should not be redundant

		public USERSAD()
		{
			USERSAD_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol(){siColId=1, szName="User", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,new stHdrOO4Ocol(){siColId=2, szName="ADPre2KLogon", siType=1, lPrec=128, lBegPos=10, lEndPos=139, lMaxLen=129}
,new stHdrOO4Ocol(){siColId=3, szName="ADPre2KDomain", siType=1, lPrec=128, lBegPos=141, lEndPos=270, lMaxLen=129}
,new stHdrOO4Ocol(){siColId=4, szName="ADLogon", siType=1, lPrec=128, lBegPos=272, lEndPos=401, lMaxLen=129}
,new stHdrOO4Ocol(){siColId=5, szName="ADDomain", siType=1, lPrec=128, lBegPos=403, lEndPos=532, lMaxLen=129}
};
			List<stHdrOO4Oindex> tempLocalVar = new List<stHdrOO4Oindex>();
			// The three indexes end up in USERSAD_idx in this order.
			stHdrOO4Oindex temp_Object = new stHdrOO4Oindex();
			temp_Object.szTableName = "USERSAD";
			temp_Object.siIdxId = 1;
			temp_Object.szName = "USERSAD_ADLOGON";
			temp_Object.siPrimary = 0;
			temp_Object.siUnique = 0;
			temp_Object.siFldsInKey = 1;
			temp_Object.lKeyLen = 131;
			// siColIdxId holds siColId values, so 4 refers to the ADLogon column.
			temp_Object.siColIdxId = new short[]{4};
			tempLocalVar.Add(temp_Object);
			stHdrOO4Oindex temp_Object2 = new stHdrOO4Oindex();
			temp_Object2.szTableName = "USERSAD";
			temp_Object2.siIdxId = 2;
			temp_Object2.szName = "USERSAD_ADPRE2KLOGON";
			temp_Object2.siPrimary = 0;
			temp_Object2.siUnique = 0;
			temp_Object2.siFldsInKey = 1;
			temp_Object2.lKeyLen = 131;
			temp_Object2.siColIdxId = new short[]{2};
			tempLocalVar.Add(temp_Object2);
			stHdrOO4Oindex temp_Object3 = new stHdrOO4Oindex();
			temp_Object3.szTableName = "USERSAD";
			temp_Object3.siIdxId = 3;
			temp_Object3.szName = "USERSAD_PRIMARY";
			temp_Object3.siPrimary = 1;
			temp_Object3.siUnique = 1;
			temp_Object3.siFldsInKey = 3;
			temp_Object3.lKeyLen = 272;
			// The primary key spans User, ADPre2KLogon and ADPre2KDomain, in that order.
			temp_Object3.siColIdxId = new short[]{1, 2, 3};
			tempLocalVar.Add(temp_Object3);
			USERSAD_idx = tempLocalVar;
			// siPrimaryIdx 2 is the zero-based list position of USERSAD_PRIMARY, whose siIdxId is
			// 3. pColumn and pIndex share the list objects held by the properties, so reassigning
			// a property later leaves the header on the old list.
			USERSAD_tab = new stHdrOO4Otbl(){szTableName="USERSAD", siNumCol=5, lRecSize=534, lBufSize=538, pColumn=USERSAD_col, siNumIdx=3, siPrimaryIdx=2, pIndex=USERSAD_idx};
		}

#pragma warning restore S3626 // Jump statements should not be redundant
	}
} //End of namespace DbUpgradeUtils.dbCheck710
