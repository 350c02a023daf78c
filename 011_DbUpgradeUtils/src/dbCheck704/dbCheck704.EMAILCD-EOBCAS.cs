/*
 * Builds fixed in-memory definitions for seven tables, one class per table, each filled entirely
 * in its constructor from literal values. Each constructor fills a column list first, then an
 * index list, and last a table record whose pColumn and pIndex point at those same two lists. The
 * lists must therefore exist before the table record is made. Callers construct a class and read
 * the finished record through GetTableDefn. Nothing here reads a database, and nothing here
 * changes the values after construction. Offsets, lengths and counts are literals that must be
 * kept consistent with each other by hand.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Holds the EMAILCD definition: eight columns laid end to end in a 938-byte record, and two
    /// indexes, the first of which is the primary key.
    /// </summary>
    public class EMAILCD
    {
        /// <summary>
        /// Column entries in record order. Each siColId is the 1-based number that siColIdxId in
        /// the index entries refers to, so reordering or renumbering columns must be matched there.
        /// </summary>
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        /// <summary>
        /// Index entries, in the order that siPrimaryIdx in the table record counts from.
        /// </summary>
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        /// <summary>
        /// Table record built last in the constructor. It refers to the same list objects as
        /// EMAILCD_col and EMAILCD_idx, so replacing either property later leaves this record
        /// pointing at the old list.
        /// </summary>
        public stHdrOO4Otbl EMAILCD_tab { get; set; }

        /// <summary>
        /// Returns the stored table record itself, not a copy, so a caller that changes it changes
        /// what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EMAILCD_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EMAILCD()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen: Description starts at 7 + 2 = 9 and ends at 9 + 51 = 60. For siType 1
            // and 96 columns lMaxLen is lPrec plus one (Description's 50 gives 51), while siType 2
            // columns take 8 whatever lPrec holds.
            EMAILCD_col = new List<stHdrOO4Ocol>()
            { // EMAILCD Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="EMailCd", siType=96, lPrec=  6, lBegPos=  0, lEndPos=  7, lMaxLen=  7}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="Description", siType=1, lPrec= 50, lBegPos=  9, lEndPos= 60, lMaxLen= 51}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="Type", siType=2, lPrec=  5, lBegPos= 62, lEndPos= 70, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="Priority", siType=2, lPrec=  5, lBegPos= 72, lEndPos= 80, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="Subject", siType=1, lPrec=100, lBegPos= 82, lEndPos=183, lMaxLen=101}
 		      ,new stHdrOO4Ocol() {siColId=  6, szName="FileName", siType=1, lPrec=255, lBegPos=185, lEndPos=441, lMaxLen=256}
 		      ,new stHdrOO4Ocol() {siColId=  7, szName="BODY", siType=113, lPrec=  1, lBegPos=443, lEndPos=927, lMaxLen=484}
 		      ,new stHdrOO4Ocol() {siColId=  8, szName="AddNoteCode", siType=96, lPrec=  6, lBegPos=929, lEndPos=936, lMaxLen=  7}
            };
            // Order matters here because siPrimaryIdx in the table record is a zero-based position
            // in this list, while siIdxId counts from 1.
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // Primary key on column 1. lKeyLen is that column's lMaxLen plus two, 7 + 2 = 9, the
            // same rule every single-column index in this file follows.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EMAILCD"
 		   ,siIdxId=  1
 		   ,szName="EMAILCD_PRIMARY"
 		   ,siPrimary=1
 		   ,siUnique=1
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  9
 		   ,siColIdxId= new short [] { 1 }
            });
            // This index has no key columns: siFldsInKey and lKeyLen are zero and siColIdxId is
            // empty. It is still marked unique and still counted in siNumIdx.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EMAILCD"
 		   ,siIdxId=  2
 		   ,szName="SYS_IL0000035085C00007$$"
 		   ,siPrimary=0
 		   ,siUnique=1
 		   ,siFldsInKey=  0
 		   ,lKeyLen=  0
 		   ,siColIdxId= new short [] { }
            });
            EMAILCD_idx = hdrInde;
            // lRecSize is the last column's lEndPos plus two, 936 + 2 = 938. siNumCol 8 and
            // siNumIdx 2 must match the list counts by hand, since nothing here derives them.
            // lBufSize is set as a literal rather than computed from the columns.
            EMAILCD_tab = new stHdrOO4Otbl()
            {// EMAILCD Table
               szTableName = "EMAILCD"
 		      ,siNumCol =  8
 		      ,lRecSize =  938
 		      ,lBufSize =  962
 		      ,pColumn = EMAILCD_col
 		      ,siNumIdx =  2
 		      ,siPrimaryIdx =  0
 		      ,pIndex = EMAILCD_idx	   
            };
        }
    }

    /// <summary>
    /// Holds the EMAILSET definition: seven columns in a 1155-byte record, with a single primary
    /// index on the first column.
    /// </summary>
    public class EMAILSET
    {
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }

        /// <summary>
        /// Returns the record the constructor built, as in the other classes.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EMAILSET_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EMAILSET()
        {
            // Offsets follow the same spacing: FromAddress spans 0 to 256, so FromName begins at
            // 258. SmtpPort has lPrec 10 but, as an siType 2 column, still takes 8 bytes, 774 to
            // 782.
            EMAILSET_col = new List<stHdrOO4Ocol>()
            { // EMAILSET Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="FromAddress", siType=1, lPrec=255, lBegPos=  0, lEndPos=256, lMaxLen=256}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="FromName", siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="SmtpServerURL", siType=1, lPrec=255, lBegPos=516, lEndPos=772, lMaxLen=256}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="SmtpPort", siType=2, lPrec= 10, lBegPos=774, lEndPos=782, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="UseSSL", siType=2, lPrec=  5, lBegPos=784, lEndPos=792, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  6, szName="SmtpUser", siType=1, lPrec=255, lBegPos=794, lEndPos=1050, lMaxLen=256}
 		      ,new stHdrOO4Ocol() {siColId=  7, szName="SmtpPass", siType=1, lPrec=100, lBegPos=1052, lEndPos=1153, lMaxLen=101}
            };
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // The key column FromAddress has lMaxLen 256, giving lKeyLen 256 + 2 = 258. Changing
            // that column's size means changing this value too.
            hdrInde.Add(new stHdrOO4Oindex() {
 		      szTableName="EMAILSET"
 		      ,siIdxId=  1
 		      ,szName="EMAILSET_PRIMARY"
 		      ,siPrimary=1
 		      ,siUnique=1
 		      ,siFldsInKey=  1
 		      ,lKeyLen=  258
 		      ,siColIdxId= new short [] { 1 }
            });
            EMAILSET_idx = hdrInde;
            // lRecSize 1155 is SmtpPass's lEndPos 1153 plus two, and siPrimaryIdx 0 points at the
            // only index in the list.
            EMAILSET_tab = new stHdrOO4Otbl()
            {// EMAILSET Table
               szTableName = "EMAILSET"
 		      ,siNumCol =  7
 		      ,lRecSize =  1155
 		      ,lBufSize =  1174
 		      ,pColumn = EMAILSET_col
 		      ,siNumIdx =  1
 		      ,siPrimaryIdx =  0
 		      ,pIndex = EMAILSET_idx	   
            };
        }
    }

    /// <summary>
    /// Holds the EMPHIS definition: fifteen columns and two indexes, where the primary index is
    /// second in the list.
    /// </summary>
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EMPHIS_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EMPHIS()
        {
            // The 4000-character Note column takes lMaxLen 4001 and spans 220 to 4221, so every
            // later column starts past 4221. Resizing Note shifts the offsets of AddressOther,
            // Deleted and Audit, and changes the record size.
            EMPHIS_col = new List<stHdrOO4Ocol>()
            { // EMPHIS Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="Id", siType=2, lPrec= 10, lBegPos=  0, lEndPos=  8, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="Employer", siType=2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="Name", siType=96, lPrec= 50, lBegPos= 20, lEndPos= 71, lMaxLen= 51}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="Address1", siType=96, lPrec= 30, lBegPos= 73, lEndPos=104, lMaxLen= 31}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="Address2", siType=96, lPrec= 30, lBegPos=106, lEndPos=137, lMaxLen= 31}
 		      ,new stHdrOO4Ocol() {siColId=  6, szName="City", siType=96, lPrec= 24, lBegPos=139, lEndPos=164, lMaxLen= 25}
 		      ,new stHdrOO4Ocol() {siColId=  7, szName="Province", siType=96, lPrec=  6, lBegPos=166, lEndPos=173, lMaxLen=  7}
 		      ,new stHdrOO4Ocol() {siColId=  8, szName="Postal", siType=96, lPrec= 15, lBegPos=175, lEndPos=191, lMaxLen= 16}
 		      ,new stHdrOO4Ocol() {siColId=  9, szName="Area", siType=96, lPrec=  4, lBegPos=193, lEndPos=198, lMaxLen=  5}
 		      ,new stHdrOO4Ocol() {siColId= 10, szName="Telephone", siType=96, lPrec=  8, lBegPos=200, lEndPos=209, lMaxLen=  9}
 		      ,new stHdrOO4Ocol() {siColId= 11, szName="Ext", siType=1, lPrec=  6, lBegPos=211, lEndPos=218, lMaxLen=  7}
 		      ,new stHdrOO4Ocol() {siColId= 12, szName="Note", siType=1, lPrec=4000, lBegPos=220, lEndPos=4221, lMaxLen=4001}
 		      ,new stHdrOO4Ocol() {siColId= 13, szName="AddressOther", siType=96, lPrec= 15, lBegPos=4223, lEndPos=4239, lMaxLen= 16}
 		      ,new stHdrOO4Ocol() {siColId= 14, szName="Deleted", siType=2, lPrec=  5, lBegPos=4241, lEndPos=4249, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId= 15, szName="Audit", siType=2, lPrec= 10, lBegPos=4251, lEndPos=4259, lMaxLen=  8}
            };
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2, Employer. Its key length is that column's 8 bytes plus
            // two, 10.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EMPHIS"
 		   ,siIdxId=  1
 		   ,szName="EMPHIS_EMPLOYER"
 		   ,siPrimary=0
 		   ,siUnique=0
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  10
 		   ,siColIdxId= new short [] { 2 }
            });
            // The primary index on column 1 sits at list position 1, which is why the table record
            // sets siPrimaryIdx to 1 rather than 0.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EMPHIS"
 		   ,siIdxId=  2
 		   ,szName="EMPHIS_PRIMARY"
 		   ,siPrimary=1
 		   ,siUnique=1
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  10
 		   ,siColIdxId= new short [] { 1 }
            });
            EMPHIS_idx = hdrInde;
            // lRecSize 4261 is Audit's lEndPos 4259 plus two. If the index order above changes,
            // siPrimaryIdx must change with it.
            EMPHIS_tab = new stHdrOO4Otbl()
            {// EMPHIS Table
               szTableName = "EMPHIS"
 		      ,siNumCol =  15
 		      ,lRecSize =  4261
 		      ,lBufSize =  4298
 		      ,pColumn = EMPHIS_col
 		      ,siNumIdx =  2
 		      ,siPrimaryIdx =  1
 		      ,pIndex = EMPHIS_idx	   
            };
        }
    }

    /// <summary>
    /// Holds the EMPLOYER definition: fourteen columns laid out like EMPHIS but without its leading
    /// Id column, so each matching column sits ten bytes lower (Note at 210 here, 220 there).
    /// </summary>
    public class EMPLOYER
    {
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EMPLOYER_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EMPLOYER()
        {
            // Offsets run from Employer at 0 to Audit ending at 4249, each column starting two
            // bytes past the previous lEndPos.
            EMPLOYER_col = new List<stHdrOO4Ocol>()
            { // EMPLOYER Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="Employer", siType=2, lPrec= 10, lBegPos=  0, lEndPos=  8, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="Name", siType=96, lPrec= 50, lBegPos= 10, lEndPos= 61, lMaxLen= 51}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="Address1", siType=96, lPrec= 30, lBegPos= 63, lEndPos= 94, lMaxLen= 31}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="Address2", siType=96, lPrec= 30, lBegPos= 96, lEndPos=127, lMaxLen= 31}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="City", siType=96, lPrec= 24, lBegPos=129, lEndPos=154, lMaxLen= 25}
 		      ,new stHdrOO4Ocol() {siColId=  6, szName="Province", siType=96, lPrec=  6, lBegPos=156, lEndPos=163, lMaxLen=  7}
 		      ,new stHdrOO4Ocol() {siColId=  7, szName="Postal", siType=96, lPrec= 15, lBegPos=165, lEndPos=181, lMaxLen= 16}
 		      ,new stHdrOO4Ocol() {siColId=  8, szName="Area", siType=96, lPrec=  4, lBegPos=183, lEndPos=188, lMaxLen=  5}
 		      ,new stHdrOO4Ocol() {siColId=  9, szName="Telephone", siType=96, lPrec=  8, lBegPos=190, lEndPos=199, lMaxLen=  9}
 		      ,new stHdrOO4Ocol() {siColId= 10, szName="Ext", siType=1, lPrec=  6, lBegPos=201, lEndPos=208, lMaxLen=  7}
 		      ,new stHdrOO4Ocol() {siColId= 11, szName="Note", siType=1, lPrec=4000, lBegPos=210, lEndPos=4211, lMaxLen=4001}
 		      ,new stHdrOO4Ocol() {siColId= 12, szName="AddressOther", siType=96, lPrec= 15, lBegPos=4213, lEndPos=4229, lMaxLen= 16}
 		      ,new stHdrOO4Ocol() {siColId= 13, szName="Deleted", siType=2, lPrec=  5, lBegPos=4231, lEndPos=4239, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId= 14, szName="Audit", siType=2, lPrec= 10, lBegPos=4241, lEndPos=4249, lMaxLen=  8}
            };
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2, Name, whose lMaxLen 51 gives lKeyLen 51 + 2 = 53.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EMPLOYER"
 		   ,siIdxId=  1
 		   ,szName="EMPLOYER_NAMEKEY"
 		   ,siPrimary=0
 		   ,siUnique=0
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  53
 		   ,siColIdxId= new short [] { 2 }
            });
            // The primary index on column 1 is second in the list, matching siPrimaryIdx 1 in the
            // table record.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EMPLOYER"
 		   ,siIdxId=  2
 		   ,szName="EMPLOYER_PRIMARY"
 		   ,siPrimary=1
 		   ,siUnique=1
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  10
 		   ,siColIdxId= new short [] { 1 }
            });
            EMPLOYER_idx = hdrInde;
            // lRecSize 4251 is 4249 plus two. siNumCol 14 and siNumIdx 2 match the list counts.
            EMPLOYER_tab = new stHdrOO4Otbl()
            {// EMPLOYER Table
               szTableName = "EMPLOYER"
 		      ,siNumCol =  14
 		      ,lRecSize =  4251
 		      ,lBufSize =  4282
 		      ,pColumn = EMPLOYER_col
 		      ,siNumIdx =  2
 		      ,siPrimaryIdx =  1
 		      ,pIndex = EMPLOYER_idx	   
            };
        }
    }

    /// <summary>
    /// Holds the EOBADJ definition: seven columns in a 158-byte record with one primary index.
    /// </summary>
    public class EOBADJ
    {
        public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
        public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
        public stHdrOO4Otbl EOBADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBADJ_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EOBADJ()
        {
            // Date is the only siType 12 column in this file and takes 8 bytes, 20 to 28. Amount
            // has lPrec 0 yet still takes 8 bytes, so for siType 2 the width here does not depend
            // on lPrec.
            EOBADJ_col = new List<stHdrOO4Ocol>()
            { // EOBADJ Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="EOBAdj", siType=2, lPrec= 10, lBegPos=  0, lEndPos=  8, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="EOBTSet", siType=2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="Date", siType=12, lPrec=  1, lBegPos= 20, lEndPos= 28, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="AdjReason", siType=96, lPrec=  2, lBegPos= 30, lEndPos= 33, lMaxLen=  3}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="Amount", siType=2, lPrec=  0, lBegPos= 35, lEndPos= 43, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  6, szName="AdjStatus", siType=2, lPrec=  5, lBegPos= 45, lEndPos= 53, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  7, szName="ReferenceId", siType=1, lPrec=100, lBegPos= 55, lEndPos=156, lMaxLen=101}
            };
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // Primary index on column 1, EOBAdj, with key length 8 + 2 = 10.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EOBADJ"
 		   ,siIdxId=  1
 		   ,szName="EOBADJ_PRIMARY"
 		   ,siPrimary=1
 		   ,siUnique=1
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  10
 		   ,siColIdxId= new short [] { 1 }
            });
            EOBADJ_idx = hdrInde;
            // lRecSize 158 is ReferenceId's lEndPos 156 plus two.
            EOBADJ_tab = new stHdrOO4Otbl()
            {// EOBADJ Table
               szTableName = "EOBADJ"
 		      ,siNumCol =  7
 		      ,lRecSize =  158
 		      ,lBufSize =  186
 		      ,pColumn = EOBADJ_col
 		      ,siNumIdx =  1
 		      ,siPrimaryIdx =  0
 		      ,pIndex = EOBADJ_idx	   
            };
        }
    }

    /// <summary>
    /// Holds the EOBAMT definition: five columns in a 45-byte record with one primary index.
    /// </summary>
    public class EOBAMT
    {
        public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
        public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
        public stHdrOO4Otbl EOBAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBAMT_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EOBAMT()
        {
            // Three 8-byte siType 2 columns fill 0 to 28, Qualifier takes 3 bytes from 30 to 33,
            // and Amount ends the record at 43.
            EOBAMT_col = new List<stHdrOO4Ocol>()
            { // EOBAMT Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="EOBAmt", siType=2, lPrec= 10, lBegPos=  0, lEndPos=  8, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="EOBClaim", siType=2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="EOBClmIt", siType=2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="Qualifier", siType=96, lPrec=  2, lBegPos= 30, lEndPos= 33, lMaxLen=  3}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="Amount", siType=2, lPrec=  0, lBegPos= 35, lEndPos= 43, lMaxLen=  8}
            };
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // Primary index on column 1, EOBAmt, with key length 8 + 2 = 10.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EOBAMT"
 		   ,siIdxId=  1
 		   ,szName="EOBAMT_PRIMARY"
 		   ,siPrimary=1
 		   ,siUnique=1
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  10
 		   ,siColIdxId= new short [] { 1 }
            });
            EOBAMT_idx = hdrInde;
            // lRecSize 45 is 43 plus two, and siNumCol 5 matches the five column entries.
            EOBAMT_tab = new stHdrOO4Otbl()
            {// EOBAMT Table
               szTableName = "EOBAMT"
 		      ,siNumCol =  5
 		      ,lRecSize =  45
 		      ,lBufSize =  66
 		      ,pColumn = EOBAMT_col
 		      ,siNumIdx =  1
 		      ,siPrimaryIdx =  0
 		      ,pIndex = EOBAMT_idx	   
            };
        }
    }

    /// <summary>
    /// Holds the EOBCAS definition: seven columns in a 64-byte record with one primary index. Its
    /// first three columns share the widths and offsets of EOBAMT's first three.
    /// </summary>
    public class EOBCAS
    {
        public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
        public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
        public stHdrOO4Otbl EOBCAS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EOBCAS_tab;
        }
        /// <summary>
        /// Constructor: Initializes a freshly allocated List<stHdrOO4Ocol> instance.
        /// <summary>
        public EOBCAS()
        {
            // CASGroup and CASReason add 3 and 7 bytes after the three 8-byte columns, which puts
            // Amount at 44 to 52 and CasStatus at 54 to 62.
            EOBCAS_col = new List<stHdrOO4Ocol>()
            { // EOBCAS Columns 
            // _num siColId         szName           siType lPrec lBegPos lEndPos lMaxLen
               new stHdrOO4Ocol() {siColId=  1, szName="EOBCas", siType=2, lPrec= 10, lBegPos=  0, lEndPos=  8, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  2, szName="EOBClaim", siType=2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  3, szName="EOBClmIt", siType=2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  4, szName="CASGroup", siType=96, lPrec=  2, lBegPos= 30, lEndPos= 33, lMaxLen=  3}
 		      ,new stHdrOO4Ocol() {siColId=  5, szName="CASReason", siType=96, lPrec=  6, lBegPos= 35, lEndPos= 42, lMaxLen=  7}
 		      ,new stHdrOO4Ocol() {siColId=  6, szName="Amount", siType=2, lPrec=  0, lBegPos= 44, lEndPos= 52, lMaxLen=  8}
 		      ,new stHdrOO4Ocol() {siColId=  7, szName="CasStatus", siType=2, lPrec=  5, lBegPos= 54, lEndPos= 62, lMaxLen=  8}
            };
            List<stHdrOO4Oindex> hdrInde = new List<stHdrOO4Oindex>();
            // Primary index on column 1, EOBCas, whose lKeyLen of 10 follows the lMaxLen plus two
            // rule.
            hdrInde.Add(new stHdrOO4Oindex() {
            szTableName="EOBCAS"
 		   ,siIdxId=  1
 		   ,szName="EOBCAS_PRIMARY"
 		   ,siPrimary=1
 		   ,siUnique=1
 		   ,siFldsInKey=  1
 		   ,lKeyLen=  10
 		   ,siColIdxId= new short [] { 1 }
            });
            EOBCAS_idx = hdrInde;
            // lRecSize 64 is CasStatus's lEndPos 62 plus two, and siPrimaryIdx 0 points at the
            // single index.
            EOBCAS_tab = new stHdrOO4Otbl()
            {// EOBCAS Table
               szTableName = "EOBCAS"
 		      ,siNumCol =  7
 		      ,lRecSize =  64
 		      ,lBufSize =  90
 		      ,pColumn = EOBCAS_col
 		      ,siNumIdx =  1
 		      ,siPrimaryIdx =  0
 		      ,pIndex = EOBCAS_idx	   
            };
        }
    }
}
