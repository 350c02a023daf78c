using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Fixed layout of the STAGE table. Its code and description columns share a type with the code
    /// columns elsewhere.
    /// </summary>
    public class STAGE
    {
        public List<stHdrOO4Ocol> STAGE_col { get; set; }

        public List<stHdrOO4Oindex> STAGE_idx { get; set; }

        public stHdrOO4Otbl STAGE_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STAGE_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public STAGE()
        {
            /// <summery>
             /// STAGE column data
             /// </summery>
             this.STAGE_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // lMaxLen is lPrec + 1, so 6 gives 7. The next column starts at lEndPos + 2, which
			  // is 9.
			  siColId= 1, szName= "Code",siType=96,lPrec=6, 			  lBegPos= 0, lEndPos=7, lMaxLen=7
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "Description",siType=96,lPrec=30, 			  lBegPos= 9, lEndPos=40, lMaxLen=31
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "DefaultUnits",siType=2,lPrec=10, 			  lBegPos= 42, lEndPos=50, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 4, szName= "HasAppoint",siType=2,lPrec=5, 			  lBegPos= 52, lEndPos=60, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 5, szName= "DefaultMinutes",siType=2,lPrec=10, 			  lBegPos= 62, lEndPos=70, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 6, szName= "BkgColor",siType=2,lPrec=10, 			  lBegPos= 72, lEndPos=80, lMaxLen=8
			 }
			};

			/// <summery>
			/// STAGE index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "STAGE", siIdxId=1, szName="STAGE_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9,
			  siColIdxId= new short[]{ 1
			 }});
			 this.STAGE_idx = indexes;
             /// <summery>
             /// STAGE table definition
             /// </summery>
             this.STAGE_tab= new stHdrOO4Otbl{
			  szTableName="STAGE", siNumCol=6, lRecSize=82, 
			  lBufSize= 106, pColumn=STAGE_col, 
			  siNumIdx=1, siPrimaryIdx=0, pIndex=STAGE_idx
			 };
		}
    }
}
