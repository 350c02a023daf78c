/*
 * Holds the fixed layout of the TPARTYDEF table as in-memory metadata: a list of ten columns, a
 * list with one index, and a table header that points at both lists. The constructor builds all
 * three, so GetTableDefn returns a complete definition as soon as the object exists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TPARTYDEF
    {
        public List<stHdrOO4Ocol> TPARTYDEF_col { get; set; }
        public List<stHdrOO4Oindex> TPARTYDEF_idx { get; set; }
        public stHdrOO4Otbl TPARTYDEF_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor. Its pColumn and pIndex are the same list
        /// objects the two properties hold, so edits to those lists show through it; assigning new
        /// lists to the properties does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TPARTYDEF_tab;
        }

        public TPARTYDEF()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos minus lBegPos
            // equals lMaxLen. For example, Name spans 10 to 266, which is 256 bytes, after
            // TPartyDef ends at 8.
            this.TPARTYDEF_col = new List<stHdrOO4Ocol>{
	new stHdrOO4Ocol{siColId=1,szName="TPartyDef",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
	new stHdrOO4Ocol{siColId=2,szName="Name",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256},
	new stHdrOO4Ocol{siColId=3,szName="ShortName",siType=1,lPrec=20,lBegPos=268,lEndPos=289,lMaxLen=21},
	new stHdrOO4Ocol{siColId=4,szName="CmdType",siType=2,lPrec=5,lBegPos=291,lEndPos=299,lMaxLen=8},
	new stHdrOO4Ocol{siColId=5,szName="ExecuteCmd",siType=1,lPrec=255,lBegPos=301,lEndPos=557,lMaxLen=256},
	new stHdrOO4Ocol{siColId=6,szName="CustomProc",siType=1,lPrec=255,lBegPos=559,lEndPos=815,lMaxLen=256},
	new stHdrOO4Ocol{siColId=7,szName="Inactive",siType=2,lPrec=5,lBegPos=817,lEndPos=825,lMaxLen=8},
	new stHdrOO4Ocol{siColId=8,szName="PatientBased",siType=2,lPrec=5,lBegPos=827,lEndPos=835,lMaxLen=8},
	new stHdrOO4Ocol{siColId=9,szName="Order",siType=2,lPrec=10,lBegPos=837,lEndPos=845,lMaxLen=8},
	new stHdrOO4Ocol{siColId=10,szName="StationBased",siType=2,lPrec=5,lBegPos=847,lEndPos=855,lMaxLen=8}};
            // The primary key holds column 1 only, and lKeyLen 10 is that column's lMaxLen of 8
            // plus two.
            this.TPARTYDEF_idx = new List<stHdrOO4Oindex>{
	new stHdrOO4Oindex{szTableName="TPARTYDEF",siIdxId=1,szName="TPARTYDEF_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}};
            // lRecSize 857 is the last column's end, 855, plus two. siNumCol and siNumIdx match
            // the list counts, and siPrimaryIdx 0 is the primary index's position in the index
            // list.
            this.TPARTYDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "TPARTYDEF",
                siNumCol = 10,
                lRecSize = 857,
                lBufSize = 890,
                pColumn = this.TPARTYDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.TPARTYDEF_idx
            };
        }
    }
}
