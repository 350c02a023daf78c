using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Fixed layout of the SNOICD9 table, keyed on the pair of codes.
    /// </summary>
    public class SNOICD9
    {
        public List<stHdrOO4Ocol> SNOICD9_col { get; set; }

        public List<stHdrOO4Oindex> SNOICD9_idx { get; set; }

        public stHdrOO4Otbl SNOICD9_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOICD9_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public SNOICD9()
        {
            /// <summery>
             /// SNOICD9 column data
             /// </summery>
             this.SNOICD9_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // Each next lBegPos is the previous lEndPos + 2, so this column runs 0–19 and the
			  // next starts at 21.
			  siColId= 1, szName= "SNOCode",siType=96,lPrec=18, 			  lBegPos= 0, lEndPos=19, lMaxLen=19
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "ICD9Code",siType=96,lPrec=10, 			  lBegPos= 21, lEndPos=32, lMaxLen=11
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "Inactive",siType=2,lPrec=5, 			  lBegPos= 34, lEndPos=42, lMaxLen=8
			 }
			};

			/// <summery>
			/// SNOICD9 index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SNOICD9", siIdxId=1, szName="SNOICD9_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=34,
			  siColIdxId= new short[]{ 1,2
			 }});
			 this.SNOICD9_idx = indexes;
             /// <summery>
             /// SNOICD9 table definition
             /// </summery>
             this.SNOICD9_tab= new stHdrOO4Otbl{
			  szTableName="SNOICD9", siNumCol=3, lRecSize=44, 
			  lBufSize= 50, pColumn=SNOICD9_col, 
			  siNumIdx=1, siPrimaryIdx=0, pIndex=SNOICD9_idx
			 };
		}
    }
}
