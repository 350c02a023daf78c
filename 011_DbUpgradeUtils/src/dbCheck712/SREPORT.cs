/*
 * Builds the in-memory SREPORT table description: seven column entries with byte positions, two
 * index entries, and a table entry that references both lists. The lists are filled first so that
 * pColumn and pIndex receive them when the table entry is built. GetTableDefn returns that table
 * entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SREPORT
    {
        public List<stHdrOO4Ocol> SREPORT_col { get; set; }

        public List<stHdrOO4Oindex> SREPORT_idx { get; set; }

        public stHdrOO4Otbl SREPORT_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SREPORT_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public SREPORT()
        {
            /// <summery>
             /// SREPORT column data
             /// </summery>
             this.SREPORT_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // As in the other tables, each column starts two bytes after the previous lEndPos.
			  // siType 1 spans lPrec + 1, so ReportFile runs 10 + 31 = 41. CONTENT, of siType 113,
			  // spans 484 bytes, from 569 to 1053.
			  siColId= 1, szName= "SReport",siType=2,lPrec=10, 			  lBegPos= 0, lEndPos=8, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "ReportFile",siType=1,lPrec=30, 			  lBegPos= 10, lEndPos=41, lMaxLen=31
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "ReportName",siType=1,lPrec=255, 			  lBegPos= 43, lEndPos=299, lMaxLen=256
			 },new stHdrOO4Ocol{
			  siColId= 4, szName= "ReportLoc",siType=1,lPrec=255, 			  lBegPos= 301, lEndPos=557, lMaxLen=256
			 },new stHdrOO4Ocol{
			  siColId= 5, szName= "Country",siType=2,lPrec=5, 			  lBegPos= 559, lEndPos=567, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 6, szName= "CONTENT",siType=113,lPrec=1, 			  lBegPos= 569, lEndPos=1053, lMaxLen=484
			 },new stHdrOO4Ocol{
			  siColId= 7, szName= "Inactive",siType=2,lPrec=5, 			  lBegPos= 1055, lEndPos=1063, lMaxLen=8
			 }
			};

			/// <summery>
			/// SREPORT index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 // The primary index is added first, which matches siPrimaryIdx = 0. Its key length is
			 // 8 + 2 = 10.
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SREPORT", siIdxId=1, szName="SREPORT_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
			  siColIdxId= new short[]{ 1
			 }});
			 // This is a non-unique key on ReportFile, with length 31 + 2 = 33.
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SREPORT", siIdxId=2, szName="SREPORT_REPORTFILE",
			  siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=33,
			  siColIdxId= new short[]{ 2
			 }});
			 // lRecSize 1065 is the last lEndPos 1063 plus 2. siNumCol 7 and siNumIdx 2 have to
			 // track the list counts when entries are added or removed.
			 this.SREPORT_idx = indexes;
             /// <summery>
             /// SREPORT table definition
             /// </summery>
             this.SREPORT_tab= new stHdrOO4Otbl{
			  szTableName="SREPORT", siNumCol=7, lRecSize=1065, 
			  lBufSize= 1082, pColumn=SREPORT_col, 
			  siNumIdx=2, siPrimaryIdx=0, pIndex=SREPORT_idx
			 };
		}
    }
}
