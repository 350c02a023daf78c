/*
 * Builds the in-memory SROLE table description: ten column entries with byte positions, one
 * primary index on SRole, and a table entry that references both lists, which is why the lists are
 * filled first. GetTableDefn returns the table entry the constructor stored.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SROLE
    {
        public List<stHdrOO4Ocol> SROLE_col { get; set; }

        public List<stHdrOO4Oindex> SROLE_idx { get; set; }

        public stHdrOO4Otbl SROLE_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SROLE_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public SROLE()
        {
            /// <summery>
             /// SROLE column data
             /// </summery>
             this.SROLE_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // Columns are packed with a two-byte gap after each lEndPos, and the wide columns
			  // set the record size. RIGHTS, of siType 113, spans 484 bytes from 83 to 567.
			  // Comment, with lPrec 4000, spans 4001 bytes from 569 to 4570, so Deleted starts at
			  // 4572.
			  siColId= 1, szName= "SRole",siType=2,lPrec=10, 			  lBegPos= 0, lEndPos=8, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "Description",siType=1,lPrec=30, 			  lBegPos= 10, lEndPos=41, lMaxLen=31
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "IsAdmin",siType=2,lPrec=5, 			  lBegPos= 43, lEndPos=51, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 4, szName= "DefaultRights",siType=2,lPrec=5, 			  lBegPos= 53, lEndPos=61, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 5, szName= "CanLogonAsUser",siType=2,lPrec=5, 			  lBegPos= 63, lEndPos=71, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 6, szName= "IsRider",siType=2,lPrec=5, 			  lBegPos= 73, lEndPos=81, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 7, szName= "RIGHTS",siType=113,lPrec=1, 			  lBegPos= 83, lEndPos=567, lMaxLen=484
			 },new stHdrOO4Ocol{
			  siColId= 8, szName= "Comment",siType=1,lPrec=4000, 			  lBegPos= 569, lEndPos=4570, lMaxLen=4001
			 },new stHdrOO4Ocol{
			  siColId= 9, szName= "Deleted",siType=2,lPrec=5, 			  lBegPos= 4572, lEndPos=4580, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 10, szName= "PAdminAccess",siType=2,lPrec=5, 			  lBegPos= 4582, lEndPos=4590, lMaxLen=8
			 }
			};

			/// <summery>
			/// SROLE index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 // This is the only index, so it sits at position 0, as siPrimaryIdx says. Its key
			 // length is SRole's 8 bytes plus 2.
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SROLE", siIdxId=1, szName="SROLE_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
			  siColIdxId= new short[]{ 1
			 }});
			 // lRecSize 4592 is the last lEndPos 4590 plus 2. Widening any column means shifting
			 // every later lBegPos and lEndPos as well as this size.
			 this.SROLE_idx = indexes;
             /// <summery>
             /// SROLE table definition
             /// </summery>
             this.SROLE_tab= new stHdrOO4Otbl{
			  szTableName="SROLE", siNumCol=10, lRecSize=4592, 
			  lBufSize= 4634, pColumn=SROLE_col, 
			  siNumIdx=1, siPrimaryIdx=0, pIndex=SROLE_idx
			 };
		}
    }
}
