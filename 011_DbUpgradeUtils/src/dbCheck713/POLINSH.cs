/*
 * Builds a fixed, in-memory description of the POLINSH table and hands it out through
 * GetTableDefn. The constructor fills a list of 50 column descriptors, then a list of 4 index
 * descriptors, then a table descriptor that points at both lists. Nothing is read from a database:
 * every offset, size and count is a literal. The tab-separated comment tables above each
 * initializer therefore have to be kept in step with the initializers by hand. The two lists must
 * be built before the table descriptor, because the table takes the list references at the moment
 * it is created.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713 {
    /// <summary>
    /// Does nothing beyond construction. Each instance builds its own new lists, so two POLINSH
    /// objects share no descriptors.
    /// </summary>
    public class POLINSH {
    	/// <summary>
    	/// Holds the column descriptors in siColId order, 1 to 50. Index descriptors refer to
    	/// columns by these siColId values, not by list position. lEndPos is lBegPos plus lMaxLen,
    	/// and each column starts two positions after the previous lEndPos. For example, Group
    	/// starts at 30 with lMaxLen 16, so it ends at 46, and Division starts at 48. Columns of
    	/// siType 96 or 1 have lMaxLen one above lPrec (CvgPct has lPrec 30 and lMaxLen 31).
    	/// Columns of siType 2 or 12 are 8 wide whatever their lPrec.
    	/// </summary>
    	public List<stHdrOO4Ocol> POLINSH_col { get; set; }
    	/// <summary>
    	/// Holds the index descriptors. siColIdxId lists siColId values, so { 33 } in
    	/// POLINSH_ADULTCOVERAGE points at AdultCoverage and { 1 } in POLINSH_PRIMARY points at
    	/// PolInsH. Only the last entry has siPrimary and siUnique set to 1. Every index here keys
    	/// on a single column, so siFldsInKey is 1 throughout.
    	/// </summary>
    	public List<stHdrOO4Oindex> POLINSH_idx { get; set; }
    	/// <summary>
    	/// Reaches the same list objects as POLINSH_col and POLINSH_idx through pColumn and pIndex.
    	/// Changes made inside those lists show through both paths. Assigning a new list to either
    	/// property later leaves this table pointing at the old list.
    	/// </summary>
    	public stHdrOO4Otbl POLINSH_tab { get; set; }
    	/// <summary>
    	/// Returns whatever POLINSH_tab holds at the time of the call. A caller that has set the
    	/// property to something else gets that value, not the one the constructor built.
    	/// </summary>
    	public stHdrOO4Otbl GetTableDefn() {
    		return POLINSH_tab;
    	}
    	/// <summary>
    	/// Fills columns, then indexes, then the table descriptor. siNumCol 50, siNumIdx 4 and
    	/// lRecSize 554 are written as literals rather than taken from the lists, so adding or
    	/// removing a column or index means updating them as well. lRecSize 554 is the last
    	/// column's lEndPos, 552, plus the two-position gap. siPrimaryIdx 3 is the zero-based
    	/// position of POLINSH_PRIMARY in POLINSH_idx, while that entry's own siIdxId is 4.
    	/// </summary>
    	public POLINSH() {
    // oO4o_Column.	oO4o_ColName	oO4o_ColType	oO4o_ColPrec	oO4o_ColBeg	oO4o_ColEnd	oO4o_ColMaxLen	oO4o_ColArrDims	oO4o_ColArrDimSizes
    //	1	PolInsH	2	10	0	8	8	0
    // 	2	HistoryType	2	5	10	18	8	0
    // 	3	PolIns	2	10	20	28	8	0
    // 	4	Group	96	15	30	46	16	0
    // 	5	Division	96	10	48	59	11	0
    // 	6	FormsTo	2	5	61	69	8	0
    // 	7	Company	96	6	71	78	7	0
    // 	8	GovPolicy	96	6	80	87	7	0
    // 	9	Fee	96	6	89	96	7	0
    // 	10	Employer	2	10	98	106	8	0
    // 	11	HasFamilyLimit	2	5	108	116	8	0
    // 	12	FamilyDeduct	2	0	118	126	8	0
    // 	13	FamilyLimit	2	0	128	136	8	0
    // 	14	HasPatientLimit	2	5	138	146	8	0
    // 	15	PatientDeduct	2	0	148	156	8	0
    // 	16	PatientLimit	2	0	158	166	8	0
    // 	17	YearEnd	2	10	168	176	8	0
    // 	18	Assignment	2	5	178	186	8	0
    // 	19	Signature	2	5	188	196	8	0
    // 	20	ChangeDate	12	1	198	206	8	0
    // 	21	CvgPct	96	30	208	239	31	0
    // 	22	WriteOff	2	5	241	249	8	0
    // 	23	Deleted	2	5	251	259	8	0
    // 	24	PlanType	2	5	261	269	8	0
    // 	25	MonthlyDeduct	2	5	271	279	8	0
    // 	26	Date	12	1	281	289	8	0
    // 	27	Time	2	10	291	299	8	0
    // 	28	User	2	10	301	309	8	0
    // 	29	StationId	2	10	311	319	8	0
    // 	30	TrojanId	96	7	321	329	8	0
    // 	31	YearEndDay	2	5	331	339	8	0
    // 	32	ChildCoverage	2	10	341	349	8	0
    // 	33	AdultCoverage	2	10	351	359	8	0
    // 	34	Copay	2	0	361	369	8	0
    // 	35	SharedEntryId	2	10	371	379	8	0
    // 	36	Description	1	30	381	412	31	0
    // 	37	SharablePlan	2	5	414	422	8	0
    // 	38	StartDate	12	1	424	432	8	0
    // 	39	EndDate	12	1	434	442	8	0
    // 	40	VisitFee	2	0	444	452	8	0
    // 	41	CoverageAge	2	5	454	462	8	0
    // 	42	CoverageAgeStud	2	5	464	472	8	0
    // 	43	OrigRecNo	2	10	474	482	8	0
    // 	44	EDIFlag	2	5	484	492	8	0
    // 	45	CoverageAgeYoungAdult	2	5	494	502	8	0
    // 	46	YoungAdultCoverage	2	10	504	512	8	0
    // 	47	CvgOnBirthChild	2	5	514	522	8	0
    // 	48	CvgOnBirthStudent	2	5	524	532	8	0
    // 	49	CvgOnBirthYoungAdult	2	5	534	542	8	0
    // 	50	ChargeDedAndPtChg	2	5	544	552	8	0
    		POLINSH_col = new List<stHdrOO4Ocol> {
    //siColId,	szName	,siType,	lPrec	,lBegPos	,lEndPos	,lMaxLen	,siArrDims
    new stHdrOO4Ocol{			 siColId=1, szName="PolInsH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=3, szName="PolIns", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=4, szName="Group", siType=96, lPrec=15, lBegPos=30, lEndPos=46, lMaxLen=16, }
    ,new stHdrOO4Ocol{			 siColId=5, szName="Division", siType=96, lPrec=10, lBegPos=48, lEndPos=59, lMaxLen=11, }
    ,new stHdrOO4Ocol{			 siColId=6, szName="FormsTo", siType=2, lPrec=5, lBegPos=61, lEndPos=69, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=7, szName="Company", siType=96, lPrec=6, lBegPos=71, lEndPos=78, lMaxLen=7, }
    ,new stHdrOO4Ocol{			 siColId=8, szName="GovPolicy", siType=96, lPrec=6, lBegPos=80, lEndPos=87, lMaxLen=7, }
    ,new stHdrOO4Ocol{			 siColId=9, szName="Fee", siType=96, lPrec=6, lBegPos=89, lEndPos=96, lMaxLen=7, }
    ,new stHdrOO4Ocol{			 siColId=10, szName="Employer", siType=2, lPrec=10, lBegPos=98, lEndPos=106, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=11, szName="HasFamilyLimit", siType=2, lPrec=5, lBegPos=108, lEndPos=116, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=12, szName="FamilyDeduct", siType=2, lPrec=0, lBegPos=118, lEndPos=126, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=13, szName="FamilyLimit", siType=2, lPrec=0, lBegPos=128, lEndPos=136, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=14, szName="HasPatientLimit", siType=2, lPrec=5, lBegPos=138, lEndPos=146, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=15, szName="PatientDeduct", siType=2, lPrec=0, lBegPos=148, lEndPos=156, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=16, szName="PatientLimit", siType=2, lPrec=0, lBegPos=158, lEndPos=166, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=17, szName="YearEnd", siType=2, lPrec=10, lBegPos=168, lEndPos=176, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=18, szName="Assignment", siType=2, lPrec=5, lBegPos=178, lEndPos=186, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=19, szName="Signature", siType=2, lPrec=5, lBegPos=188, lEndPos=196, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=20, szName="ChangeDate", siType=12, lPrec=1, lBegPos=198, lEndPos=206, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=21, szName="CvgPct", siType=96, lPrec=30, lBegPos=208, lEndPos=239, lMaxLen=31, }
    ,new stHdrOO4Ocol{			 siColId=22, szName="WriteOff", siType=2, lPrec=5, lBegPos=241, lEndPos=249, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=23, szName="Deleted", siType=2, lPrec=5, lBegPos=251, lEndPos=259, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=24, szName="PlanType", siType=2, lPrec=5, lBegPos=261, lEndPos=269, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=25, szName="MonthlyDeduct", siType=2, lPrec=5, lBegPos=271, lEndPos=279, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=26, szName="Date", siType=12, lPrec=1, lBegPos=281, lEndPos=289, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=27, szName="Time", siType=2, lPrec=10, lBegPos=291, lEndPos=299, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=28, szName="User", siType=2, lPrec=10, lBegPos=301, lEndPos=309, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=29, szName="StationId", siType=2, lPrec=10, lBegPos=311, lEndPos=319, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=30, szName="TrojanId", siType=96, lPrec=7, lBegPos=321, lEndPos=329, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=31, szName="YearEndDay", siType=2, lPrec=5, lBegPos=331, lEndPos=339, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=32, szName="ChildCoverage", siType=2, lPrec=10, lBegPos=341, lEndPos=349, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=33, szName="AdultCoverage", siType=2, lPrec=10, lBegPos=351, lEndPos=359, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=34, szName="Copay", siType=2, lPrec=0, lBegPos=361, lEndPos=369, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=35, szName="SharedEntryId", siType=2, lPrec=10, lBegPos=371, lEndPos=379, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=36, szName="Description", siType=1, lPrec=30, lBegPos=381, lEndPos=412, lMaxLen=31, }
    ,new stHdrOO4Ocol{			 siColId=37, szName="SharablePlan", siType=2, lPrec=5, lBegPos=414, lEndPos=422, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=38, szName="StartDate", siType=12, lPrec=1, lBegPos=424, lEndPos=432, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=39, szName="EndDate", siType=12, lPrec=1, lBegPos=434, lEndPos=442, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=40, szName="VisitFee", siType=2, lPrec=0, lBegPos=444, lEndPos=452, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=41, szName="CoverageAge", siType=2, lPrec=5, lBegPos=454, lEndPos=462, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=42, szName="CoverageAgeStud", siType=2, lPrec=5, lBegPos=464, lEndPos=472, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=43, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=474, lEndPos=482, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=44, szName="EDIFlag", siType=2, lPrec=5, lBegPos=484, lEndPos=492, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=45, szName="CoverageAgeYoungAdult", siType=2, lPrec=5, lBegPos=494, lEndPos=502, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=46, szName="YoungAdultCoverage", siType=2, lPrec=10, lBegPos=504, lEndPos=512, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=47, szName="CvgOnBirthChild", siType=2, lPrec=5, lBegPos=514, lEndPos=522, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=48, szName="CvgOnBirthStudent", siType=2, lPrec=5, lBegPos=524, lEndPos=532, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=49, szName="CvgOnBirthYoungAdult", siType=2, lPrec=5, lBegPos=534, lEndPos=542, lMaxLen=8, }
    ,new stHdrOO4Ocol{			 siColId=50, szName="ChargeDedAndPtChg", siType=2, lPrec=5, lBegPos=544, lEndPos=552, lMaxLen=8, }
    			 };
    
    
    // oO4o_Index.	oO4o_IdxName	oO4o_Primary 	oO4o_Unique	oO4o_FldsInKey	oO4o_KeyLen	oO4o_ColId
    //	1	POLINSH_ADULTCOVERAGE	0	0	1	10	33
    // 	2	POLINSH_CHILDCOVERAGE	0	0	1	10	32
    // 	3	POLINSH_POLINS	0	0	1	10	3
    // 	4	POLINSH_PRIMARY	1	1	1	10	1
    		POLINSH_idx = new List<stHdrOO4Oindex> {
    //						 ,szTableName
    //						 ,siIdxId
    //						 ,szName
    //						 ,siPrimary
    //						 ,siUnique
    //						 ,siFldsInKey
    //						 ,lKeyLen
    		new stHdrOO4Oindex{	 szTableName="POLINSH", siIdxId=1, szName="POLINSH_ADULTCOVERAGE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,				 siColIdxId = new short[] { 33 } }
    		,new stHdrOO4Oindex{	 szTableName="POLINSH", siIdxId=2, szName="POLINSH_CHILDCOVERAGE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,				 siColIdxId = new short[] { 32 } }
    		,new stHdrOO4Oindex{	 szTableName="POLINSH", siIdxId=3, szName="POLINSH_POLINS", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,				 siColIdxId = new short[] { 3 } }
    		,new stHdrOO4Oindex{	 szTableName="POLINSH", siIdxId=4, szName="POLINSH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,				 siColIdxId = new short[] { 1 } }
    		 };
    
    // oO4o_Table.	oO4o_TableName	oO4o_NumCol	oO4o_RecSize	oO4o_BufSize	oO4o_NumIndexes	oO4o_PrimaryIndex
    //	1	POLINSH	50	554	802	4	3
    		POLINSH_tab = new stHdrOO4Otbl {
            			 szTableName="POLINSH"
            			,siNumCol=50
            			,lRecSize=554
            			,lBufSize=802
            			,pColumn = POLINSH_col
            			,siNumIdx=4
            			,siPrimaryIdx=3
            			,pIndex = POLINSH_idx 
            		};
    	}
    }
}
