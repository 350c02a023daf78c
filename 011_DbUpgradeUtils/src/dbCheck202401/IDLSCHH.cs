/*
 * Builds an in-memory description of the IDLSCHH table in the constructor. It holds seventeen
 * column descriptors laid out as one fixed-width record, two index descriptors, and a table header
 * that refers to both lists. GetTableDefn hands back that header. The header is assigned last
 * because it stores the column and index lists as pColumn and pIndex, which would be null if it
 * were built first. Every count, offset and size is a literal, so adding or resizing a column
 * means updating the positions of all later columns, siNumCol, lRecSize and any affected key
 * length by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
 {
    public class IDLSCHH
    {

        /// <summary>
        /// Columns are kept in siColId order. Each one begins two bytes after the previous column's
        /// lEndPos; for example, Id begins at 10 because IdlSchH ends at 8.
        /// </summary>
        public List<stHdrOO4Ocol> IDLSCHH_col { get; set; }
		public List<stHdrOO4Oindex> IDLSCHH_idx { get; set; }
        public stHdrOO4Otbl IDLSCHH_tab { get; set; }

        /// <summary>
        /// Returns whatever IDLSCHH_tab holds, which in this class is set only by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {           
            return IDLSCHH_tab;            
        }

        public IDLSCHH()
		{
            // Type-2 columns take an 8-byte slot whether lPrec is 10 or 5, and type-96 columns
            // take lPrec+1 = 7 bytes. Every lEndPos is lBegPos+lMaxLen. ReleaseTime ends at 163,
            // and with the two-byte gap that gives lRecSize 165.
            IDLSCHH_col = new List<stHdrOO4Ocol>()
            {
            	new stHdrOO4Ocol(){siColId=1,szName="IdlSchH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=2,szName="Id",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=3,szName="WschitemId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=4,szName="StartTime",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=5,szName="EndTime",siType=2,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=6,szName="Preferred",siType=96,lPrec=6,lBegPos=50,lEndPos=57,lMaxLen=7},
            	new stHdrOO4Ocol(){siColId=7,szName="Restricted1",siType=96,lPrec=6,lBegPos=59,lEndPos=66,lMaxLen=7},
            	new stHdrOO4Ocol(){siColId=8,szName="Restricted2",siType=96,lPrec=6,lBegPos=68,lEndPos=75,lMaxLen=7},
            	new stHdrOO4Ocol(){siColId=9,szName="Restricted3",siType=96,lPrec=6,lBegPos=77,lEndPos=84,lMaxLen=7},
            	new stHdrOO4Ocol(){siColId=10,szName="Restricted4",siType=96,lPrec=6,lBegPos=86,lEndPos=93,lMaxLen=7},
            	new stHdrOO4Ocol(){siColId=11,szName="Deleted",siType=2,lPrec=5,lBegPos=95,lEndPos=103,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=12,szName="AuditId",siType=2,lPrec=10,lBegPos=105,lEndPos=113,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=13,szName="Enforced",siType=2,lPrec=5,lBegPos=115,lEndPos=123,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=14,szName="MaxWaitDays",siType=2,lPrec=5,lBegPos=125,lEndPos=133,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=15,szName="HoldTime",siType=2,lPrec=10,lBegPos=135,lEndPos=143,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=16,szName="ReleaseDays",siType=2,lPrec=5,lBegPos=145,lEndPos=153,lMaxLen=8},
            	new stHdrOO4Ocol(){siColId=17,szName="ReleaseTime",siType=2,lPrec=10,lBegPos=155,lEndPos=163,lMaxLen=8}
        	};

            // Each key length is the key column's lMaxLen plus two. The 8-byte Id column therefore
            // gives lKeyLen 10.
            var idx = new List<stHdrOO4Oindex>();
            // A secondary index on Id (siColId 2), flagged neither primary nor unique.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDLSCHH",
                siIdxId = 1,
                szName = "IDLSCHH_IDEALSCH",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary, unique index is second in the list. The header's siPrimaryIdx of 1
            // matches this entry's zero-based position, so reordering the two Add calls means
            // changing it too.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDLSCHH",
                siIdxId = 2,
                szName = "IDLSCHH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId= new short[] { 1 }
            });

            IDLSCHH_idx = idx;

            // siNumCol 17 and siNumIdx 2 repeat the list counts by hand and must be kept in step
            // with the lists above.
            IDLSCHH_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDLSCHH",
                siNumCol = 17,
                lRecSize = 165,
                lBufSize = 242,
                pColumn = IDLSCHH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IDLSCHH_idx
            };

        }
    }
}
