using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Fixed layout of the STAGETIM table, keyed on the stage and provider type pair.
    /// </summary>
    public class STAGETIM
    {
        public List<stHdrOO4Ocol> STAGETIM_col { get; set; }

        public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }

        public stHdrOO4Otbl STAGETIM_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STAGETIM_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public STAGETIM()
        {
            /// <summery>
             /// STAGETIM column data
             /// </summery>
             this.STAGETIM_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // Stage uses the same lPrec and lMaxLen as STAGE.Code, 6 and 7.
			  siColId= 1, szName= "Stage",siType=96,lPrec=6, 			  lBegPos= 0, lEndPos=7, lMaxLen=7
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "ProvType",siType=96,lPrec=1, 			  lBegPos= 9, lEndPos=11, lMaxLen=2
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "Minutes",siType=2,lPrec=10, 			  lBegPos= 13, lEndPos=21, lMaxLen=8
			 }
			};

			/// <summery>
			/// STAGETIM index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "STAGETIM", siIdxId=1, szName="STAGETIM_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=13,
			  siColIdxId= new short[]{ 1,2
			 }});
			 this.STAGETIM_idx = indexes;
             /// <summery>
             /// STAGETIM table definition
             /// </summery>
             this.STAGETIM_tab= new stHdrOO4Otbl{
			  szTableName="STAGETIM", siNumCol=3, lRecSize=23, 
			  lBufSize= 26, pColumn=STAGETIM_col, 
			  siNumIdx=1, siPrimaryIdx=0, pIndex=STAGETIM_idx
			 };
		}
    }
}
