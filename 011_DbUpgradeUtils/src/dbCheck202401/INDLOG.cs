/*
 * Builds the schema for INDLOG: ten columns at fixed offsets, three indexes, and a header that
 * references both lists. The primary index is not the first entry, so the header records its list
 * position separately. The lists must exist before the header is created, because the header
 * captures the list references at that moment.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INDLOG
    {
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }
        public stHdrOO4Otbl INDLOG_tab { get; set; }
        /// <summary>
        /// Returns the header assigned in the constructor, or whatever later replaced it through
        /// the setter; nothing is rebuilt per call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDLOG_tab;
        }
        public INDLOG()
        {
             // Text and Details each reserve 4001 positions, one more than their lPrec of 4000.
             // That pushes Audit to 4063 and Degree to 8076, keeping the two-position gap between
             // columns.
             this.INDLOG_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "IndLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "Value", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 5, szName = "State", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 9, szName = "Details", siType = 1, lPrec = 4000, lBegPos = 4073, lEndPos = 8074, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 10, szName = "Degree", siType = 2, lPrec = 5, lBegPos = 8076, lEndPos = 8084, lMaxLen = 8 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// A secondary index names a single column by siColId: 8 is Audit here, and 4 is
			// Patient on the next line. Both indexes set siPrimary and siUnique to 0, and one
			// field gives lKeyLen 10.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INDLOG", siIdxId = 1, szName = "INDLOG_AUDIT", siPrimary = 0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 8 }} );
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INDLOG", siIdxId = 2, szName = "INDLOG_PATIENT", siPrimary = 0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 4 }} );
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INDLOG", siIdxId = 3, szName = "INDLOG_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new Int16[] { 1 , 2 , }} );
			this.INDLOG_idx = tIndex;

			// siPrimaryIdx is a zero-based position in pIndex, not the siIdxId. INDLOG_PRIMARY has
			// siIdxId 3 but sits at position 2 because it was added third, so reordering the Add
			// calls requires changing this value. lRecSize 8086 is Degree's lEndPos 8084 plus 2.
			this.INDLOG_tab = new stHdrOO4Otbl  { szTableName = "INDLOG", siNumCol = 10, lRecSize = 8086, lBufSize = 8122, pColumn = this.INDLOG_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = this.INDLOG_idx }; 

        }
    }

}
