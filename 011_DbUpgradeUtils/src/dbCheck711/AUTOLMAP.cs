/*
 * Describes a three-column table named AUTOLMAP with one primary index over its first two columns,
 * built as plain data in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class AUTOLMAP
    {
        // .oo4 Columns
        public List<stHdrOO4Ocol> AUTOLMAP_col {get;set;}

        // .oo4 Indexes
        public List<stHdrOO4Oindex> AUTOLMAP_idx {get;set;}

        // .oo4 Table
        public stHdrOO4Otbl AUTOLMAP_tab {get;set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return AUTOLMAP_tab;
        }

        public AUTOLMAP()
        {
            // Columns
			AUTOLMAP_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol
				{
					// Each column starts two bytes after the previous lEndPos and spans lMaxLen
					// bytes: Id 0 to 8, Value 10 to 18, DisplayText 20 to 276, whose 256 is lPrec
					// 255 plus one.
					siColId=1,
					szName="Id",
					siType=2,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new stHdrOO4Ocol
				{
					siColId=2,
					szName="Value",
					siType=2,
					lPrec=5,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new stHdrOO4Ocol
				{
					siColId=3,
					szName="DisplayText",
					siType=1,
					lPrec=255,
					lBegPos=20,
					lEndPos=276,
					lMaxLen=256
				}
			};

            // Indexes
			AUTOLMAP_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 20 covers two 10-byte slots, Id and Value; lRecSize 278 below is
			// DisplayText's lEndPos plus 2.
			AUTOLMAP_idx.Add(
			   new stHdrOO4Oindex
			   {
				    szTableName="AUTOLMAP",
				    siIdxId=1,
				    szName="AUTOLMAP_PRIMARY",
				    siPrimary=1,
				    siUnique=1,
				    siFldsInKey=2,
				    lKeyLen=20,
				    siColIdxId = new short[]{ 1, 2, }
			   }
		   );


			// Instantiate Table Definition
			AUTOLMAP_tab = new stHdrOO4Otbl
			{
				szTableName = "AUTOLMAP",
				siNumCol = 3,
				lRecSize = 278,
				lBufSize = 286,
				pColumn = AUTOLMAP_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = AUTOLMAP_idx
			};

		}
    }

}
