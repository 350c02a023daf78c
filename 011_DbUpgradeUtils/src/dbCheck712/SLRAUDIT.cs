/*
 * Builds an in-memory description of the SLRAUDIT table: ten column entries with byte positions,
 * four index entries that name their key columns by siColId, and a table entry that references
 * both lists. The constructor has to fill the column and index lists before it builds the table
 * entry, because the table entry reads them as pColumn and pIndex. GetTableDefn hands back that
 * table entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SLRAUDIT
    {
        public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }

        public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }

        public stHdrOO4Otbl SLRAUDIT_tab { get; set; }

        /// <summary>
        /// GetTableDefn returns the in memory stHdrOO4Otbl structure based on 
        /// the other defined stHdrOO4Ocol and stHdrOO4Oindex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is recomputed here; the method returns whatever SLRAUDIT_tab holds when it
            // is called.
            return SLRAUDIT_tab;
        }

        /// <summary>
        /// Contructor for this class.
        /// Needs the various pieces in order to be built
        /// </summary>
        public SLRAUDIT()
        {
            /// <summery>
             /// SLRAUDIT column data
             /// </summery>
             this.SLRAUDIT_col = new List<stHdrOO4Ocol> {new stHdrOO4Ocol{
			  // Each column spans lBegPos to lBegPos + lMaxLen, and the next column starts two
			  // bytes later. For example, IDDesc ends at 50 + 201 = 251 and SubIDNo starts at 253.
			  // siType 2 columns take 8 bytes whatever their lPrec, and siType 1 columns take
			  // lPrec + 1.
			  siColId= 1, szName= "SLRAudit",siType=2,lPrec=10, 			  lBegPos= 0, lEndPos=8, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 2, szName= "SRole",siType=2,lPrec=10, 			  lBegPos= 10, lEndPos=18, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 3, szName= "Audit",siType=2,lPrec=10, 			  lBegPos= 20, lEndPos=28, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 4, szName= "Type",siType=2,lPrec=5, 			  lBegPos= 30, lEndPos=38, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 5, szName= "IDNo",siType=2,lPrec=10, 			  lBegPos= 40, lEndPos=48, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 6, szName= "IDDesc",siType=1,lPrec=200, 			  lBegPos= 50, lEndPos=251, lMaxLen=201
			 },new stHdrOO4Ocol{
			  siColId= 7, szName= "SubIDNo",siType=2,lPrec=10, 			  lBegPos= 253, lEndPos=261, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 8, szName= "SubIDDesc",siType=1,lPrec=200, 			  lBegPos= 263, lEndPos=464, lMaxLen=201
			 },new stHdrOO4Ocol{
			  siColId= 9, szName= "OldVal",siType=2,lPrec=5, 			  lBegPos= 466, lEndPos=474, lMaxLen=8
			 },new stHdrOO4Ocol{
			  siColId= 10, szName= "NewVal",siType=2,lPrec=5, 			  lBegPos= 476, lEndPos=484, lMaxLen=8
			 }
			};

			/// <summery>
			/// SLRAUDIT index data
			/// </summery>
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			 // lKeyLen is the sum of lMaxLen + 2 over the key columns, so IDDesc gives 201 + 2 =
			 // 203.
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SLRAUDIT", siIdxId=1, szName="SLRAUDIT_IDDESC",
			  siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=203,
			  siColIdxId= new short[]{ 6
			 }});
			 // This entry is added second, so it sits at list position 1, which is the value
			 // siPrimaryIdx carries, although its siIdxId is 2.
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SLRAUDIT", siIdxId=2, szName="SLRAUDIT_PRIMARY",
			  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
			  siColIdxId= new short[]{ 1
			 }});
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SLRAUDIT", siIdxId=3, szName="SLRAUDIT_SROLE",
			  siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
			  siColIdxId= new short[]{ 2
			 }});
			 // The key is Type, IDNo and SubIDNo (siColId 4, 5 and 7), so its length is 3 × (8 +
			 // 2) = 30.
			 indexes.Add(new stHdrOO4Oindex{
			  szTableName= "SLRAUDIT", siIdxId=4, szName="SLRAUDIT_TYPE",
			  siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30,
			  siColIdxId= new short[]{ 4,5,7
			 }});
			 // lRecSize 486 is the last lEndPos 484 plus 2, and siNumCol and siNumIdx match the
			 // list counts of 10 and 4.
			 this.SLRAUDIT_idx = indexes;
             /// <summery>
             /// SLRAUDIT table definition
             /// </summery>
             this.SLRAUDIT_tab= new stHdrOO4Otbl{
			  szTableName="SLRAUDIT", siNumCol=10, lRecSize=486, 
			  lBufSize= 522, pColumn=SLRAUDIT_col, 
			  siNumIdx=4, siPrimaryIdx=1, pIndex=SLRAUDIT_idx
			 };
		}
    }
}
