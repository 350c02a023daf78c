/*
 * Describes the EPBATCH table schema as literal data, built the same way as EOBTSET: a 14-column
 * list, a two-entry index list, and a table descriptor built last from both and returned by
 * GetTableDefn. Everything is set up in the constructor, so a new instance is ready to use
 * straight away.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704 {
        public  class EPBATCH
    {

       public List<stHdrOO4Ocol> EPBATCH_col { set; get; }
       public List<stHdrOO4Oindex> EPBATCH_idx { set; get; }
       public stHdrOO4Otbl EPBATCH_tab { set; get; }
       public stHdrOO4Otbl GetTableDefn()
        {
            return EPBATCH_tab;
        }
        public EPBATCH()
        {


            // Keeps the same layout rules as EOBTSET: lEndPos = lBegPos + lMaxLen, with a two-byte
            // gap before the next column. MT940CONTENT, the only siType 112 column, follows them
            // too: 585 + 484 = 1069, and PmtFileName then starts at 1071.
            EPBATCH_col = new List<stHdrOO4Ocol>()
            {
                   new stHdrOO4Ocol()
                   {
						siColId=1,
					   szName="EPBatch",
					   siType=2,
					   lPrec=10,
					   lBegPos=0,
					   lEndPos=8,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=2,
					   szName="TransRefNo",
					   siType=1,
					   lPrec=255,
					   lBegPos=10,
					   lEndPos=266,
					   lMaxLen=256
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=3,
					   szName="Bank",
					   siType=96,
					   lPrec=6,
					   lBegPos=268,
					   lEndPos=275,
					   lMaxLen=7
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=4,
					   szName="AcctId",
					   siType=1,
					   lPrec=255,
					   lBegPos=277,
					   lEndPos=533,
					   lMaxLen=256
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=5,
					   szName="OpenDate",
					   siType=12,
					   lPrec=1,
					   lBegPos=535,
					   lEndPos=543,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=6,
					   szName="OpenBalance",
					   siType=2,
					   lPrec=0,
					   lBegPos=545,
					   lEndPos=553,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=7,
					   szName="CloseAvailBalance",
					   siType=2,
					   lPrec=0,
					   lBegPos=555,
					   lEndPos=563,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=8,
					   szName="PatientPaidTotal",
					   siType=2,
					   lPrec=0,
					   lBegPos=565,
					   lEndPos=573,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=9,
					   szName="Status",
					   siType=2,
					   lPrec=5,
					   lBegPos=575,
					   lEndPos=583,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=10,
					   szName="MT940CONTENT",
					   siType=112,
					   lPrec=1,
					   lBegPos=585,
					   lEndPos=1069,
					   lMaxLen=484
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=11,
					   szName="PmtFileName",
					   siType=1,
					   lPrec=255,
					   lBegPos=1071,
					   lEndPos=1327,
					   lMaxLen=256
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=12,
					   szName="LoadAudit",
					   siType=2,
					   lPrec=10,
					   lBegPos=1329,
					   lEndPos=1337,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=13,
					   szName="ProcessAudit",
					   siType=2,
					   lPrec=10,
					   lBegPos=1339,
					   lEndPos=1347,
					   lMaxLen=8
				   },
				   new stHdrOO4Ocol()
				   {
					   siColId=14,
					   szName="LBPayer",
					   siType=96,
					   lPrec=6,
					   lBegPos=1349,
					   lEndPos=1356,
					   lMaxLen=7
				   }
		   };

            EPBATCH_idx = new List<stHdrOO4Oindex>();
            // Primary, unique key on column 1, EPBatch; lKeyLen 10 equals that column's lPrec, as
            // in EOBTSET.
            EPBATCH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPBATCH",
                siIdxId = 1,
                szName = "EPBATCH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This index lists no key columns. siFldsInKey 0, lKeyLen 0 and the empty siColIdxId
            // agree with one another, yet it is still flagged unique. A loop over its siColIdxId
            // runs zero times.
            EPBATCH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EPBATCH",
                siIdxId = 2,
                szName = "SYS_IL0000035157C00010$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });


            // lRecSize 1358 is LBPayer's lEndPos of 1356 plus the two-byte gap. siNumCol 14 and
            // siNumIdx 2 equal the list lengths, and siPrimaryIdx 0 is the list position of
            // EPBATCH_PRIMARY.
            EPBATCH_tab = new stHdrOO4Otbl()
            {
				szTableName = "EPBATCH",
                siNumCol = 14,
                lRecSize = 1358,
                lBufSize = 1414,
                pColumn = EPBATCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EPBATCH_idx


            };

        }
    }
}
