/*
 * Builds the INIDEF schema: twelve columns, most of them siType 1, a primary index on the first
 * column only, and a header tying them together. Several wide text columns make the record 16425
 * positions long. As in the other table classes, the constructor creates the column and index
 * lists before the header, because the header stores those list references when it is created.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public class INIDEF
    {
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }
        public stHdrOO4Otbl INIDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INIDEF_tab;
        }
        public INIDEF()
        {
             // Four columns with lPrec 4000 each reserve 4001 positions, so offsets grow quickly.
             // Description ends at 104 + 4001 = 4105 and Values starts at 4107. A change to an
             // early column shifts every later lBegPos and lEndPos.
             this.INIDEF_col = new List<stHdrOO4Ocol>() {		new stHdrOO4Ocol  {  siColId = 1, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 2, szName = "Module", siType = 1, lPrec = 25, lBegPos = 10, lEndPos = 36, lMaxLen = 26 }
			,		new stHdrOO4Ocol  {  siColId = 3, szName = "Section", siType = 1, lPrec = 20, lBegPos = 38, lEndPos = 59, lMaxLen = 21 }
			,		new stHdrOO4Ocol  {  siColId = 4, szName = "Key", siType = 1, lPrec = 30, lBegPos = 61, lEndPos = 92, lMaxLen = 31 }
			,		new stHdrOO4Ocol  {  siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8 }
			,		new stHdrOO4Ocol  {  siColId = 6, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 104, lEndPos = 4105, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 7, szName = "Values", siType = 1, lPrec = 4000, lBegPos = 4107, lEndPos = 8108, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 8, szName = "Default", siType = 1, lPrec = 4000, lBegPos = 8110, lEndPos = 12111, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 9, szName = "SetBy", siType = 1, lPrec = 100, lBegPos = 12113, lEndPos = 12214, lMaxLen = 101 }
			,		new stHdrOO4Ocol  {  siColId = 10, szName = "FieldName", siType = 1, lPrec = 100, lBegPos = 12216, lEndPos = 12317, lMaxLen = 101 }
			,		new stHdrOO4Ocol  {  siColId = 11, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 12319, lEndPos = 16320, lMaxLen = 4001 }
			,		new stHdrOO4Ocol  {  siColId = 12, szName = "DefaultDesc", siType = 1, lPrec = 100, lBegPos = 16322, lEndPos = 16423, lMaxLen = 101 }

			};

        List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
			// Keyed only on Inidef (siColId 1), so lKeyLen is 10 for the one field.
			tIndex.Add(new stHdrOO4Oindex { szTableName = "INIDEF", siIdxId = 1, szName = "INIDEF_PRIMARY", siPrimary = 1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new Int16[] { 1   }} );
			this.INIDEF_idx = tIndex;

			// lRecSize 16425 equals DefaultDesc's lEndPos 16423 plus 2. lBufSize is a separate
			// literal not derived here, so both need updating when the layout changes.
			this.INIDEF_tab = new stHdrOO4Otbl  { szTableName = "INIDEF", siNumCol = 12, lRecSize = 16425, lBufSize = 16442, pColumn = this.INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.INIDEF_idx }; 

        }
    }

}
