/*
 * Holds fixed in-memory definitions of seven tables: columns, indexes and a table header for each.
 * Each class follows the same pattern: the constructor builds the column list, then the index
 * list, then a table object that points at both lists, and GetTableDefn hands that table object
 * out. Nothing is read or computed at run time; every position, length and count is a literal.
 * That means the literals must agree with one another, because no code here checks them. A count,
 * a position or an index reference left behind after a column change is not caught.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Table definition with eleven columns and a single-column primary key on column 1.
    /// </summary>
    public class DISPLOST
    {
        /// <summary>
        /// Column list; pColumn on the table object refers to this same list instance, so editing
        /// its items shows through both, but assigning a new list here later does not update
        /// pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> DISPLOST_col { get; set; }
        public List<stHdrOO4Oindex> DISPLOST_idx { get; set; }
        public stHdrOO4Otbl DISPLOST_tab { get; set; }
        /// <summary>
        /// Returns the table object built in the constructor; the object carries the column and
        /// index lists through pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPLOST_tab;
        }

        /// <summary>
        /// The lists are built before the table object because the table initializer reads the _col
        /// and _idx properties; built the other way round, pColumn and pIndex would receive null.
        /// </summary>
        public DISPLOST()
        {
            // Each column begins two positions after the previous one ends, and lEndPos minus
            // lBegPos equals lMaxLen. For example, Provider spans 10 to 21, giving 11, and
            // DispCode then starts at 23.
            DISPLOST_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "DispLost" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Provider" , siType= 96 , lPrec= 10 , lBegPos= 10 , lEndPos= 21 , lMaxLen= 11 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "DispCode" , siType= 96 , lPrec= 6 , lBegPos= 23 , lEndPos= 30 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 4 , szName= "Returned" , siType= 2 , lPrec= 5 , lBegPos= 32 , lEndPos= 40 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 5 , szName= "Type" , siType= 2 , lPrec= 5 , lBegPos= 42 , lEndPos= 50 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 6 , szName= "Kit" , siType= 96 , lPrec= 30 , lBegPos= 52 , lEndPos= 83 , lMaxLen= 31 } ,
                new stHdrOO4Ocol{
                siColId= 7 , szName= "Item" , siType= 2 , lPrec= 10 , lBegPos= 85 , lEndPos= 93 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 8 , szName= "Sundry" , siType= 96 , lPrec= 6 , lBegPos= 95 , lEndPos= 102 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 9 , szName= "Date" , siType= 12 , lPrec= 1 , lBegPos= 104 , lEndPos= 112 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 10 , szName= "DReason" , siType= 96 , lPrec= 6 , lBegPos= 114 , lEndPos= 121 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 11 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 123 , lEndPos= 131 , lMaxLen= 8 } 
            };

            // siColIdxId lists siColId values (one-based), not list positions; {1} means the
            // DispLost column, and siFldsInKey matches the array length.
            DISPLOST_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DISPLOST", siIdxId = 1, szName = "DISPLOST_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[]{1} } 
            };

            // siNumCol and siNumIdx repeat the list counts (11 and 1) and must be changed with
            // them. lRecSize is the last lEndPos plus 2: 131 + 2 = 133. siPrimaryIdx is the
            // zero-based position of the primary index in pIndex.
            DISPLOST_tab = new stHdrOO4Otbl
            {
                szTableName = "DISPLOST",
                siNumCol = 11 ,
                lRecSize = 133,
                lBufSize = 162,
                pColumn = DISPLOST_col,
                siNumIdx = 1 ,
                siPrimaryIdx = 0,
                pIndex = DISPLOST_idx
            };
        }
    }

    /// <summary>
    /// Table definition with eleven columns and three indexes, one of them primary.
    /// </summary>
    public class DISPREQ
    {
        public List<stHdrOO4Ocol> DISPREQ_col { get; set; }
        public List<stHdrOO4Oindex> DISPREQ_idx { get; set; }
        public stHdrOO4Otbl DISPREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPREQ_tab;
        }
        public DISPREQ()
        {
            // Same layout rule as the other tables; for example, Order ends at 31, so DispCode
            // starts at 33 and runs 7 positions to 40.
            DISPREQ_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "DispReq" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Provider" , siType= 96 , lPrec= 10 , lBegPos= 10 , lEndPos= 21 , lMaxLen= 11 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "Order" , siType= 2 , lPrec= 10 , lBegPos= 23 , lEndPos= 31 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 4 , szName= "DispCode" , siType= 96 , lPrec= 6 , lBegPos= 33 , lEndPos= 40 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 5 , szName= "Type" , siType= 2 , lPrec= 5 , lBegPos= 42 , lEndPos= 50 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 6 , szName= "KitType" , siType= 96 , lPrec= 6 , lBegPos= 52 , lEndPos= 59 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 7 , szName= "Sundry" , siType= 96 , lPrec= 6 , lBegPos= 61 , lEndPos= 68 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 8 , szName= "Date" , siType= 12 , lPrec= 1 , lBegPos= 70 , lEndPos= 78 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 9 , szName= "Time" , siType= 2 , lPrec= 10 , lBegPos= 80 , lEndPos= 88 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 10 , szName= "DateOut" , siType= 12 , lPrec= 1 , lBegPos= 90 , lEndPos= 98 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 11 , szName= "TimeOut" , siType= 2 , lPrec= 10 , lBegPos= 100 , lEndPos= 108 , lMaxLen= 8 } 
            };

            // siIdxId is one-based, while the table's siPrimaryIdx counts from zero.
            // DISPREQ_DATEOUT keys on column 10 (DateOut), and DISPREQ_PROVIDER keys on column 2.
            DISPREQ_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DISPREQ", siIdxId = 1, szName = "DISPREQ_DATEOUT", siPrimary = 0 , siUnique = 0 , siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[]{10} } , 
                new stHdrOO4Oindex{szTableName = "DISPREQ", siIdxId = 2, szName = "DISPREQ_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[]{1} } , 
                new stHdrOO4Oindex{szTableName = "DISPREQ", siIdxId = 3, szName = "DISPREQ_PROVIDER", siPrimary = 0 , siUnique = 0 , siFldsInKey = 1 , lKeyLen = 13 , siColIdxId = new short[]{2} } 
            };

            // siPrimaryIdx is 1 because DISPREQ_PRIMARY is the second entry in DISPREQ_idx;
            // reordering that list requires changing this value. lRecSize is 108 + 2 = 110.
            DISPREQ_tab = new stHdrOO4Otbl 
            {
                 szTableName = "DISPREQ",
                 siNumCol = 11 ,
                 lRecSize = 110,
                 lBufSize = 154,
                 pColumn = DISPREQ_col,
                 siNumIdx = 3 ,
                 siPrimaryIdx = 1,
                 pIndex = DISPREQ_idx
            };
        }
    }


    /// <summary>
    /// Table definition with ten columns, a primary key on column 1 and a secondary index on
    /// Provider.
    /// </summary>
    public class DISPTRX
    {
        public List<stHdrOO4Ocol> DISPTRX_col { get; set; }
        public List<stHdrOO4Oindex> DISPTRX_idx { get; set; }
        public stHdrOO4Otbl DISPTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPTRX_tab;
        }

        public DISPTRX()
        {
            // Ten columns laid out back to back with two-position gaps; Description runs 42 to 73
            // (31 = lPrec 30 + 1), so Total begins at 75.
            DISPTRX_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "DispTrx" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Provider" , siType= 96 , lPrec= 10 , lBegPos= 10 , lEndPos= 21 , lMaxLen= 11 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "Date" , siType= 12 , lPrec= 1 , lBegPos= 23 , lEndPos= 31 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 4 , szName= "DICharge" , siType= 96 , lPrec= 6 , lBegPos= 33 , lEndPos= 40 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 5 , szName= "Description" , siType= 96 , lPrec= 30 , lBegPos= 42 , lEndPos= 73 , lMaxLen= 31 } ,
                new stHdrOO4Ocol{
                siColId= 6 , szName= "Total" , siType= 2 , lPrec= 0 , lBegPos= 75 , lEndPos= 83 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 7 , szName= "CreateDate" , siType= 12 , lPrec= 1 , lBegPos= 85 , lEndPos= 93 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 8 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 95 , lEndPos= 103 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 9 , szName= "User" , siType= 2 , lPrec= 10 , lBegPos= 105 , lEndPos= 113 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 10 , szName= "DispLost" , siType= 2 , lPrec= 10 , lBegPos= 115 , lEndPos= 123 , lMaxLen= 8 } 
            };

            // The primary index is first here, so the table's siPrimaryIdx is 0. DISPTRX_PROVIDER
            // keys on column 2, with the same lKeyLen of 13 used for Provider in DISPREQ.
            DISPTRX_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DISPTRX", siIdxId = 1, szName = "DISPTRX_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[]{ 1} } , 
                new stHdrOO4Oindex{szTableName = "DISPTRX", siIdxId = 2, szName = "DISPTRX_PROVIDER", siPrimary = 0 , siUnique = 0 , siFldsInKey = 1 , lKeyLen = 13 , siColIdxId = new short[]{ 2} } 
            };

            // siNumCol 10 and siNumIdx 2 match the list sizes, and lRecSize is the DispLost end of
            // 123 plus 2, giving 125.
            DISPTRX_tab = new stHdrOO4Otbl 
            {
                 szTableName = "DISPTRX",
                 siNumCol = 10 ,
                 lRecSize = 125,
                 lBufSize = 170,
                 pColumn = DISPTRX_col,
                 siNumIdx = 2 ,
                 siPrimaryIdx = 0 ,
                 pIndex = DISPTRX_idx
            };
        }
    }

    /// <summary>
    /// Small three-column table whose primary key spans two columns.
    /// </summary>
    public class DISTEMPL
    {
        public List<stHdrOO4Ocol> DISTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> DISTEMPL_idx { get; set; }
        public stHdrOO4Otbl DISTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISTEMPL_tab;
        }

        public DISTEMPL()
        {
            // Provider starts at 0 and ends at 11; Template follows at 13, and Description at 22.
            DISTEMPL_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "Provider" , siType= 96 , lPrec= 10 , lBegPos= 0 , lEndPos= 11 , lMaxLen= 11 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Template" , siType= 96 , lPrec= 6 , lBegPos= 13 , lEndPos= 20 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "Description" , siType= 96 , lPrec= 30 , lBegPos= 22 , lEndPos= 53 , lMaxLen= 31 } 
            };

            // A two-part key: siColIdxId {1, 2} names Provider then Template, and siFldsInKey is 2
            // to match the array length.
            DISTEMPL_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DISTEMPL", siIdxId = 1, szName = "DISTEMPL_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 2 , lKeyLen = 22 , siColIdxId = new short[]{ 1, 2} } 
            };

            // lRecSize is Description's end of 53 plus 2, giving 55; siNumCol 3 equals the column
            // count.
            DISTEMPL_tab = new stHdrOO4Otbl 
            {
                 szTableName = "DISTEMPL",
                 siNumCol = 3 ,
                 lRecSize = 55,
                 lBufSize = 62,
                 pColumn = DISTEMPL_col,
                 siNumIdx = 1 ,
                 siPrimaryIdx = 0 ,
                 pIndex = DISTEMPL_idx
            };
        }
    }

    /// <summary>
    /// Six-column table keyed on its first three columns.
    /// </summary>
    public class DISTITEM
    {
        public List<stHdrOO4Ocol> DISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> DISTITEM_idx { get; set; }
        public stHdrOO4Otbl DISTITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISTITEM_tab;
        }
        
        public DISTITEM()
        {
            // The first two columns repeat DISTEMPL's Provider and Template layout at the same
            // positions (0 to 11 and 13 to 20).
            DISTITEM_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "Provider" , siType= 96 , lPrec= 10 , lBegPos= 0 , lEndPos= 11 , lMaxLen= 11 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Template" , siType= 96 , lPrec= 6 , lBegPos= 13 , lEndPos= 20 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "Item" , siType= 2 , lPrec= 10 , lBegPos= 22 , lEndPos= 30 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 4 , szName= "Type" , siType= 2 , lPrec= 5 , lBegPos= 32 , lEndPos= 40 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 5 , szName= "KitType" , siType= 96 , lPrec= 6 , lBegPos= 42 , lEndPos= 49 , lMaxLen= 7 } ,
                new stHdrOO4Ocol{
                siColId= 6 , szName= "Sundry" , siType= 96 , lPrec= 6 , lBegPos= 51 , lEndPos= 58 , lMaxLen= 7 } 
            };

            // Three-part primary key on columns 1, 2 and 3 (Provider, Template, Item), in column
            // order; siFldsInKey is 3.
            DISTITEM_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DISTITEM", siIdxId = 1, szName = "DISTITEM_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 3 , lKeyLen = 32 , siColIdxId = new short[]{ 1, 2, 3} } 
            };

            // lRecSize is Sundry's end of 58 plus 2, giving 60.
            DISTITEM_tab = new stHdrOO4Otbl 
            {
                 szTableName = "DISTITEM",
                 siNumCol = 6 ,
                 lRecSize = 60,
                 lBufSize = 82,
                 pColumn = DISTITEM_col,
                 siNumIdx = 1 ,
                 siPrimaryIdx = 0 ,
                 pIndex = DISTITEM_idx
            };
        }

    }

    /// <summary>
    /// Table definition with eleven columns, several of them long, and a single-column primary key.
    /// </summary>
    public class DMSGSENT
    {
        public List<stHdrOO4Ocol> DMSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> DMSGSENT_idx { get; set; }
        public stHdrOO4Otbl DMSGSENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DMSGSENT_tab;
        }

        public DMSGSENT()
        {
            // Long columns push the offsets far out, but the same rule holds. ToAddr starts at
            // 123, after FromAddr ends at 121, and ends at 123 + 4001 = 4124. ATTACH spans 12132
            // to 12616, matching its lMaxLen of 484.
            DMSGSENT_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "DMsgId" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Date" , siType= 12 , lPrec= 1 , lBegPos= 10 , lEndPos= 18 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "FromAddr" , siType= 1 , lPrec= 100 , lBegPos= 20 , lEndPos= 121 , lMaxLen= 101 } ,
                new stHdrOO4Ocol{
                siColId= 4 , szName= "ToAddr" , siType= 1 , lPrec= 4000 , lBegPos= 123 , lEndPos= 4124 , lMaxLen= 4001 } ,
                new stHdrOO4Ocol{
                siColId= 5 , szName= "Subject" , siType= 1 , lPrec= 4000 , lBegPos= 4126 , lEndPos= 8127 , lMaxLen= 4001 } ,
                new stHdrOO4Ocol{
                siColId= 6 , szName= "Text" , siType= 1 , lPrec= 4000 , lBegPos= 8129 , lEndPos= 12130 , lMaxLen= 4001 } ,
                new stHdrOO4Ocol{
                siColId= 7 , szName= "ATTACH" , siType= 112 , lPrec= 1 , lBegPos= 12132 , lEndPos= 12616 , lMaxLen= 484 } ,
                new stHdrOO4Ocol{
                siColId= 8 , szName= "Patient" , siType= 2 , lPrec= 10 , lBegPos= 12618 , lEndPos= 12626 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 9 , szName= "Audit" , siType= 2 , lPrec= 10 , lBegPos= 12628 , lEndPos= 12636 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 10 , szName= "ExternalId" , siType= 1 , lPrec= 255 , lBegPos= 12638 , lEndPos= 12894 , lMaxLen= 256 } ,
                new stHdrOO4Ocol{
                siColId= 11 , szName= "MsgStatus" , siType= 1 , lPrec= 4000 , lBegPos= 12896 , lEndPos= 16897 , lMaxLen= 4001 }
            };

            // The primary key is on column 1 (DMsgId) alone, with lKeyLen 10, the same as the
            // other single-number primary keys here.
            DMSGSENT_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DMSGSENT", siIdxId = 1, szName = "DMSGSENT_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[]{ 1} } 
            };

            // lRecSize is MsgStatus's end of 16897 plus 2, giving 16899; any change to a long
            // column's lMaxLen shifts every later position and this total.
            DMSGSENT_tab = new stHdrOO4Otbl 
            {
                 szTableName = "DMSGSENT",
                 siNumCol = 11 ,
                 lRecSize = 16899,
                 lBufSize = 16922,
                 pColumn = DMSGSENT_col,
                 siNumIdx = 1 ,
                 siPrimaryIdx = 0 ,
                 pIndex = DMSGSENT_idx
            };
        }
    }

    /// <summary>
    /// Table definition with thirteen columns, a primary key and a three-column secondary index.
    /// </summary>
    public class DOCTEMPL
    {
        public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }
        public stHdrOO4Otbl DOCTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DOCTEMPL_tab;
        }

        public DOCTEMPL()
        {
            // TEMPLATE spans 143 to 627, matching its lMaxLen of 484, so AddToContact starts at
            // 629 and AtTab ends at 647.
            DOCTEMPL_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{
                siColId= 1 , szName= "DocTempl" , siType= 2 , lPrec= 10 , lBegPos= 0 , lEndPos= 8 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 2 , szName= "Name" , siType= 96 , lPrec= 50 , lBegPos= 10 , lEndPos= 61 , lMaxLen= 51 } ,
                new stHdrOO4Ocol{
                siColId= 3 , szName= "ReportId" , siType= 2 , lPrec= 10 , lBegPos= 63 , lEndPos= 71 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 4 , szName= "CustomId" , siType= 2 , lPrec= 10 , lBegPos= 73 , lEndPos= 81 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 5 , szName= "User" , siType= 2 , lPrec= 10 , lBegPos= 83 , lEndPos= 91 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 6 , szName= "Date" , siType= 12 , lPrec= 1 , lBegPos= 93 , lEndPos= 101 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 7 , szName= "StationId" , siType= 2 , lPrec= 10 , lBegPos= 103 , lEndPos= 111 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 8 , szName= "Type" , siType= 2 , lPrec= 5 , lBegPos= 113 , lEndPos= 121 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 9 , szName= "ReqAudit" , siType= 2 , lPrec= 5 , lBegPos= 123 , lEndPos= 131 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 10 , szName= "Deleted" , siType= 2 , lPrec= 5 , lBegPos= 133 , lEndPos= 141 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 11 , szName= "TEMPLATE" , siType= 113 , lPrec= 1 , lBegPos= 143 , lEndPos= 627 , lMaxLen= 484 } ,
                new stHdrOO4Ocol{
                siColId= 12 , szName= "AddToContact" , siType= 2 , lPrec= 5 , lBegPos= 629 , lEndPos= 637 , lMaxLen= 8 } ,
                new stHdrOO4Ocol{
                siColId= 13 , szName= "AtTab" , siType= 2 , lPrec= 10 , lBegPos= 639 , lEndPos= 647 , lMaxLen= 8 }
            };

            // DOCTEMPL_TYPE lists its key columns as 8, 3, 4 (Type, ReportId, CustomId), so key
            // order differs from column order; siFldsInKey 3 matches the array.
            DOCTEMPL_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex{szTableName = "DOCTEMPL", siIdxId = 1, szName = "DOCTEMPL_PRIMARY", siPrimary = 1 , siUnique = 1 , siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[]{ 1} } , 
                new stHdrOO4Oindex{szTableName = "DOCTEMPL", siIdxId = 2, szName = "DOCTEMPL_TYPE", siPrimary = 0 , siUnique = 0 , siFldsInKey = 3 , lKeyLen = 30 , siColIdxId = new short[]{ 8, 3, 4} } 
            };

            // siNumCol 13 and siNumIdx 2 match the lists; lRecSize is 647 + 2 = 649, and
            // siPrimaryIdx 0 points at DOCTEMPL_PRIMARY, the first index entry.
            DOCTEMPL_tab = new stHdrOO4Otbl 
            {
                 szTableName = "DOCTEMPL",
                 siNumCol = 13 ,
                 lRecSize = 649,
                 lBufSize = 714,
                 pColumn = DOCTEMPL_col,
                 siNumIdx = 2 ,
                 siPrimaryIdx = 0 ,
                 pIndex = DOCTEMPL_idx
            };
        }
    }
}
