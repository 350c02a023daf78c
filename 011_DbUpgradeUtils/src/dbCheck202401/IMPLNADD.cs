/*
 * Describes the IMPLNADD table: thirteen text columns followed by one 8-byte column, a primary
 * unique index keyed on the text column DeviceId, and a header that ties them together for
 * GetTableDefn. The constructor builds the column list, then the index list, then the header. That
 * order matters because the header stores the two list references as pColumn and pIndex. Since
 * every offset is a literal, widening any text column shifts every later lBegPos and lEndPos as
 * well as lRecSize.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class IMPLNADD
    {

        public List<stHdrOO4Ocol> IMPLNADD_col { get; set; }
        public List<stHdrOO4Oindex> IMPLNADD_idx { get; set; }
        public stHdrOO4Otbl IMPLNADD_tab { get; set; }

	public stHdrOO4Otbl GetTableDefn()
        {           
            return IMPLNADD_tab;            
        }


        public IMPLNADD()
		{
            // Text columns with lPrec 255 take 256-byte slots, and the three Size columns before
            // SizeString have lPrec 128 and take 129. Each slot begins two bytes after the
            // previous end; for example, Description begins at 258 because DeviceId ends at 256.
            IMPLNADD_col = new List<stHdrOO4Ocol>()
            {
            	new stHdrOO4Ocol(){siColId=1,szName="DeviceId",siType=1,lPrec=255,lBegPos=0,lEndPos=256,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=2,szName="Description",siType=1,lPrec=255,lBegPos=258,lEndPos=514,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=3,szName="BrandName",siType=1,lPrec=255,lBegPos=516,lEndPos=772,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=4,szName="VersionNumber",siType=1,lPrec=255,lBegPos=774,lEndPos=1030,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=5,szName="CompanyName",siType=1,lPrec=255,lBegPos=1032,lEndPos=1288,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=6,szName="MRISafetySts",siType=1,lPrec=255,lBegPos=1290,lEndPos=1546,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=7,szName="LabelContainsNRL",siType=1,lPrec=255,lBegPos=1548,lEndPos=1804,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=8,szName="LabelNoNRL",siType=1,lPrec=255,lBegPos=1806,lEndPos=2062,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=9,szName="DeviceDescription",siType=1,lPrec=255,lBegPos=2064,lEndPos=2320,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=10,szName="SizeType",siType=1,lPrec=128,lBegPos=2322,lEndPos=2451,lMaxLen=129},
            	new stHdrOO4Ocol(){siColId=11,szName="SizeUnit",siType=1,lPrec=128,lBegPos=2453,lEndPos=2582,lMaxLen=129},
            	new stHdrOO4Ocol(){siColId=12,szName="SizeValue",siType=1,lPrec=128,lBegPos=2584,lEndPos=2713,lMaxLen=129},
            	new stHdrOO4Ocol(){siColId=13,szName="SizeString",siType=1,lPrec=255,lBegPos=2715,lEndPos=2971,lMaxLen=256},
            	new stHdrOO4Ocol(){siColId=14,szName="ManualEntry",siType=2,lPrec=5,lBegPos=2973,lEndPos=2981,lMaxLen=8}
        	};

            var idx = new List<stHdrOO4Oindex>();
            // The key is the whole DeviceId slot: lMaxLen 256 plus two gives lKeyLen 258, far
            // longer than the 10 used for 8-byte integer keys in the other tables.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IMPLNADD",
                siIdxId = 1,
                szName = "IMPLNADD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }
            });

            IMPLNADD_idx = idx;

            // lRecSize 2983 is ManualEntry's lEndPos of 2981 plus two. siNumCol 14 must match the
            // number of entries in the column list.
            IMPLNADD_tab = new stHdrOO4Otbl()
            {
                szTableName = "IMPLNADD",
                siNumCol = 14,
                lRecSize = 2983,
                lBufSize = 3010,
                pColumn = IMPLNADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IMPLNADD_idx
            };

        }
    }
}
