/*
 * Builds the EPREVIEW table description in its constructor: ten columns, two indexes and a table
 * entry that refers to both lists, which GetTableDefn returns. Column spans run end to end with a
 * two-byte gap. The 4001-byte Content column spans 60 to 4061, so Deleted begins at 4063.
 */
using System;

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712 {
	public class EPREVIEW {
		public List<stHdrOO4Ocol> EPREVIEW_col {get; set;}
		public List<stHdrOO4Oindex> EPREVIEW_idx {get; set;}
		public stHdrOO4Otbl EPREVIEW_tab {get; set;}
		public stHdrOO4Otbl GetTableDefn() { return EPREVIEW_tab; }

		public EPREVIEW() {
			EPREVIEW_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
				// Offsets are hand-written literals. Widening one column means shifting lBegPos
				// and lEndPos for every later column, and lRecSize as well.
				siColId = 1,
				szName = "EPReview",
				siType = 2,
				lPrec = 10 ,
				lBegPos = 0 ,
				lEndPos = 8 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 2,
				szName = "Patient",
				siType = 2,
				lPrec = 10 ,
				lBegPos = 10 ,
				lEndPos = 18 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 3,
				szName = "Type",
				siType = 2,
				lPrec = 5 ,
				lBegPos = 20 ,
				lEndPos = 28 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 4,
				szName = "ReviewDate",
				siType = 12,
				lPrec = 1 ,
				lBegPos = 30 ,
				lEndPos = 38 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 5,
				szName = "ReviewUser",
				siType = 2,
				lPrec = 10 ,
				lBegPos = 40 ,
				lEndPos = 48 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 6,
				szName = "HasRecords",
				siType = 2,
				lPrec = 5 ,
				lBegPos = 50 ,
				lEndPos = 58 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 7,
				szName = "Content",
				siType = 1,
				lPrec = 4000 ,
				lBegPos = 60 ,
				lEndPos = 4061 ,
				lMaxLen = 4001 
				}
				,new stHdrOO4Ocol() {
				siColId = 8,
				szName = "Deleted",
				siType = 2,
				lPrec = 5 ,
				lBegPos = 4063 ,
				lEndPos = 4071 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 9,
				szName = "Audit",
				siType = 2,
				lPrec = 10 ,
				lBegPos = 4073 ,
				lEndPos = 4081 ,
				lMaxLen = 8 
				}
				,new stHdrOO4Ocol() {
				siColId = 10,
				szName = "DeleteAudit",
				siType = 2,
				lPrec = 10 ,
				lBegPos = 4083 ,
				lEndPos = 4091 ,
				lMaxLen = 8 
				}
			};
			// The first index covers only column 2, Patient. Its lKeyLen of 10 is that column's
			// lMaxLen of 8 plus two.
			List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
			indexes.Add(new stHdrOO4Oindex() {
			    szTableName= "EPREVIEW",
			    siIdxId= 1,
			    szName= "EPREVIEW_PATIENT",
			    siPrimary= 0,
			    siUnique= 0,
			    siFldsInKey= 1,
			    lKeyLen= 10,
			    siColIdxId = new short[]{2} });
			// This index is added second, so its zero-based list position 1 is what siPrimaryIdx
			// in the table entry points at.
			indexes.Add(new stHdrOO4Oindex() {
			    szTableName= "EPREVIEW",
			    siIdxId= 2,
			    szName= "EPREVIEW_PRIMARY",
			    siPrimary= 1,
			    siUnique= 1,
			    siFldsInKey= 1,
			    lKeyLen= 10,
			    siColIdxId = new short[]{1} });
			EPREVIEW_idx = indexes;
			
			// lRecSize 4093 is the last lEndPos of 4091 plus two. lBufSize is a separate literal,
			// not derived from the columns.
			EPREVIEW_tab = new stHdrOO4Otbl() { 
					szTableName = "EPREVIEW",
					siNumCol = 10,
					lRecSize = 4093,
					lBufSize = 4138,
					pColumn = EPREVIEW_col,
					siNumIdx = 2,
					siPrimaryIdx = 1,
					pIndex = EPREVIEW_idx
				};
		}
	}
}
