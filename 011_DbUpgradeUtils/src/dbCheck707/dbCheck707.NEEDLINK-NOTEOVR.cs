/*
 * Describes the layouts of seven tables as plain data: each class builds its columns, indexes and
 * table header in its constructor and returns the header from GetTableDefn. No shown code reads a
 * database here; every figure is a literal. The figures follow fixed rules. Each column starts two
 * positions after the previous one ends. The record size is the last end position plus two. Each
 * key length adds two to the maximum length of each key column. The header's column and index
 * counts match the list sizes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;              // OleDb and JET4 database access
using DbUpgradeUtils ;
using DbUpgradeUtils.dbCheckShared ;  // shared stuff
using System.Windows;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds one table description. The constructor fills all three properties, so they are set as
    /// soon as an instance exists.
    /// </summary>
    public class NEEDLINK
    {
        /// <summary>
        /// Columns in layout order. siColId is one-based and equals the entry's position in the
        /// list plus one; index entries point at columns by this id.
        /// </summary>
        public List<stHdrOO4Ocol> NEEDLINK_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NEEDLINK_idx
        {
            get; set;
        }

        /// <summary>
        /// The header's pColumn and pIndex are given the same list objects as the two properties
        /// above. Assigning a new list to either property afterwards does not change the header.
        /// </summary>
        public stHdrOO4Otbl NEEDLINK_tab
        {
            get; set;
        }

        /// <summary>
        /// Returns the header currently stored in NEEDLINK_tab without rebuilding it, so a value
        /// set through the public setter is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDLINK_tab;
        }

        public NEEDLINK()
        {
         // Each column starts two positions after the previous one ends. NeedLink spans 0..8, so
         // NeedCode starts at 10. Columns with siType 2 or 12 take lMaxLen 8 whatever their lPrec.
         // Columns with siType 96 or 1 take lMaxLen = lPrec + 1, so NeedCode has 6 + 1 = 7 and
         // spans 10..17.
         NEEDLINK_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="NeedLink",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol{siColId=2,szName="NeedCode",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},new stHdrOO4Ocol{siColId=3,szName="From",siType=96,lPrec=7,lBegPos=19,lEndPos=27,lMaxLen=8},new stHdrOO4Ocol{siColId=4,szName="To",siType=96,lPrec=7,lBegPos=29,lEndPos=37,lMaxLen=8},new stHdrOO4Ocol{siColId=5,szName="MinCount",siType=2,lPrec=5,lBegPos=39,lEndPos=47,lMaxLen=8}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of (lMaxLen + 2) over the key columns; NeedLink has lMaxLen 8, so
            // 8 + 2 = 10. siFldsInKey equals the length of siColIdxId.
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NEEDLINK",siIdxId=1,szName="NEEDLINK_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
            NEEDLINK_idx = v_idxs;
            // lRecSize is the last column's lEndPos plus two, 47 + 2 = 49. siNumCol and siNumIdx
            // repeat the list counts, 5 and 1, and must be kept in step with the lists when
            // columns or indexes are added.
            NEEDLINK_tab = new stHdrOO4Otbl
            {
               szTableName  = "NEEDLINK",
               siNumCol     = 5,
               lRecSize     = 49,
               lBufSize     = 58,
               pColumn      = NEEDLINK_col,
               siNumIdx     = 1,
               siPrimaryIdx = 0,
               pIndex       = NEEDLINK_idx,
            };
        }

    }            

    /// <summary>
    /// Same pattern as NEEDLINK, with 14 columns and two indexes.
    /// </summary>
    public class NEEDREQ
    {
        public List<stHdrOO4Ocol> NEEDREQ_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NEEDREQ_idx
        {
            get; set;
        }

        public stHdrOO4Otbl NEEDREQ_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQ_tab;
        }

        public NEEDREQ()
        {
         // The Note column shows the text rule at a larger size: lPrec 100 gives lMaxLen 101, so
         // it spans 81..182 and Assigned begins at 184.
         NEEDREQ_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="NeedReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol{siColId=2,szName="Provider",siType=96,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11},new stHdrOO4Ocol{siColId=3,szName="Date",siType=12,lPrec=1,lBegPos=23,lEndPos=31,lMaxLen=8},new stHdrOO4Ocol{siColId=4,szName="Time",siType=2,lPrec=10,lBegPos=33,lEndPos=41,lMaxLen=8},new stHdrOO4Ocol{siColId=5,szName="Type",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},new stHdrOO4Ocol{siColId=6,szName="NeedCode",siType=96,lPrec=6,lBegPos=53,lEndPos=60,lMaxLen=7},new stHdrOO4Ocol{siColId=7,szName="Procedure",siType=96,lPrec=7,lBegPos=62,lEndPos=70,lMaxLen=8},new stHdrOO4Ocol{siColId=8,szName="PatType",siType=96,lPrec=6,lBegPos=72,lEndPos=79,lMaxLen=7},new stHdrOO4Ocol{siColId=9,szName="Note",siType=96,lPrec=100,lBegPos=81,lEndPos=182,lMaxLen=101},new stHdrOO4Ocol{siColId=10,szName="Assigned",siType=2,lPrec=5,lBegPos=184,lEndPos=192,lMaxLen=8},new stHdrOO4Ocol{siColId=11,szName="AssignedDate",siType=12,lPrec=1,lBegPos=194,lEndPos=202,lMaxLen=8},new stHdrOO4Ocol{siColId=12,szName="PtProdId",siType=2,lPrec=10,lBegPos=204,lEndPos=212,lMaxLen=8},new stHdrOO4Ocol{siColId=13,szName="Deleted",siType=2,lPrec=5,lBegPos=214,lEndPos=222,lMaxLen=8},new stHdrOO4Ocol{siColId=14,szName="AuditId",siType=2,lPrec=10,lBegPos=224,lEndPos=232,lMaxLen=8}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NEEDREQ",siIdxId=1,szName="NEEDREQ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
            // A second, non-unique, non-primary index on Provider. Its key length is 11 + 2 = 13
            // from Provider's lMaxLen.
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NEEDREQ",siIdxId=2,szName="NEEDREQ_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13,siColIdxId=new short[]{2}});
            NEEDREQ_idx = v_idxs;
            // siPrimaryIdx is a zero-based position in pIndex, not a siIdxId. Here 0 selects
            // NEEDREQ_PRIMARY, the first entry added.
            NEEDREQ_tab = new stHdrOO4Otbl
            {
               szTableName  = "NEEDREQ",
               siNumCol     = 14,
               lRecSize     = 234,
               lBufSize     = 290,
               pColumn      = NEEDREQ_col,
               siNumIdx     = 2,
               siPrimaryIdx = 0,
               pIndex       = NEEDREQ_idx,
            };
        }

    }            

    /// <summary>
    /// Repeats NEEDREQ's columns with a NeedReq column inserted at 10..18, which shifts every later
    /// column ten positions right.
    /// </summary>
    public class NEEDREQH
    {
        public List<stHdrOO4Ocol> NEEDREQH_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NEEDREQH_idx
        {
            get; set;
        }

        public stHdrOO4Otbl NEEDREQH_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQH_tab;
        }

        public NEEDREQH()
        {
         // Unlike NEEDREQ, the Note column here uses siType 1, but its lengths, 101 over 91..192,
         // follow the same lPrec + 1 rule.
         NEEDREQH_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="NeedReqH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol{siColId=2,szName="NeedReq",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},new stHdrOO4Ocol{siColId=3,szName="Provider",siType=96,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11},new stHdrOO4Ocol{siColId=4,szName="Date",siType=12,lPrec=1,lBegPos=33,lEndPos=41,lMaxLen=8},new stHdrOO4Ocol{siColId=5,szName="Time",siType=2,lPrec=10,lBegPos=43,lEndPos=51,lMaxLen=8},new stHdrOO4Ocol{siColId=6,szName="Type",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},new stHdrOO4Ocol{siColId=7,szName="NeedCode",siType=96,lPrec=6,lBegPos=63,lEndPos=70,lMaxLen=7},new stHdrOO4Ocol{siColId=8,szName="Procedure",siType=96,lPrec=7,lBegPos=72,lEndPos=80,lMaxLen=8},new stHdrOO4Ocol{siColId=9,szName="PatType",siType=96,lPrec=6,lBegPos=82,lEndPos=89,lMaxLen=7},new stHdrOO4Ocol{siColId=10,szName="Note",siType=1,lPrec=100,lBegPos=91,lEndPos=192,lMaxLen=101},new stHdrOO4Ocol{siColId=11,szName="Assigned",siType=2,lPrec=5,lBegPos=194,lEndPos=202,lMaxLen=8},new stHdrOO4Ocol{siColId=12,szName="AssignedDate",siType=12,lPrec=1,lBegPos=204,lEndPos=212,lMaxLen=8},new stHdrOO4Ocol{siColId=13,szName="PtProdId",siType=2,lPrec=10,lBegPos=214,lEndPos=222,lMaxLen=8},new stHdrOO4Ocol{siColId=14,szName="Deleted",siType=2,lPrec=5,lBegPos=224,lEndPos=232,lMaxLen=8},new stHdrOO4Ocol{siColId=15,szName="AuditId",siType=2,lPrec=10,lBegPos=234,lEndPos=242,lMaxLen=8}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            // The non-unique NeedReq index is added first, so the primary index ends up at list
            // position 1 rather than 0.
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NEEDREQH",siIdxId=1,szName="NEEDREQH_NEEDREQ",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}});
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NEEDREQH",siIdxId=2,szName="NEEDREQH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
            NEEDREQH_idx = v_idxs;
            // siPrimaryIdx 1 matches the primary's position in the list above; reordering the Add
            // calls would require changing it. lRecSize is 242 + 2 = 244.
            NEEDREQH_tab = new stHdrOO4Otbl
            {
               szTableName  = "NEEDREQH",
               siNumCol     = 15,
               lRecSize     = 244,
               lBufSize     = 306,
               pColumn      = NEEDREQH_col,
               siNumIdx     = 2,
               siPrimaryIdx = 1,
               pIndex       = NEEDREQH_idx,
            };
        }

    }            

    /// <summary>
    /// Describes a six-column table keyed by a text Code column.
    /// </summary>
    public class NEEDSTS
    {
        public List<stHdrOO4Ocol> NEEDSTS_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NEEDSTS_idx
        {
            get; set;
        }

        public stHdrOO4Otbl NEEDSTS_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDSTS_tab;
        }

        public NEEDSTS()
        {
         // Code has lPrec 6 and so lMaxLen 7, spanning 0..7. Description then starts at 9 with 30
         // + 1 = 31 positions.
         NEEDSTS_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Code",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},new stHdrOO4Ocol{siColId=3,szName="IsDefault",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},new stHdrOO4Ocol{siColId=4,szName="Show",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},new stHdrOO4Ocol{siColId=5,szName="Resolved",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},new stHdrOO4Ocol{siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            // The key length is 7 + 2 = 9, taken from Code's lMaxLen rather than from the numeric
            // default of 8.
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NEEDSTS",siIdxId=1,szName="NEEDSTS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}});
            NEEDSTS_idx = v_idxs;
            NEEDSTS_tab = new stHdrOO4Otbl
            {
               szTableName  = "NEEDSTS",
               siNumCol     = 6,
               lRecSize     = 82,
               lBufSize     = 106,
               pColumn      = NEEDSTS_col,
               siNumIdx     = 1,
               siPrimaryIdx = 0,
               pIndex       = NEEDSTS_idx,
            };
        }

    }            

    /// <summary>
    /// Describes an eight-column table with a single text primary key.
    /// </summary>
    public class NETWORK
    {
        public List<stHdrOO4Ocol> NETWORK_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NETWORK_idx
        {
            get; set;
        }

        public stHdrOO4Otbl NETWORK_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NETWORK_tab;
        }

        public NETWORK()
        {
         // Short text columns follow the same rule. SoftwareId has lPrec 3, so lMaxLen is 4 and it
         // spans 67..71; OfficeId then starts at 73.
         NETWORK_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Network",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},new stHdrOO4Ocol{siColId=3,szName="TransmitSW",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},new stHdrOO4Ocol{siColId=4,szName="Prefix",siType=1,lPrec=12,lBegPos=52,lEndPos=65,lMaxLen=13},new stHdrOO4Ocol{siColId=5,szName="SoftwareId",siType=96,lPrec=3,lBegPos=67,lEndPos=71,lMaxLen=4},new stHdrOO4Ocol{siColId=6,szName="OfficeId",siType=96,lPrec=4,lBegPos=73,lEndPos=78,lMaxLen=5},new stHdrOO4Ocol{siColId=7,szName="Area",siType=96,lPrec=4,lBegPos=80,lEndPos=85,lMaxLen=5},new stHdrOO4Ocol{siColId=8,szName="Telephone",siType=96,lPrec=8,lBegPos=87,lEndPos=96,lMaxLen=9}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NETWORK",siIdxId=1,szName="NETWORK_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}});
            NETWORK_idx = v_idxs;
            // lRecSize is Telephone's end, 96, plus two, giving 98.
            NETWORK_tab = new stHdrOO4Otbl
            {
               szTableName  = "NETWORK",
               siNumCol     = 8,
               lRecSize     = 98,
               lBufSize     = 110,
               pColumn      = NETWORK_col,
               siNumIdx     = 1,
               siPrimaryIdx = 0,
               pIndex       = NETWORK_idx,
            };
        }

    }            

    /// <summary>
    /// Describes a three-column table whose key spans two columns.
    /// </summary>
    public class NOTECODE
    {
        public List<stHdrOO4Ocol> NOTECODE_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NOTECODE_idx
        {
            get; set;
        }

        public stHdrOO4Otbl NOTECODE_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTECODE_tab;
        }

        public NOTECODE()
        {
         // The Text column takes lPrec 4000, so lMaxLen is 4001 and it spans 9..4010. That pushes
         // Type to 4012..4020.
         NOTECODE_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="NoteCode",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},new stHdrOO4Ocol{siColId=2,szName="Text",siType=1,lPrec=4000,lBegPos=9,lEndPos=4010,lMaxLen=4001},new stHdrOO4Ocol{siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=4012,lEndPos=4020,lMaxLen=8}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            // The key is made of column ids 1 and 3, skipping Text. Its length is (7 + 2) + (8 +
            // 2) = 19, and siFldsInKey 2 matches the two-element array.
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NOTECODE",siIdxId=1,szName="NOTECODE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{1,3}});
            NOTECODE_idx = v_idxs;
            NOTECODE_tab = new stHdrOO4Otbl
            {
               szTableName  = "NOTECODE",
               siNumCol     = 3,
               lRecSize     = 4022,
               lBufSize     = 4026,
               pColumn      = NOTECODE_col,
               siNumIdx     = 1,
               siPrimaryIdx = 0,
               pIndex       = NOTECODE_idx,
            };
        }

    }            

    /// <summary>
    /// Describes an eight-column table with a primary key and a four-column secondary index.
    /// </summary>
    public class NOTEOVR
    {
        public List<stHdrOO4Ocol> NOTEOVR_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> NOTEOVR_idx
        {
            get; set;
        }

        public stHdrOO4Otbl NOTEOVR_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTEOVR_tab;
        }

        public NOTEOVR()
        {
         // The 4001-position Text column sits in the middle, so Deleted and Audit start past 4050.
         NOTEOVR_col=new List<stHdrOO4Ocol>{new stHdrOO4Ocol{siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol{siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},new stHdrOO4Ocol{siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},new stHdrOO4Ocol{siColId=4,szName="ParentId",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},new stHdrOO4Ocol{siColId=5,szName="Order",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},new stHdrOO4Ocol{siColId=6,szName="Text",siType=1,lPrec=4000,lBegPos=50,lEndPos=4051,lMaxLen=4001},new stHdrOO4Ocol{siColId=7,szName="Deleted",siType=2,lPrec=5,lBegPos=4053,lEndPos=4061,lMaxLen=8},new stHdrOO4Ocol{siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=4063,lEndPos=4071,lMaxLen=8}};
            List<stHdrOO4Oindex> v_idxs = new List<stHdrOO4Oindex>();
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NOTEOVR",siIdxId=1,szName="NOTEOVR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}});
            // siColIdxId lists column ids 3, 4, 5 and 7, giving Type, ParentId, Order and Deleted
            // in that key order. Each has lMaxLen 8, so lKeyLen is 4 × (8 + 2) = 40.
            v_idxs.Add(new stHdrOO4Oindex{szTableName="NOTEOVR",siIdxId=2,szName="NOTEOVR_TYPEPARENTKEY",siPrimary=0,siUnique=0,siFldsInKey=4,lKeyLen=40,siColIdxId=new short[]{3,4,5,7}});
            NOTEOVR_idx = v_idxs;
            // lRecSize is Audit's end, 4071, plus two, giving 4073. siNumIdx 2 counts both entries
            // added above.
            NOTEOVR_tab = new stHdrOO4Otbl
            {
               szTableName  = "NOTEOVR",
               siNumCol     = 8,
               lRecSize     = 4073,
               lBufSize     = 4106,
               pColumn      = NOTEOVR_col,
               siNumIdx     = 2,
               siPrimaryIdx = 0,
               pIndex       = NOTEOVR_idx,
            };
        }

    }            
}
