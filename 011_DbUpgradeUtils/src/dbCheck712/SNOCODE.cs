using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Fixed layout of the SNOCODE table. Offsets, lengths and counts below depend on each other.
    /// </summary>
    public class SNOCODE
    {
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }

        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }

        public stHdrOO4Otbl SNOCODE_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOCODE_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public SNOCODE()
        {
            /// <summery>
             /// SNOCODE column data
             /// </summery>
             this.SNOCODE_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // lMaxLen 19 is one more than lPrec 18. The next column starts at lEndPos + 2, which
			  // is 21.
			  siColId= 1, szName= "SNOCode",siType=96,lPrec=18, 			  lBegPos= 0, lEndPos=19, lMaxLen=19
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "Description",siType=1,lPrec=255, 			  lBegPos= 21, lEndPos=277, lMaxLen=256
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "EffectiveDate",siType=12,lPrec=1, 			  lBegPos= 279, lEndPos=287, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 4, szName= "Inactive",siType=2,lPrec=5, 			  lBegPos= 289, lEndPos=297, lMaxLen=8
			 }
			};

			/// <summery>
			/// SNOCODE index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SNOCODE", siIdxId=1, szName="SNOCODE_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=21,
			  siColIdxId= new short[]{ 1
			 }});
			 this.SNOCODE_idx = indexes;
             /// <summery>
             /// SNOCODE table definition
             /// </summery>
             this.SNOCODE_tab= new stHdrOO4Otbl{
			  szTableName="SNOCODE", siNumCol=4, lRecSize=299, 
			  lBufSize= 314, pColumn=SNOCODE_col, 
			  siNumIdx=1, siPrimaryIdx=0, pIndex=SNOCODE_idx
			 };
		}
    }
}
