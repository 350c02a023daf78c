/*
 * Describes the INDITEM table's layout: ten columns at fixed positions, one two-column primary
 * index, and a table header that ties them together. The constructor fills the column list and the
 * index list first. It then builds the header, which holds references to those same lists.
 * GetTableDefn hands that header to callers.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INDITEM
    {
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }
        public stHdrOO4Otbl INDITEM_tab { get; set; }
        /// <summary>
        /// Returns whatever INDITEM_tab currently holds. If the public property is reassigned, this
        /// returns the new value, but the old header's pColumn and pIndex keep the lists they
        /// captured.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDITEM_tab;
        }
        public INDITEM()
        {
             // Each column starts two positions after the previous one ends, and lEndPos is
             // lBegPos plus lMaxLen. For example, Tooltip runs from 20 to 20 + 31 = 51, so IMAGE
             // begins at 53. Widening any column means shifting every later offset and lRecSize.
             this.INDITEM_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "Tooltip", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 53, lEndPos = 537, lMaxLen = 484 }
			,		new stHdrOO4Ocol  {  siColId = 5, szName = "DisplayText", siType = 96, lPrec = 3, lBegPos = 539, lEndPos = 543, lMaxLen = 4 }
			,		new stHdrOO4Ocol  {  siColId = 6, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 545, lEndPos = 553, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 7, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 555, lEndPos = 563, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 8, szName = "InterventionText", siType = 1, lPrec = 4000, lBegPos = 565, lEndPos = 4566, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 9, szName = "IntSeverity", siType = 2, lPrec = 5, lBegPos = 4568, lEndPos = 4576, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 10, szName = "IntDegree", siType = 2, lPrec = 5, lBegPos = 4578, lEndPos = 4586, lMaxLen = 8 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// siColIdxId lists siColId values, so { 1, 2 } keys on Indicat and Value. lKeyLen
			// counts 10 per key field here even though Value's lPrec is 5.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INDITEM", siIdxId = 1, szName = "INDITEM_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new Int16[] { 1 , 2 , }} );
			this.INDITEM_idx = tIndex;

			// lRecSize is the last lEndPos plus 2 (4586 + 2 = 4588). siNumCol and siNumIdx are
			// literals that must match the list counts by hand.
			this.INDITEM_tab = new stHdrOO4Otbl  { szTableName = "INDITEM", siNumCol = 10, lRecSize = 4588, lBufSize = 4618, pColumn = this.INDITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INDITEM_idx }; 

        }
    }

}
