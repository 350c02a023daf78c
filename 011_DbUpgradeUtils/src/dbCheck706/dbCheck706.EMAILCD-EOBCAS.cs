/*
 * Describes seven tables as fixed in-memory metadata, one class per table, each built entirely in
 * its constructor. The constructor first fills an ordered column list giving each column's id,
 * type code, precision and byte span within a record. It then fills an index list that names key
 * columns by column id, and finally builds a table header holding references to both lists along
 * with their counts, the record size and a buffer size. GetTableDefn returns that header, so
 * callers reach columns and indexes through it. No count, offset or size is computed: every figure
 * is a literal that must be kept consistent with the others by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
   /// <summary>
   /// Holds the EMAILCD table layout; the constructor is the only code here that assigns its
   /// properties.
   /// </summary>
   public class EMAILCD
   {
      /// <summary>
      /// pColumn in the header refers to this same list instance, so edits to the list show through
      /// GetTableDefn, but assigning a new list to this property does not, and siNumCol would no
      /// longer match.
      /// </summary>
      public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
      public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
      public stHdrOO4Otbl EMAILCD_tab { get; set; }
      /// <summary>
      /// Returns the header built by the constructor, or whatever was later assigned to
      /// EMAILCD_tab; it builds nothing itself.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn() { return EMAILCD_tab; }

      public EMAILCD()
      {
         // Each span obeys lEndPos = lBegPos + lMaxLen, and the next column starts two bytes after
         // the previous end: Description begins at 0x7 + 2 = 0x9 and ends at 0x9 + 0x33 = 0x3c.
         // For type 0x1 and 0x60 columns lMaxLen is lPrec + 1, while type 0x2 columns take 8 bytes
         // whatever their lPrec. BODY, type 0x71, has lPrec 0x1 yet spans 0x1e4 bytes, so its
         // width does not follow from lPrec.
         EMAILCD_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "EMailCd", siType = 0x60, lPrec = 0x6, lBegPos = 0x0, lEndPos = 0x7, lMaxLen = 0x7},
            new stHdrOO4Ocol{siColId = 0x2, szName = "Description", siType = 0x1, lPrec = 0x32, lBegPos = 0x9, lEndPos = 0x3c, lMaxLen = 0x33},
            new stHdrOO4Ocol{siColId = 0x3, szName = "Type", siType = 0x2, lPrec = 0x5, lBegPos = 0x3e, lEndPos = 0x46, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x4, szName = "Priority", siType = 0x2, lPrec = 0x5, lBegPos = 0x48, lEndPos = 0x50, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x5, szName = "Subject", siType = 0x1, lPrec = 0x64, lBegPos = 0x52, lEndPos = 0xb7, lMaxLen = 0x65},
            new stHdrOO4Ocol{siColId = 0x6, szName = "FileName", siType = 0x1, lPrec = 0xff, lBegPos = 0xb9, lEndPos = 0x1b9, lMaxLen = 0x100},
            new stHdrOO4Ocol{siColId = 0x7, szName = "BODY", siType = 0x71, lPrec = 0x1, lBegPos = 0x1bb, lEndPos = 0x39f, lMaxLen = 0x1e4},
            new stHdrOO4Ocol{siColId = 0x8, szName = "AddNoteCode", siType = 0x60, lPrec = 0x6, lBegPos = 0x3a1, lEndPos = 0x3a8, lMaxLen = 0x7}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         // lKeyLen is the key column's lMaxLen plus the same two-byte gap used between record
         // columns: EMailCd is 7 bytes, so the key is 9. siColIdxId holds siColId values, which
         // start at 1, not list positions.
         inits.Add(new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 0x1, szName = "EMAILCD_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0x9, siColIdxId = new Int16[] { 0x1 } });
         // A unique, non-primary entry with no key columns and zero key length; it still counts
         // toward siNumIdx, so removing it means lowering that count to 1.
         inits.Add(new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 0x2, szName = "SYS_IL0000035085C00007$$", siPrimary = 0x0, siUnique = 0x1, siFldsInKey = 0x0, lKeyLen = 0x0, siColIdxId = new Int16[] { } });
         // Must be assigned before the header below reads this property into pIndex; building the
         // header first would leave pIndex null.
         EMAILCD_idx = inits;
         // lRecSize is the last column's end plus the two-byte gap: AddNoteCode ends at 0x3a8,
         // giving 0x3aa. siPrimaryIdx is the zero-based position of the primary entry in the index
         // list, here the first. lBufSize is a separate literal, not derived from the columns.
         EMAILCD_tab = new stHdrOO4Otbl
         {
            szTableName = "EMAILCD",
            siNumCol = 0x8,
            lRecSize = 0x3aaL,
            lBufSize = 0x3c2L,
            pColumn = EMAILCD_col,
            siNumIdx = 0x2,
            siPrimaryIdx = 0x0,
            pIndex = EMAILCD_idx
         };
      }
   }


   /// <summary>
   /// Built the same way as EMAILCD, with a single index.
   /// </summary>
   public class EMAILSET
   {
      public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
      public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
      public stHdrOO4Otbl EMAILSET_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn() { return EMAILSET_tab; }

      public EMAILSET()
      {
         // FromAddress fills 0x0 to 0x100, so FromName starts at 0x102 after the two-byte gap;
         // each 0xff-precision text column takes 0x100 bytes, and SmtpPort takes 8 bytes even
         // though its lPrec is 0xa.
         EMAILSET_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "FromAddress", siType = 0x1, lPrec = 0xff, lBegPos = 0x0, lEndPos = 0x100, lMaxLen = 0x100},
            new stHdrOO4Ocol{siColId = 0x2, szName = "FromName", siType = 0x1, lPrec = 0xff, lBegPos = 0x102, lEndPos = 0x202, lMaxLen = 0x100},
            new stHdrOO4Ocol{siColId = 0x3, szName = "SmtpServerURL", siType = 0x1, lPrec = 0xff, lBegPos = 0x204, lEndPos = 0x304, lMaxLen = 0x100},
            new stHdrOO4Ocol{siColId = 0x4, szName = "SmtpPort", siType = 0x2, lPrec = 0xa, lBegPos = 0x306, lEndPos = 0x30e, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x5, szName = "UseSSL", siType = 0x2, lPrec = 0x5, lBegPos = 0x310, lEndPos = 0x318, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x6, szName = "SmtpUser", siType = 0x1, lPrec = 0xff, lBegPos = 0x31a, lEndPos = 0x41a, lMaxLen = 0x100},
            new stHdrOO4Ocol{siColId = 0x7, szName = "SmtpPass", siType = 0x1, lPrec = 0x64, lBegPos = 0x41c, lEndPos = 0x481, lMaxLen = 0x65}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         // The key is the 0x100-byte FromAddress column plus two, giving lKeyLen 0x102, and marks
         // FromAddress as unique.
         inits.Add(new stHdrOO4Oindex { szTableName = "EMAILSET", siIdxId = 0x1, szName = "EMAILSET_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0x102, siColIdxId = new Int16[] { 0x1 } });
         EMAILSET_idx = inits;
         // SmtpPass ends at 0x481, so lRecSize is 0x483; siNumCol 0x7 and siNumIdx 0x1 match the
         // two lists.
         EMAILSET_tab = new stHdrOO4Otbl
         {
            szTableName = "EMAILSET",
            siNumCol = 0x7,
            lRecSize = 0x483L,
            lBufSize = 0x496L,
            pColumn = EMAILSET_col,
            siNumIdx = 0x1,
            siPrimaryIdx = 0x0,
            pIndex = EMAILSET_idx
         };
      }
   }


   /// <summary>
   /// EMPHIS and EMPLOYER are the two tables here whose primary index is not the first index entry.
   /// </summary>
   public class EMPHIS
   {
      public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
      public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
      public stHdrOO4Otbl EMPHIS_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn() { return EMPHIS_tab; }

      public EMPHIS()
      {
         // Note is the widest column at 0xfa1 bytes (lPrec 0xfa0 plus one), spanning 0xdc to
         // 0x107d. AddressOther starts at 0x107f, so changing Note's width moves every later
         // column and the record size.
         EMPHIS_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "Id", siType = 0x2, lPrec = 0xa, lBegPos = 0x0, lEndPos = 0x8, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x2, szName = "Employer", siType = 0x2, lPrec = 0xa, lBegPos = 0xa, lEndPos = 0x12, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x3, szName = "Name", siType = 0x60, lPrec = 0x32, lBegPos = 0x14, lEndPos = 0x47, lMaxLen = 0x33},
            new stHdrOO4Ocol{siColId = 0x4, szName = "Address1", siType = 0x60, lPrec = 0x1e, lBegPos = 0x49, lEndPos = 0x68, lMaxLen = 0x1f},
            new stHdrOO4Ocol{siColId = 0x5, szName = "Address2", siType = 0x60, lPrec = 0x1e, lBegPos = 0x6a, lEndPos = 0x89, lMaxLen = 0x1f},
            new stHdrOO4Ocol{siColId = 0x6, szName = "City", siType = 0x60, lPrec = 0x18, lBegPos = 0x8b, lEndPos = 0xa4, lMaxLen = 0x19},
            new stHdrOO4Ocol{siColId = 0x7, szName = "Province", siType = 0x60, lPrec = 0x6, lBegPos = 0xa6, lEndPos = 0xad, lMaxLen = 0x7},
            new stHdrOO4Ocol{siColId = 0x8, szName = "Postal", siType = 0x60, lPrec = 0xf, lBegPos = 0xaf, lEndPos = 0xbf, lMaxLen = 0x10},
            new stHdrOO4Ocol{siColId = 0x9, szName = "Area", siType = 0x60, lPrec = 0x4, lBegPos = 0xc1, lEndPos = 0xc6, lMaxLen = 0x5},
            new stHdrOO4Ocol{siColId = 0xa, szName = "Telephone", siType = 0x60, lPrec = 0x8, lBegPos = 0xc8, lEndPos = 0xd1, lMaxLen = 0x9},
            new stHdrOO4Ocol{siColId = 0xb, szName = "Ext", siType = 0x1, lPrec = 0x6, lBegPos = 0xd3, lEndPos = 0xda, lMaxLen = 0x7},
            new stHdrOO4Ocol{siColId = 0xc, szName = "Note", siType = 0x1, lPrec = 0xfa0, lBegPos = 0xdc, lEndPos = 0x107d, lMaxLen = 0xfa1},
            new stHdrOO4Ocol{siColId = 0xd, szName = "AddressOther", siType = 0x60, lPrec = 0xf, lBegPos = 0x107f, lEndPos = 0x108f, lMaxLen = 0x10},
            new stHdrOO4Ocol{siColId = 0xe, szName = "Deleted", siType = 0x2, lPrec = 0x5, lBegPos = 0x1091, lEndPos = 0x1099, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0xf, szName = "Audit", siType = 0x2, lPrec = 0xa, lBegPos = 0x109b, lEndPos = 0x10a3, lMaxLen = 0x8}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         // A non-unique index on column 2, Employer; its lKeyLen 0xa is the 8-byte column plus
         // two. Because it comes first, the primary entry sits at list position 1.
         inits.Add(new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 0x1, szName = "EMPHIS_EMPLOYER", siPrimary = 0x0, siUnique = 0x0, siFldsInKey = 0x1, lKeyLen = 0xa, siColIdxId = new Int16[] { 0x2 } });
         inits.Add(new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 0x2, szName = "EMPHIS_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0xa, siColIdxId = new Int16[] { 0x1 } });
         EMPHIS_idx = inits;
         // siPrimaryIdx is 0x1, the zero-based position of EMPHIS_PRIMARY, even though that
         // entry's siIdxId is 0x2; reordering the index list requires updating this value.
         // lRecSize 0x10a5 is Audit's end 0x10a3 plus two.
         EMPHIS_tab = new stHdrOO4Otbl
         {
            szTableName = "EMPHIS",
            siNumCol = 0xf,
            lRecSize = 0x10a5L,
            lBufSize = 0x10caL,
            pColumn = EMPHIS_col,
            siNumIdx = 0x2,
            siPrimaryIdx = 0x1,
            pIndex = EMPHIS_idx
         };
      }
   }


   /// <summary>
   /// The columns match EMPHIS from Employer onward without EMPHIS's leading Id, so each offset
   /// here is 0xa lower (Name starts at 0xa rather than 0x14) and each column id is one lower.
   /// </summary>
   public class EMPLOYER
   {
      public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
      public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
      public stHdrOO4Otbl EMPLOYER_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn() { return EMPLOYER_tab; }

      public EMPLOYER()
      {
         EMPLOYER_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "Employer", siType = 0x2, lPrec = 0xa, lBegPos = 0x0, lEndPos = 0x8, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x2, szName = "Name", siType = 0x60, lPrec = 0x32, lBegPos = 0xa, lEndPos = 0x3d, lMaxLen = 0x33},
            new stHdrOO4Ocol{siColId = 0x3, szName = "Address1", siType = 0x60, lPrec = 0x1e, lBegPos = 0x3f, lEndPos = 0x5e, lMaxLen = 0x1f},
            new stHdrOO4Ocol{siColId = 0x4, szName = "Address2", siType = 0x60, lPrec = 0x1e, lBegPos = 0x60, lEndPos = 0x7f, lMaxLen = 0x1f},
            new stHdrOO4Ocol{siColId = 0x5, szName = "City", siType = 0x60, lPrec = 0x18, lBegPos = 0x81, lEndPos = 0x9a, lMaxLen = 0x19},
            new stHdrOO4Ocol{siColId = 0x6, szName = "Province", siType = 0x60, lPrec = 0x6, lBegPos = 0x9c, lEndPos = 0xa3, lMaxLen = 0x7},
            new stHdrOO4Ocol{siColId = 0x7, szName = "Postal", siType = 0x60, lPrec = 0xf, lBegPos = 0xa5, lEndPos = 0xb5, lMaxLen = 0x10},
            new stHdrOO4Ocol{siColId = 0x8, szName = "Area", siType = 0x60, lPrec = 0x4, lBegPos = 0xb7, lEndPos = 0xbc, lMaxLen = 0x5},
            new stHdrOO4Ocol{siColId = 0x9, szName = "Telephone", siType = 0x60, lPrec = 0x8, lBegPos = 0xbe, lEndPos = 0xc7, lMaxLen = 0x9},
            new stHdrOO4Ocol{siColId = 0xa, szName = "Ext", siType = 0x1, lPrec = 0x6, lBegPos = 0xc9, lEndPos = 0xd0, lMaxLen = 0x7},
            new stHdrOO4Ocol{siColId = 0xb, szName = "Note", siType = 0x1, lPrec = 0xfa0, lBegPos = 0xd2, lEndPos = 0x1073, lMaxLen = 0xfa1},
            new stHdrOO4Ocol{siColId = 0xc, szName = "AddressOther", siType = 0x60, lPrec = 0xf, lBegPos = 0x1075, lEndPos = 0x1085, lMaxLen = 0x10},
            new stHdrOO4Ocol{siColId = 0xd, szName = "Deleted", siType = 0x2, lPrec = 0x5, lBegPos = 0x1087, lEndPos = 0x108f, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0xe, szName = "Audit", siType = 0x2, lPrec = 0xa, lBegPos = 0x1091, lEndPos = 0x1099, lMaxLen = 0x8}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         // A non-unique index on Name: the 0x33-byte column plus two gives lKeyLen 0x35.
         inits.Add(new stHdrOO4Oindex { szTableName = "EMPLOYER", siIdxId = 0x1, szName = "EMPLOYER_NAMEKEY", siPrimary = 0x0, siUnique = 0x0, siFldsInKey = 0x1, lKeyLen = 0x35, siColIdxId = new Int16[] { 0x2 } });
         inits.Add(new stHdrOO4Oindex { szTableName = "EMPLOYER", siIdxId = 0x2, szName = "EMPLOYER_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0xa, siColIdxId = new Int16[] { 0x1 } });
         EMPLOYER_idx = inits;
         // The record ends at Audit's 0x1099 plus two, 0x109b; siPrimaryIdx 0x1 points at
         // EMPLOYER_PRIMARY, the second index entry.
         EMPLOYER_tab = new stHdrOO4Otbl
         {
            szTableName = "EMPLOYER",
            siNumCol = 0xe,
            lRecSize = 0x109b,
            lBufSize = 0x10ba,
            pColumn = EMPLOYER_col,
            siNumIdx = 0x2,
            siPrimaryIdx = 0x1,
            pIndex = EMPLOYER_idx
         };
      }
   }


   public class EOBADJ
   {
      public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
      public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
      public stHdrOO4Otbl EOBADJ_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn() { return EOBADJ_tab; }

      public EOBADJ()
      {
         // Date is the only type 0xc column in these tables, taking 8 bytes with lPrec 1. Amount
         // has lPrec 0 yet still spans 8 bytes like the other type 0x2 columns, so lPrec gives no
         // width for that type.
         EOBADJ_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "EOBAdj", siType = 0x2, lPrec = 0xa, lBegPos = 0x0, lEndPos = 0x8, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x2, szName = "EOBTSet", siType = 0x2, lPrec = 0xa, lBegPos = 0xa, lEndPos = 0x12, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x3, szName = "Date", siType = 0xc, lPrec = 0x1, lBegPos = 0x14, lEndPos = 0x1c, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x4, szName = "AdjReason", siType = 0x60, lPrec = 0x2, lBegPos = 0x1e, lEndPos = 0x21, lMaxLen = 0x3},
            new stHdrOO4Ocol{siColId = 0x5, szName = "Amount", siType = 0x2, lPrec = 0x0, lBegPos = 0x23, lEndPos = 0x2b, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x6, szName = "AdjStatus", siType = 0x2, lPrec = 0x5, lBegPos = 0x2d, lEndPos = 0x35, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x7, szName = "ReferenceId", siType = 0x1, lPrec = 0x64, lBegPos = 0x37, lEndPos = 0x9c, lMaxLen = 0x65}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         // A single-column primary key on EOBAdj: 8 bytes plus two gives lKeyLen 0xa.
         inits.Add(new stHdrOO4Oindex { szTableName = "EOBADJ", siIdxId = 0x1, szName = "EOBADJ_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0xa, siColIdxId = new Int16[] { 0x1 } });
         EOBADJ_idx = inits;
         // ReferenceId ends at 0x9c, so lRecSize is 0x9e.
         EOBADJ_tab = new stHdrOO4Otbl
         {
            szTableName = "EOBADJ",
            siNumCol = 0x7,
            lRecSize = 0x9eL,
            lBufSize = 0xbaL,
            pColumn = EOBADJ_col,
            siNumIdx = 0x1,
            siPrimaryIdx = 0x0,
            pIndex = EOBADJ_idx
         };
      }
   }


   /// <summary>
   /// EOBAMT and EOBCAS share their second and third column definitions, EOBClaim and EOBClmIt, at
   /// identical offsets.
   /// </summary>
   public class EOBAMT
   {
      public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
      public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
      public stHdrOO4Otbl EOBAMT_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn() { return EOBAMT_tab; }

      public EOBAMT()
      {
         // After the three 8-byte numeric columns at 0x0, 0xa and 0x14, Qualifier's precision of 2
         // gives 3 bytes from 0x1e to 0x21, and Amount follows at 0x23.
         EOBAMT_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "EOBAmt", siType = 0x2, lPrec = 0xa, lBegPos = 0x0, lEndPos = 0x8, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x2, szName = "EOBClaim", siType = 0x2, lPrec = 0xa, lBegPos = 0xa, lEndPos = 0x12, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x3, szName = "EOBClmIt", siType = 0x2, lPrec = 0xa, lBegPos = 0x14, lEndPos = 0x1c, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x4, szName = "Qualifier", siType = 0x60, lPrec = 0x2, lBegPos = 0x1e, lEndPos = 0x21, lMaxLen = 0x3},
            new stHdrOO4Ocol{siColId = 0x5, szName = "Amount", siType = 0x2, lPrec = 0x0, lBegPos = 0x23, lEndPos = 0x2b, lMaxLen = 0x8}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         inits.Add(new stHdrOO4Oindex { szTableName = "EOBAMT", siIdxId = 0x1, szName = "EOBAMT_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0xa, siColIdxId = new Int16[] { 0x1 } });
         EOBAMT_idx = inits;
         // With five columns siNumCol is 0x5, and the record ends at Amount's 0x2b plus two, 0x2d.
         EOBAMT_tab = new stHdrOO4Otbl
         {
            szTableName = "EOBAMT",
            siNumCol = 0x5,
            lRecSize = 0x2dL,
            lBufSize = 0x42L,
            pColumn = EOBAMT_col,
            siNumIdx = 0x1,
            siPrimaryIdx = 0x0,
            pIndex = EOBAMT_idx
         };
      }
   }


   public class EOBCAS
   {
      public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
      public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
      public stHdrOO4Otbl EOBCAS_tab { get; set; }
      public stHdrOO4Otbl GetTableDefn() { return EOBCAS_tab; }

      public EOBCAS()
      {
         // Matches the EOBAMT layout through the fourth column, then puts CASReason at 0x23. That
         // pushes Amount to 0x2c and places CasStatus at 0x36.
         EOBCAS_col = new List<stHdrOO4Ocol>
         {
            new stHdrOO4Ocol{siColId = 0x1, szName = "EOBCas", siType = 0x2, lPrec = 0xa, lBegPos = 0x0, lEndPos = 0x8, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x2, szName = "EOBClaim", siType = 0x2, lPrec = 0xa, lBegPos = 0xa, lEndPos = 0x12, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x3, szName = "EOBClmIt", siType = 0x2, lPrec = 0xa, lBegPos = 0x14, lEndPos = 0x1c, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x4, szName = "CASGroup", siType = 0x60, lPrec = 0x2, lBegPos = 0x1e, lEndPos = 0x21, lMaxLen = 0x3},
            new stHdrOO4Ocol{siColId = 0x5, szName = "CASReason", siType = 0x60, lPrec = 0x6, lBegPos = 0x23, lEndPos = 0x2a, lMaxLen = 0x7},
            new stHdrOO4Ocol{siColId = 0x6, szName = "Amount", siType = 0x2, lPrec = 0x0, lBegPos = 0x2c, lEndPos = 0x34, lMaxLen = 0x8},
            new stHdrOO4Ocol{siColId = 0x7, szName = "CasStatus", siType = 0x2, lPrec = 0x5, lBegPos = 0x36, lEndPos = 0x3e, lMaxLen = 0x8}
         };

         List<stHdrOO4Oindex> inits = new List<stHdrOO4Oindex>();
         // The primary key covers EOBCas alone; EOBClaim and EOBClmIt have no index entry.
         inits.Add(new stHdrOO4Oindex { szTableName = "EOBCAS", siIdxId = 0x1, szName = "EOBCAS_PRIMARY", siPrimary = 0x1, siUnique = 0x1, siFldsInKey = 0x1, lKeyLen = 0xa, siColIdxId = new Int16[] { 0x1 } });
         EOBCAS_idx = inits;
         // CasStatus ends at 0x3e, so lRecSize is 0x40; siNumCol 0x7 matches the seven listed
         // columns.
         EOBCAS_tab = new stHdrOO4Otbl
         {
            szTableName = "EOBCAS",
            siNumCol = 0x7,
            lRecSize = 0x40L,
            lBufSize = 0x5aL,
            pColumn = EOBCAS_col,
            siNumIdx = 0x1,
            siPrimaryIdx = 0x0,
            pIndex = EOBCAS_idx
         };
      }
   }
}
