/*
 * Defines six more table descriptions, each class built the same way: the constructor fills a
 * column list, then an index list, then a table header whose pColumn and pIndex refer to those
 * same list objects, and GetTableDefn returns that header. The header must be built last because
 * its initializer reads the two lists, which would still be null if it ran first. In all six
 * tables each column slot is lMaxLen plus two bytes wide. The next lBegPos is the previous lEndPos
 * plus two, and lRecSize is the last lEndPos plus two.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Each new instance builds its own lists and header, so instances share no state.
    /// </summary>
    public class NEEDREQ
    {
        public List<stHdrOO4Ocol> NEEDREQ_col { get; set; }

        public List<stHdrOO4Oindex> NEEDREQ_idx { get; set; }

        public stHdrOO4Otbl NEEDREQ_tab { get; set; }

        /// <summary>
        /// Returns the header object itself, not a copy. Its pColumn and pIndex are the same lists
        /// held by NEEDREQ_col and NEEDREQ_idx, so a change made through either path shows up in
        /// both.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQ_tab;
        }

        public NEEDREQ()
        {
            // Each siType 96 column here has lMaxLen equal to lPrec plus one (Provider: 10 gives
            // 11). Each siType 2 and siType 12 column has lMaxLen 8 whatever its lPrec.
            NEEDREQ_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol{siColId=1,szName="NeedReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Provider",siType=96,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11},
new stHdrOO4Ocol{siColId=3,szName="Date",siType=12,lPrec=1,lBegPos=23,lEndPos=31,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="Time",siType=2,lPrec=10,lBegPos=33,lEndPos=41,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Type",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="NeedCode",siType=96,lPrec=6,lBegPos=53,lEndPos=60,lMaxLen=7},
new stHdrOO4Ocol{siColId=7,szName="Procedure",siType=96,lPrec=7,lBegPos=62,lEndPos=70,lMaxLen=8},
new stHdrOO4Ocol{siColId=8,szName="PatType",siType=96,lPrec=6,lBegPos=72,lEndPos=79,lMaxLen=7},
new stHdrOO4Ocol{siColId=9,szName="Note",siType=96,lPrec=100,lBegPos=81,lEndPos=182,lMaxLen=101},
new stHdrOO4Ocol{siColId=10,szName="Assigned",siType=2,lPrec=5,lBegPos=184,lEndPos=192,lMaxLen=8},
new stHdrOO4Ocol{siColId=11,szName="AssignedDate",siType=12,lPrec=1,lBegPos=194,lEndPos=202,lMaxLen=8},
new stHdrOO4Ocol{siColId=12,szName="PtProdId",siType=2,lPrec=10,lBegPos=204,lEndPos=212,lMaxLen=8},
new stHdrOO4Ocol{siColId=13,szName="Deleted",siType=2,lPrec=5,lBegPos=214,lEndPos=222,lMaxLen=8},
new stHdrOO4Ocol{siColId=14,szName="AuditId",siType=2,lPrec=10,lBegPos=224,lEndPos=232,lMaxLen=8}
};

            // NEEDREQ_PROVIDER keys on column 2, Provider, so its lKeyLen of 13 is Provider's
            // lMaxLen of 11 plus two. Its siUnique is 0, unlike the primary index.
            NEEDREQ_idx = new List<stHdrOO4Oindex> { 
new stHdrOO4Oindex{
szTableName="NEEDREQ",siIdxId=1,szName="NEEDREQ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
siColIdxId=new short[]{1, }},
new stHdrOO4Oindex{
szTableName="NEEDREQ",siIdxId=2,szName="NEEDREQ_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13,
siColIdxId=new short[]{2, }}
};
            // siPrimaryIdx 0 points at the first entry of NEEDREQ_idx. siNumCol 14 and siNumIdx 2
            // are literals that match the list counts but are not computed from them, so a change
            // to either list needs these updated as well.
            NEEDREQ_tab = new stHdrOO4Otbl { 
szTableName="NEEDREQ",siNumCol=14,lRecSize=234,lBufSize=290,pColumn=NEEDREQ_col,siNumIdx=2,siPrimaryIdx=0,pIndex=NEEDREQ_idx };
        }


    }

    public class NEEDREQH
    {
        public List<stHdrOO4Ocol> NEEDREQH_col { get; set; }

        public List<stHdrOO4Oindex> NEEDREQH_idx { get; set; }

        public stHdrOO4Otbl NEEDREQH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDREQH_tab;
        }

        public NEEDREQH()
        {
            // Same columns as NEEDREQ with NeedReqH added first, so every later slot moves by ten.
            // For example, Provider moves from 10 to 20, and lRecSize grows from 234 to 244.
            NEEDREQH_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol{siColId=1,szName="NeedReqH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="NeedReq",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="Provider",siType=96,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11},
new stHdrOO4Ocol{siColId=4,szName="Date",siType=12,lPrec=1,lBegPos=33,lEndPos=41,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Time",siType=2,lPrec=10,lBegPos=43,lEndPos=51,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="Type",siType=2,lPrec=5,lBegPos=53,lEndPos=61,lMaxLen=8},
new stHdrOO4Ocol{siColId=7,szName="NeedCode",siType=96,lPrec=6,lBegPos=63,lEndPos=70,lMaxLen=7},
new stHdrOO4Ocol{siColId=8,szName="Procedure",siType=96,lPrec=7,lBegPos=72,lEndPos=80,lMaxLen=8},
new stHdrOO4Ocol{siColId=9,szName="PatType",siType=96,lPrec=6,lBegPos=82,lEndPos=89,lMaxLen=7},
new stHdrOO4Ocol{siColId=10,szName="Note",siType=1,lPrec=100,lBegPos=91,lEndPos=192,lMaxLen=101},
new stHdrOO4Ocol{siColId=11,szName="Assigned",siType=2,lPrec=5,lBegPos=194,lEndPos=202,lMaxLen=8},
new stHdrOO4Ocol{siColId=12,szName="AssignedDate",siType=12,lPrec=1,lBegPos=204,lEndPos=212,lMaxLen=8},
new stHdrOO4Ocol{siColId=13,szName="PtProdId",siType=2,lPrec=10,lBegPos=214,lEndPos=222,lMaxLen=8},
new stHdrOO4Ocol{siColId=14,szName="Deleted",siType=2,lPrec=5,lBegPos=224,lEndPos=232,lMaxLen=8},
new stHdrOO4Ocol{siColId=15,szName="AuditId",siType=2,lPrec=10,lBegPos=234,lEndPos=242,lMaxLen=8}
};

            // The primary index is the second entry here, not the first. NEEDREQH_NEEDREQ keys on
            // column 2, NeedReq, and is not unique.
            NEEDREQH_idx = new List<stHdrOO4Oindex> { 
new stHdrOO4Oindex{
szTableName="NEEDREQH",siIdxId=1,szName="NEEDREQH_NEEDREQ",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,
siColIdxId=new short[]{2, }},
new stHdrOO4Oindex{
szTableName="NEEDREQH",siIdxId=2,szName="NEEDREQH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
siColIdxId=new short[]{1, }}
};
            // siPrimaryIdx is a zero-based position in NEEDREQH_idx, not an siIdxId. Here 1
            // selects NEEDREQH_PRIMARY, whose siIdxId is 2.
            NEEDREQH_tab = new stHdrOO4Otbl { 
szTableName="NEEDREQH",siNumCol=15,lRecSize=244,lBufSize=306,pColumn=NEEDREQH_col,siNumIdx=2,siPrimaryIdx=1,pIndex=NEEDREQH_idx };
        }

    }

    public class NEEDSTS
    {
        public List<stHdrOO4Ocol> NEEDSTS_col { get; set; }

        public List<stHdrOO4Oindex> NEEDSTS_idx { get; set; }

        public stHdrOO4Otbl NEEDSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDSTS_tab;
        }

        public NEEDSTS()
        {
            // Code fills slot 0 to 7, and Description starts at 9, two past Code's lEndPos. The
            // last column, Inactive, ends at 80, which gives lRecSize 82.
            NEEDSTS_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol{siColId=1,szName="Code",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
new stHdrOO4Ocol{siColId=3,szName="IsDefault",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="Show",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Resolved",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8}
};

            NEEDSTS_idx = new List<stHdrOO4Oindex> { 
new stHdrOO4Oindex{
// lKeyLen 9 is Code's lMaxLen of 7 plus two.
szTableName="NEEDSTS",siIdxId=1,szName="NEEDSTS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,
siColIdxId=new short[]{1, }}
};
            NEEDSTS_tab = new stHdrOO4Otbl { 
szTableName="NEEDSTS",siNumCol=6,lRecSize=82,lBufSize=106,pColumn=NEEDSTS_col,siNumIdx=1,siPrimaryIdx=0,pIndex=NEEDSTS_idx };
        }

    }

    public class NETWORK
    {
        public List<stHdrOO4Ocol> NETWORK_col { get; set; }

        public List<stHdrOO4Oindex> NETWORK_idx { get; set; }

        public stHdrOO4Otbl NETWORK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NETWORK_tab;
        }

        public NETWORK()
        {
            // SoftwareId, with lPrec 3 and lMaxLen 4, is the narrowest column and fills slot 67 to
            // 71.
            NETWORK_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol{siColId=1,szName="Network",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
new stHdrOO4Ocol{siColId=3,szName="TransmitSW",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="Prefix",siType=1,lPrec=12,lBegPos=52,lEndPos=65,lMaxLen=13},
new stHdrOO4Ocol{siColId=5,szName="SoftwareId",siType=96,lPrec=3,lBegPos=67,lEndPos=71,lMaxLen=4},
new stHdrOO4Ocol{siColId=6,szName="OfficeId",siType=96,lPrec=4,lBegPos=73,lEndPos=78,lMaxLen=5},
new stHdrOO4Ocol{siColId=7,szName="Area",siType=96,lPrec=4,lBegPos=80,lEndPos=85,lMaxLen=5},
new stHdrOO4Ocol{siColId=8,szName="Telephone",siType=96,lPrec=8,lBegPos=87,lEndPos=96,lMaxLen=9}
};

            NETWORK_idx = new List<stHdrOO4Oindex> { 
new stHdrOO4Oindex{
szTableName="NETWORK",siIdxId=1,szName="NETWORK_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,
siColIdxId=new short[]{1, }}
};
            // lRecSize 98 is Telephone's lEndPos of 96 plus two.
            NETWORK_tab = new stHdrOO4Otbl { 
szTableName="NETWORK",siNumCol=8,lRecSize=98,lBufSize=110,pColumn=NETWORK_col,siNumIdx=1,siPrimaryIdx=0,pIndex=NETWORK_idx };
        }

    }

    public class NOTECODE
    {
        public List<stHdrOO4Ocol> NOTECODE_col { get; set; }

        public List<stHdrOO4Oindex> NOTECODE_idx { get; set; }

        public stHdrOO4Otbl NOTECODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTECODE_tab;
        }

        public NOTECODE()
        {
            // Text is the wide column: lPrec 4000 gives lMaxLen 4001 and a slot from 9 to 4010,
            // which pushes Type out to 4012.
            NOTECODE_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol{siColId=1,szName="NoteCode",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol{siColId=2,szName="Text",siType=1,lPrec=4000,lBegPos=9,lEndPos=4010,lMaxLen=4001},
new stHdrOO4Ocol{siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=4012,lEndPos=4020,lMaxLen=8}
};

            NOTECODE_idx = new List<stHdrOO4Oindex> { 
new stHdrOO4Oindex{
// The primary key covers two columns, NoteCode (siColId 1) and Type (siColId 3). Its lKeyLen of 19
// is (7 + 2) + (8 + 2).
szTableName="NOTECODE",siIdxId=1,szName="NOTECODE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,
siColIdxId=new short[]{1, 3, }}
};
            NOTECODE_tab = new stHdrOO4Otbl { 
szTableName="NOTECODE",siNumCol=3,lRecSize=4022,lBufSize=4026,pColumn=NOTECODE_col,siNumIdx=1,siPrimaryIdx=0,pIndex=NOTECODE_idx };
        }

    }

    public class NOTEOVR
    {
        public List<stHdrOO4Ocol> NOTEOVR_col { get; set; }

        public List<stHdrOO4Oindex> NOTEOVR_idx { get; set; }

        public stHdrOO4Otbl NOTEOVR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTEOVR_tab;
        }

        public NOTEOVR()
        {
            // Id, Patient, Type, ParentId and Order fill five ten-byte slots from 0 to 48, ahead
            // of the 4001-byte Text column at 50.
            NOTEOVR_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol{siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol{siColId=2,szName="Patient",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol{siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="ParentId",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
new stHdrOO4Ocol{siColId=5,szName="Order",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
new stHdrOO4Ocol{siColId=6,szName="Text",siType=1,lPrec=4000,lBegPos=50,lEndPos=4051,lMaxLen=4001},
new stHdrOO4Ocol{siColId=7,szName="Deleted",siType=2,lPrec=5,lBegPos=4053,lEndPos=4061,lMaxLen=8},
new stHdrOO4Ocol{siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=4063,lEndPos=4071,lMaxLen=8}
};

            NOTEOVR_idx = new List<stHdrOO4Oindex> { 
new stHdrOO4Oindex{
// NOTEOVR_TYPEPARENTKEY lists Type, ParentId, Order and Deleted by siColId (3, 4, 5, 7), leaving
// out Text. Four columns of lMaxLen 8, at ten bytes each, give lKeyLen 40.
szTableName="NOTEOVR",siIdxId=1,szName="NOTEOVR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,
siColIdxId=new short[]{1, }},
new stHdrOO4Oindex{
szTableName="NOTEOVR",siIdxId=2,szName="NOTEOVR_TYPEPARENTKEY",siPrimary=0,siUnique=0,siFldsInKey=4,lKeyLen=40,
siColIdxId=new short[]{3, 4, 5, 7, }}
};
            // lRecSize 4073 is Audit's lEndPos of 4071 plus two. siPrimaryIdx 0 selects
            // NOTEOVR_PRIMARY, the first index entry.
            NOTEOVR_tab = new stHdrOO4Otbl { 
szTableName="NOTEOVR",siNumCol=8,lRecSize=4073,lBufSize=4106,pColumn=NOTEOVR_col,siNumIdx=2,siPrimaryIdx=0,pIndex=NOTEOVR_idx };
        }
    }
}
