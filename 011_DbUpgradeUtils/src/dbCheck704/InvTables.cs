/*
 * Builds in-memory schema descriptions for six inventory tables from literal values, with no
 * database access. Each class's constructor fills a column list, then an index list, then a table
 * header that points at both lists, and GetTableDefn returns that header. The header's pColumn and
 * pIndex hold the same list objects as the _col and _idx properties, so changes made to those
 * lists show through the header, but assigning a new list to a property leaves the header on the
 * old one. Every table follows one byte layout: each column starts two bytes after the previous
 * column's lEndPos, and lRecSize is the last lEndPos plus two.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Net.Mail;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Four-column table keyed on its first column. The other five classes repeat this same shape
    /// with their own literals.
    /// </summary>
    public class INVADJ
    {
        /// <summary>
        /// Header built last in the constructor. It is non-null once construction finishes unless a
        /// caller assigns it.
        /// </summary>
        public stHdrOO4Otbl INVADJ_tab { get; set; }
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        /// <summary>
        /// Returns whatever INVADJ_tab holds at the time of the call, so a header a caller assigned
        /// to the property is returned in place of the one the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVADJ_tab;
        }
        public INVADJ()
        {  
            // Offsets chain from the first column: InvAdj starts at 0 with lMaxLen 7, so lEndPos
            // is 7, and Description starts at 9 (7 + 2) and ends at 40 (9 + 31). For siType 96 and
            // siType 1 entries, lMaxLen is lPrec + 1 (6 gives 7, 30 gives 31). siType 2 entries
            // take 8 bytes whatever their lPrec.
            INVADJ_col = new List<stHdrOO4Ocol>() 
            {
				new stHdrOO4Ocol(){ siColId = 1,szName = "InvAdj",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31}, 
				new stHdrOO4Ocol(){ siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 4,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8}, 
            };

			// lKeyLen 9 is InvAdj's lMaxLen 7 plus the two-byte gap. siColIdxId lists siColId
			// values, which count from 1, not positions in INVADJ_col.
			INVADJ_idx = new List<stHdrOO4Oindex>
			{
					new stHdrOO4Oindex() { szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{   1}} 
			};

			// siNumCol 4 and siNumIdx 1 are literals that equal the list counts, and nothing here
			// recomputes them when a list changes. lRecSize 62 is the last lEndPos 60 plus 2.
			// siPrimaryIdx 0 is a zero-based position in INVADJ_idx, while siIdxId counts from 1.
			INVADJ_tab = new stHdrOO4Otbl() { szTableName = "INVADJ", siNumCol = 4, lRecSize = 62, lBufSize = 74,  pColumn = INVADJ_col, siNumIdx = 1, siPrimaryIdx = 0,  pIndex = INVADJ_idx};

        }
    }

    /// <summary>
    /// Matches INVADJ byte for byte: four columns at offsets 0, 9, 42 and 52, the same record and
    /// buffer sizes, and a single primary index on column 1.
    /// </summary>
    public class INVHOLD
    {
        public stHdrOO4Otbl INVHOLD_tab { get; set; }
        public List<stHdrOO4Ocol> INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVHOLD_tab;
        }
        public INVHOLD()
        {
			// Inactive and IsInDispute take the same slots that Type and Inactive take in INVADJ,
			// 42 to 50 and 52 to 60.
			INVHOLD_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1,szName = "InvHold",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31}, 
				new stHdrOO4Ocol(){ siColId = 3,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 4,szName = "IsInDispute",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8}, 
            };

			INVHOLD_idx = new List<stHdrOO4Oindex>
			{
					new stHdrOO4Oindex() { szTableName = "INVHOLD", siIdxId = 1, szName = "INVHOLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{   1}} 
			};

			// lRecSize 62 comes from the last lEndPos 60 plus 2, the same as INVADJ.
			INVHOLD_tab = new stHdrOO4Otbl() { szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62, lBufSize = 74,  pColumn = INVHOLD_col, siNumIdx = 1, siPrimaryIdx = 0,  pIndex = INVHOLD_idx};

        }
    }

    /// <summary>
    /// Fourteen-column table with a non-unique index on InvItem next to its primary index.
    /// </summary>
    public class INVITDET
    {
        public stHdrOO4Otbl INVITDET_tab { get; set; }
        public List<stHdrOO4Ocol> INVITDET_col { get; set; }
        public List<stHdrOO4Oindex> INVITDET_idx { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVITDET_tab;
        }
        public INVITDET()
        {
			// Quantity, CostPerUnit and Count have lPrec 0 but still take 8 bytes, like the other
			// siType 2 columns. The chain ends with InvLocTo at 131, which runs 7 bytes to 138.
			INVITDET_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1,szName = "InvItDet",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 2,szName = "InvItem",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 4,szName = "InvLoc",siType = 96,lPrec = 6,lBegPos = 30,lEndPos = 37,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 5,szName = "Product",siType = 2,lPrec = 10,lBegPos = 39,lEndPos = 47,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 6,szName = "Quantity",siType = 2,lPrec = 0,lBegPos = 49,lEndPos = 57,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 7,szName = "Unit",siType = 1,lPrec = 10,lBegPos = 59,lEndPos = 70,lMaxLen = 11}, 
				new stHdrOO4Ocol(){ siColId = 8,szName = "ItemsPerUnit",siType = 2,lPrec = 5,lBegPos = 72,lEndPos = 80,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 9,szName = "CostPerUnit",siType = 2,lPrec = 0,lBegPos = 82,lEndPos = 90,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 10,szName = "InvAdj",siType = 96,lPrec = 6,lBegPos = 92,lEndPos = 99,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 11,szName = "Count",siType = 2,lPrec = 0,lBegPos = 101,lEndPos = 109,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 12,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 111,lEndPos = 119,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 13,szName = "BatchId",siType = 2,lPrec = 10,lBegPos = 121,lEndPos = 129,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 14,szName = "InvLocTo",siType = 96,lPrec = 6,lBegPos = 131,lEndPos = 138,lMaxLen = 7}, 
            };

			// Entries are in name order, so the non-unique INVITDET_INVITEMKEY on column 2 comes
			// before the primary index. Each lKeyLen of 10 is one 8-byte column plus 2.
			INVITDET_idx = new List<stHdrOO4Oindex>
			{
					new stHdrOO4Oindex() { szTableName = "INVITDET", siIdxId = 1, szName = "INVITDET_INVITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{   2}} ,
					new stHdrOO4Oindex() { szTableName = "INVITDET", siIdxId = 2, szName = "INVITDET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{   1}} 
			};

			// siPrimaryIdx 1 selects INVITDET_PRIMARY, the second entry in the list. lRecSize 140
			// is the last lEndPos 138 plus 2.
			INVITDET_tab = new stHdrOO4Otbl() { szTableName = "INVITDET", siNumCol = 14, lRecSize = 140, lBufSize = 198,  pColumn = INVITDET_col, siNumIdx = 2, siPrimaryIdx = 1,  pIndex = INVITDET_idx};

        }
    }

    /// <summary>
    /// Seventeen-column table with three indexes, one of them a two-column key.
    /// </summary>
    public class INVITEM
    {
        public stHdrOO4Otbl INVITEM_tab { get; set; }
        public List<stHdrOO4Ocol> INVITEM_col { get; set; }
        public List<stHdrOO4Oindex> INVITEM_idx { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVITEM_tab;
        }
        public INVITEM()
        {
			// ExpiryDate is the only siType 12 column here: lPrec 1, 8 bytes from 115 to 123.
			// RefNumber has lPrec 50, so it takes 51 bytes from 164 to 215, which makes it the
			// widest column in the file.
			INVITEM_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1,szName = "InvItem",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 2,szName = "Type",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 3,szName = "InvRec",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 4,szName = "InvLoc",siType = 96,lPrec = 6,lBegPos = 30,lEndPos = 37,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 5,szName = "Product",siType = 2,lPrec = 10,lBegPos = 39,lEndPos = 47,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 6,szName = "Quantity",siType = 2,lPrec = 5,lBegPos = 49,lEndPos = 57,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 7,szName = "Unit",siType = 1,lPrec = 10,lBegPos = 59,lEndPos = 70,lMaxLen = 11}, 
				new stHdrOO4Ocol(){ siColId = 8,szName = "ItemsPerUnit",siType = 2,lPrec = 5,lBegPos = 72,lEndPos = 80,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 9,szName = "ItemsPerDesc",siType = 1,lPrec = 10,lBegPos = 82,lEndPos = 93,lMaxLen = 11}, 
				new stHdrOO4Ocol(){ siColId = 10,szName = "CostPerUnit",siType = 2,lPrec = 0,lBegPos = 95,lEndPos = 103,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 11,szName = "Balance",siType = 2,lPrec = 0,lBegPos = 105,lEndPos = 113,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 12,szName = "ExpiryDate",siType = 12,lPrec = 1,lBegPos = 115,lEndPos = 123,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 13,szName = "InvLocFrom",siType = 96,lPrec = 6,lBegPos = 125,lEndPos = 132,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 14,szName = "InvOrdIt",siType = 2,lPrec = 10,lBegPos = 134,lEndPos = 142,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 15,szName = "IsException",siType = 2,lPrec = 5,lBegPos = 144,lEndPos = 152,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 16,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 154,lEndPos = 162,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 17,szName = "RefNumber",siType = 1,lPrec = 50,lBegPos = 164,lEndPos = 215,lMaxLen = 51}, 
            };

			// INVITEM_INVLOCKEY keys on columns 4 and 5 in that order, so lKeyLen 19 = (7 + 2) +
			// (8 + 2). Column 5 also has its own INVITEM_PRODUCTKEY, whose lKeyLen is 10. Name
			// order places the primary index second.
			INVITEM_idx = new List<stHdrOO4Oindex>
			{
					new stHdrOO4Oindex() { szTableName = "INVITEM", siIdxId = 1, szName = "INVITEM_INVLOCKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{   4,   5}} ,
					new stHdrOO4Oindex() { szTableName = "INVITEM", siIdxId = 2, szName = "INVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{   1}} ,
					new stHdrOO4Oindex() { szTableName = "INVITEM", siIdxId = 3, szName = "INVITEM_PRODUCTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{   5}} 
			};

			// siPrimaryIdx 1 matches INVITEM_PRIMARY's position in the index list. lRecSize 217 is
			// the last lEndPos 215 plus 2.
			INVITEM_tab = new stHdrOO4Otbl() { szTableName = "INVITEM", siNumCol = 17, lRecSize = 217, lBufSize = 290,  pColumn = INVITEM_col, siNumIdx = 3, siPrimaryIdx = 1,  pIndex = INVITEM_idx};

        }
    }

    /// <summary>
    /// Five-column table keyed on its siType 96 first column, like INVADJ and INVHOLD.
    /// </summary>
    public class INVLOC
    {
        public stHdrOO4Otbl INVLOC_tab { get; set; }
        public List<stHdrOO4Ocol> INVLOC_col { get; set; }
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVLOC_tab;
        }
        public INVLOC()
        {
			// BarCode has lPrec 20, so it takes 21 bytes, from 52 to 73. Inactive then starts two
			// bytes later, at 75.
			INVLOC_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1,szName = "InvLoc",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 2,szName = "Type",siType = 2,lPrec = 5,lBegPos = 9,lEndPos = 17,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 3,szName = "Name",siType = 1,lPrec = 30,lBegPos = 19,lEndPos = 50,lMaxLen = 31}, 
				new stHdrOO4Ocol(){ siColId = 4,szName = "BarCode",siType = 1,lPrec = 20,lBegPos = 52,lEndPos = 73,lMaxLen = 21}, 
				new stHdrOO4Ocol(){ siColId = 5,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 75,lEndPos = 83,lMaxLen = 8}, 
            };

			INVLOC_idx = new List<stHdrOO4Oindex>
			{
					new stHdrOO4Oindex() { szTableName = "INVLOC", siIdxId = 1, szName = "INVLOC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{   1}} 
			};

			// lRecSize 85 is the last lEndPos 83 plus 2. With one index, siPrimaryIdx is 0.
			INVLOC_tab = new stHdrOO4Otbl() { szTableName = "INVLOC", siNumCol = 5, lRecSize = 85, lBufSize = 98,  pColumn = INVLOC_col, siNumIdx = 1, siPrimaryIdx = 0,  pIndex = INVLOC_idx};

        }
    }

    /// <summary>
    /// Seventeen-column table with only a primary index, on its siType 2 first column.
    /// </summary>
    public class INVORDER
    {
        public stHdrOO4Otbl INVORDER_tab { get; set; }
        public List<stHdrOO4Ocol> INVORDER_col { get; set; }
        public List<stHdrOO4Oindex> INVORDER_idx { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVORDER_tab;
        }
        public INVORDER()
        {
			// InvLoc, InvLocFrom and InvOType are all siType 96 with lPrec 6, so each is 7 bytes
			// wide. Date and EndDate are siType 12 and take 8 bytes each, at 110 and 120.
			INVORDER_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol(){ siColId = 1,szName = "InvOrder",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 2,szName = "IsExternal",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 3,szName = "InvLoc",siType = 96,lPrec = 6,lBegPos = 20,lEndPos = 27,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 4,szName = "Vendor",siType = 2,lPrec = 10,lBegPos = 29,lEndPos = 37,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 5,szName = "PONumber",siType = 1,lPrec = 10,lBegPos = 39,lEndPos = 50,lMaxLen = 11}, 
				new stHdrOO4Ocol(){ siColId = 6,szName = "InvLocFrom",siType = 96,lPrec = 6,lBegPos = 52,lEndPos = 59,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 7,szName = "InvOType",siType = 96,lPrec = 6,lBegPos = 61,lEndPos = 68,lMaxLen = 7}, 
				new stHdrOO4Ocol(){ siColId = 8,szName = "SpecialOrder",siType = 2,lPrec = 5,lBegPos = 70,lEndPos = 78,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 9,szName = "Recurs",siType = 2,lPrec = 5,lBegPos = 80,lEndPos = 88,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 10,szName = "Cycle",siType = 2,lPrec = 5,lBegPos = 90,lEndPos = 98,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 11,szName = "CycleCnt",siType = 2,lPrec = 5,lBegPos = 100,lEndPos = 108,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 12,szName = "Date",siType = 12,lPrec = 1,lBegPos = 110,lEndPos = 118,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 13,szName = "EndDate",siType = 12,lPrec = 1,lBegPos = 120,lEndPos = 128,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 14,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 130,lEndPos = 138,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 15,szName = "ApprovalUser",siType = 2,lPrec = 10,lBegPos = 140,lEndPos = 148,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 16,szName = "ParentOrder",siType = 2,lPrec = 10,lBegPos = 150,lEndPos = 158,lMaxLen = 8}, 
				new stHdrOO4Ocol(){ siColId = 17,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 160,lEndPos = 168,lMaxLen = 8}, 
            };

			// lKeyLen 10 is InvOrder's 8 bytes plus 2, unlike the 9 used by the tables whose key
			// is a 7-byte siType 96 column.
			INVORDER_idx = new List<stHdrOO4Oindex>
			{
					new stHdrOO4Oindex() { szTableName = "INVORDER", siIdxId = 1, szName = "INVORDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{   1}} 
			};

			// lRecSize 170 is the last lEndPos 168 plus 2. siNumCol 17 equals the column count
			// given above.
			INVORDER_tab = new stHdrOO4Otbl() { szTableName = "INVORDER", siNumCol = 17, lRecSize = 170, lBufSize = 250,  pColumn = INVORDER_col, siNumIdx = 1, siPrimaryIdx = 0,  pIndex = INVORDER_idx};

        }
    }
    
}
