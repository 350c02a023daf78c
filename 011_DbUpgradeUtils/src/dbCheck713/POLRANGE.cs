/*
 * Describes the POLRANGE table as 25 column descriptors and 2 index descriptors, plus a table
 * descriptor that refers to both lists. All of it is filled with literals in the constructor and
 * returned by GetTableDefn. Both indexes are two-column keys that start with PolIns, which is
 * siColId 1.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
    /// <summary>
    /// Each instance builds new lists, so changing one POLRANGE object's descriptors does not touch
    /// another's.
    /// </summary>
    public class POLRANGE {
    	/// <summary>
    	/// Uses the same layout rule as the other table definitions here. lEndPos is lBegPos plus
    	/// lMaxLen, and the next column starts two positions later. For example, Description spans
    	/// 20 to 51 with lMaxLen 31, and Category starts at 53. Columns of siType 96 have lMaxLen
    	/// one above lPrec, while siType 2 columns are 8 wide.
    	/// </summary>
    	public List<stHdrOO4Ocol> POLRANGE_col { get; set; }
    	/// <summary>
    	/// siColIdxId holds siColId values in key order. POLRANGE_CATEGORYKEY is { 1, 4 }, PolIns
    	/// then Category, and POLRANGE_PRIMARY is { 1, 2 }, PolIns then Id. siFldsInKey is 2 in
    	/// both, matching the array lengths. lKeyLen 19 and 20 are literals, not computed from the
    	/// columns.
    	/// </summary>
    	public List<stHdrOO4Oindex> POLRANGE_idx { get; set; }
    	/// <summary>
    	/// pColumn and pIndex take the list references current when the constructor runs. Replacing
    	/// POLRANGE_col or POLRANGE_idx afterwards does not reach this table, though edits inside
    	/// the lists do.
    	/// </summary>
    	public stHdrOO4Otbl POLRANGE_tab { get; set; }
    	/// <summary>
    	/// Returns the current POLRANGE_tab value, which is the constructor's table unless the
    	/// property has since been set.
    	/// </summary>
    	public stHdrOO4Otbl GetTableDefn() {
    		return POLRANGE_tab;
    	}
    	/// <summary>
    	/// lRecSize 272 is the last column's lEndPos, 270, plus the two-position gap. siPrimaryIdx
    	/// 1 is the zero-based position of POLRANGE_PRIMARY in POLRANGE_idx, although that entry's
    	/// siIdxId is 2. siNumCol 25 and siNumIdx 2 are literals that have to be changed by hand
    	/// along with the lists.
    	/// </summary>
    	public POLRANGE() {
    // oO4o_Column.	oO4o_ColName	oO4o_ColType	oO4o_ColPrec	oO4o_ColBeg	oO4o_ColEnd	oO4o_ColMaxLen	oO4o_ColArrDims	oO4o_ColArrDimSizes
    //	1	PolIns	2	10	0	8	8	0
    // 	2	Id	2	10	10	18	8	0
    // 	3	Description	96	30	20	51	31	0
    // 	4	Category	96	6	53	60	7	0
    // 	5	From	96	7	62	70	8	0
    // 	6	To	96	7	72	80	8	0
    // 	7	Percent	2	0	82	90	8	0
    // 	8	Times	2	10	92	100	8	0
    // 	9	Frequency	2	10	102	110	8	0
    // 	10	FrequencyCode	2	5	112	120	8	0
    // 	11	HasCatLimit	2	5	122	130	8	0
    // 	12	CatLimit	2	0	132	140	8	0
    // 	13	CatPeriod	2	10	142	150	8	0
    // 	14	CatFrequency	2	5	152	160	8	0
    // 	15	HasItemLimit	2	5	162	170	8	0
    // 	16	ItemLimit	2	0	172	180	8	0
    // 	17	ItemPeriod	2	10	182	190	8	0
    // 	18	ItemFrequency	2	5	192	200	8	0
    // 	19	CatDeduct	2	0	202	210	8	0
    // 	20	CatAffectFamily	2	5	212	220	8	0
    // 	21	HasCategory	2	5	222	230	8	0
    // 	22	ItemDeduct	2	0	232	240	8	0
    // 	23	ItemAffectFamily	2	5	242	250	8	0
    // 	24	ItemPtChg	2	0	252	260	8	0
    // 	25	LimitOnPatient	2	5	262	270	8	0
    		POLRANGE_col = new List<stHdrOO4Ocol> {
    //siColId,	szName	,siType,	lPrec	,lBegPos	,lEndPos	,lMaxLen	,siArrDims
    new stHdrOO4Ocol{			 siColId=1, szName="PolIns", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=2, szName="Id", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=3, szName="Description", siType=96, lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31, }
    ,new stHdrOO4Ocol{			 siColId=4, szName="Category", siType=96, lPrec=6, lBegPos=53, lEndPos=60, lMaxLen=7, }
    ,new stHdrOO4Ocol{			 siColId=5, szName="From", siType=96, lPrec=7, lBegPos=62, lEndPos=70, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=6, szName="To", siType=96, lPrec=7, lBegPos=72, lEndPos=80, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=7, szName="Percent", siType=2, lPrec=0, lBegPos=82, lEndPos=90, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=8, szName="Times", siType=2, lPrec=10, lBegPos=92, lEndPos=100, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=9, szName="Frequency", siType=2, lPrec=10, lBegPos=102, lEndPos=110, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=10, szName="FrequencyCode", siType=2, lPrec=5, lBegPos=112, lEndPos=120, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=11, szName="HasCatLimit", siType=2, lPrec=5, lBegPos=122, lEndPos=130, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=12, szName="CatLimit", siType=2, lPrec=0, lBegPos=132, lEndPos=140, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=13, szName="CatPeriod", siType=2, lPrec=10, lBegPos=142, lEndPos=150, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=14, szName="CatFrequency", siType=2, lPrec=5, lBegPos=152, lEndPos=160, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=15, szName="HasItemLimit", siType=2, lPrec=5, lBegPos=162, lEndPos=170, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=16, szName="ItemLimit", siType=2, lPrec=0, lBegPos=172, lEndPos=180, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=17, szName="ItemPeriod", siType=2, lPrec=10, lBegPos=182, lEndPos=190, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=18, szName="ItemFrequency", siType=2, lPrec=5, lBegPos=192, lEndPos=200, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=19, szName="CatDeduct", siType=2, lPrec=0, lBegPos=202, lEndPos=210, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=20, szName="CatAffectFamily", siType=2, lPrec=5, lBegPos=212, lEndPos=220, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=21, szName="HasCategory", siType=2, lPrec=5, lBegPos=222, lEndPos=230, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=22, szName="ItemDeduct", siType=2, lPrec=0, lBegPos=232, lEndPos=240, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=23, szName="ItemAffectFamily", siType=2, lPrec=5, lBegPos=242, lEndPos=250, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=24, szName="ItemPtChg", siType=2, lPrec=0, lBegPos=252, lEndPos=260, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=25, szName="LimitOnPatient", siType=2, lPrec=5, lBegPos=262, lEndPos=270, lMaxLen=8, }
    			 };
    
    
    // oO4o_Index.	oO4o_IdxName	oO4o_Primary 	oO4o_Unique	oO4o_FldsInKey	oO4o_KeyLen	oO4o_ColId
    //	1	POLRANGE_CATEGORYKEY	0	0	2	19	1	4
    // 	2	POLRANGE_PRIMARY	1	1	2	20	1	2
    		POLRANGE_idx = new List<stHdrOO4Oindex> {
    //						 ,szTableName
    //						 ,siIdxId
    //						 ,szName
    //						 ,siPrimary
    //						 ,siUnique
    //						 ,siFldsInKey
    //						 ,lKeyLen
    		new stHdrOO4Oindex{	 szTableName="POLRANGE", siIdxId=1, szName="POLRANGE_CATEGORYKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=19,				 siColIdxId = new short[] { 1, 4 } }
    		,new stHdrOO4Oindex{	 szTableName="POLRANGE", siIdxId=2, szName="POLRANGE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20,				 siColIdxId = new short[] { 1, 2 } }
    		 };
    
    // oO4o_Table.	oO4o_TableName	oO4o_NumCol	oO4o_RecSize	oO4o_BufSize	oO4o_NumIndexes	oO4o_PrimaryIndex
    //	1	POLRANGE	25	272	402	2	1
    		POLRANGE_tab = new stHdrOO4Otbl {
            			 szTableName="POLRANGE"
            			,siNumCol=25
            			,lRecSize=272
            			,lBufSize=402
            			,pColumn = POLRANGE_col
            			,siNumIdx=2
            			,siPrimaryIdx=1
            			,pIndex = POLRANGE_idx 
            		};
    	}
    }
}
