using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Fixed layout of the SNOSYN table. Both of its columns form the primary key.
    /// </summary>
    public class SNOSYN
    {
        public List<stHdrOO4Ocol> SNOSYN_col { get; set; }

        public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }

        public stHdrOO4Otbl SNOSYN_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOSYN_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public SNOSYN()
        {
            /// <summery>
             /// SNOSYN column data
             /// </summery>
             this.SNOSYN_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // Column 2 starts at lEndPos + 2, which is 21. Its lMaxLen 256 is lPrec + 1.
			  siColId= 1, szName= "SNOCode",siType=96,lPrec=18, 			  lBegPos= 0, lEndPos=19, lMaxLen=19
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "Synonym",siType=1,lPrec=255, 			  lBegPos= 21, lEndPos=277, lMaxLen=256
			 }
			};

			/// <summery>
			/// SNOSYN index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SNOSYN", siIdxId=1, szName="SNOSYN_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=279,
			  siColIdxId= new short[]{ 1,2
			 }});
			 this.SNOSYN_idx = indexes;
             /// <summery>
             /// SNOSYN table definition
             /// </summery>
             this.SNOSYN_tab= new stHdrOO4Otbl{
			  szTableName="SNOSYN", siNumCol=2, lRecSize=279, 
			  lBufSize= 282, pColumn=SNOSYN_col, 
			  siNumIdx=1, siPrimaryIdx=0, pIndex=SNOSYN_idx
			 };
		}
    }
}
