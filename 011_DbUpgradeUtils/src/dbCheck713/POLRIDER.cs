/*
 * Gives the POLRIDER table definition. The constructor builds 9 column descriptors and 2
 * single-column indexes, one on PolIns and the primary one on PolRider. It then builds a table
 * descriptor that refers to both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
    public class POLRIDER {
    	/// <summary>
    	/// Offsets follow the same rule: lEndPos is lBegPos plus lMaxLen, with a two-position gap
    	/// before the next column. For example, Description runs from 20 to 51 with lMaxLen 31, and
    	/// RiderChildCoverage starts at 53.
    	/// </summary>
    	public List<stHdrOO4Ocol> POLRIDER_col { get; set; }
    	public List<stHdrOO4Oindex> POLRIDER_idx { get; set; }
    	public stHdrOO4Otbl POLRIDER_tab { get; set; }
    	public stHdrOO4Otbl GetTableDefn() {
    		return POLRIDER_tab;
    	}
    	/// <summary>
    	/// lRecSize 113 is the last lEndPos, 111, plus 2. siPrimaryIdx 1 is the zero-based position
    	/// of POLRIDER_PRIMARY, whose siIdxId is 2. The counts 9 and 2 are literals to update along
    	/// with the lists. The lists must exist before the table descriptor takes their references.
    	/// </summary>
    	public POLRIDER() {
    // oO4o_Column.	oO4o_ColName	oO4o_ColType	oO4o_ColPrec	oO4o_ColBeg	oO4o_ColEnd	oO4o_ColMaxLen	oO4o_ColArrDims	oO4o_ColArrDimSizes
    //	1	PolRider	2	10	0	8	8	0
    // 	2	PolIns	2	10	10	18	8	0
    // 	3	Description	1	30	20	51	31	0
    // 	4	RiderChildCoverage	2	10	53	61	8	0
    // 	5	RiderAdultCoverage	2	10	63	71	8	0
    // 	6	RiderAge	2	5	73	81	8	0
    // 	7	RiderAgeStud	2	5	83	91	8	0
    // 	8	RiderYoungAdultCoverage	2	10	93	101	8	0
    // 	9	RiderAgeYoungAdult	2	5	103	111	8	0
    		POLRIDER_col = new List<stHdrOO4Ocol> {
    //siColId,	szName	,siType,	lPrec	,lBegPos	,lEndPos	,lMaxLen	,siArrDims
    new stHdrOO4Ocol{			 siColId=1, szName="PolRider", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=2, szName="PolIns", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=3, szName="Description", siType=1, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31, }
    ,new stHdrOO4Ocol{			 siColId=4, szName="RiderChildCoverage", siType=2, lPrec=10, lBegPos=53, lEndPos=61, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=5, szName="RiderAdultCoverage", siType=2, lPrec=10, lBegPos=63, lEndPos=71, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=6, szName="RiderAge", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=7, szName="RiderAgeStud", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=8, szName="RiderYoungAdultCoverage", siType=2, lPrec=10, lBegPos=93, lEndPos=101, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=9, szName="RiderAgeYoungAdult", siType=2, lPrec=5, lBegPos=103, lEndPos=111, lMaxLen=8, }
    			 };
    
    
    // oO4o_Index.	oO4o_IdxName	oO4o_Primary 	oO4o_Unique	oO4o_FldsInKey	oO4o_KeyLen	oO4o_ColId
    //	1	POLRIDER_POLINS	0	0	1	10	2
    // 	2	POLRIDER_PRIMARY	1	1	1	10	1
    		POLRIDER_idx = new List<stHdrOO4Oindex> {
    //						 ,szTableName
    //						 ,siIdxId
    //						 ,szName
    //						 ,siPrimary
    //						 ,siUnique
    //						 ,siFldsInKey
    //						 ,lKeyLen
    		new stHdrOO4Oindex{	 szTableName="POLRIDER", siIdxId=1, szName="POLRIDER_POLINS", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,				 siColIdxId = new short[] { 2 } }
    		,new stHdrOO4Oindex{	 szTableName="POLRIDER", siIdxId=2, szName="POLRIDER_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,				 siColIdxId = new short[] { 1 } }
    		 };
    
    // oO4o_Table.	oO4o_TableName	oO4o_NumCol	oO4o_RecSize	oO4o_BufSize	oO4o_NumIndexes	oO4o_PrimaryIndex
    //	1	POLRIDER	9	113	154	2	1
    		POLRIDER_tab = new stHdrOO4Otbl {
            			 szTableName="POLRIDER"
            			,siNumCol=9
            			,lRecSize=113
            			,lBufSize=154
            			,pColumn = POLRIDER_col
            			,siNumIdx=2
            			,siPrimaryIdx=1
            			,pIndex = POLRIDER_idx 
            		};
    	}
    }
}
