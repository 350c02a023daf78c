/*
 * Describes five tables (REQUEST, RESERVCD, RESERVE, RESPHIS and RESPLIST) as column, index and
 * table descriptor objects. Each class builds everything in its constructor in a fixed order:
 * first the column list, then the index list, and last a table descriptor that takes both lists.
 * GetTableDefn then returns that descriptor. None of the numbers is computed; they are typed in by
 * hand and depend on each other. Byte offsets chain from column to column, key lengths add up from
 * column widths, and counts and the primary index position repeat what the lists already hold.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace DbUpgradeUtils.dbCheck709
{
   /// <summary>
   /// Describes REQUEST: eleven columns and three indexes, with the primary index third in the
   /// list. Creating an instance is all it takes, and nothing here reads a database.
   /// </summary>
   public class REQUEST
   {
      /// <summary>
      /// Column descriptors are listed by siColId from 1 upward. The index entries below name their
      /// columns by these one-based siColId numbers.
      /// </summary>
      public List<dbCheckShared.stHdrOO4Ocol> REQUEST_col { get; set; }
      /// <summary>
      /// Index descriptors. siIdxId numbers them from 1, but siPrimaryIdx in the table descriptor
      /// counts zero-based positions in this list.
      /// </summary>
      public List<dbCheckShared.stHdrOO4Oindex> REQUEST_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl REQUEST_tab { get; set; }

      /// <summary>
      /// Returns whatever REQUEST_tab holds. That is the constructor's descriptor unless a caller
      /// has used the public setter since.
      /// </summary>
      public dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
         return REQUEST_tab;
      }

      /// <summary>
      /// Builds the full definition eagerly, so each instance gets its own fresh lists.
      /// </summary>
      public REQUEST()
      {
         // Each lBegPos is two past the previous lEndPos, and lEndPos is lBegPos plus lMaxLen. For
         // example, Chart starts at 18 + 2 = 20 and ends at 20 + 11 = 31, so User starts at 33.
         // Widening one column shifts every later offset and lRecSize.
         REQUEST_col = new List<dbCheckShared.stHdrOO4Ocol>()
         {
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Request", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "WhenDateIn", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "WhenTimeIn", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Location", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Reason", siType = 96, lPrec = 40, lBegPos = 92, lEndPos = 133, lMaxLen = 41 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Override", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
         };

         // Filled as a local and exposed through REQUEST_idx only once all entries are added.
         List<dbCheckShared.stHdrOO4Oindex> w_index = new List<dbCheckShared.stHdrOO4Oindex>();

         // siColIdxId gives key columns in key order, so {5, 6} is DateOut then TimeOut.
         // siFldsInKey repeats the array length. lKeyLen adds lMaxLen + 2 for each key column,
         // here 10 + 10 = 20.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "REQUEST", siIdxId = 1, szName = "REQUEST_DATETIMEOUT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 5, 6 }
         });
         // Patient then DateOut, both 8-byte columns, so lKeyLen is 2 × (8 + 2) = 20.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "REQUEST", siIdxId = 2, szName = "REQUEST_PATIENTDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 5 }
         });
         // The only entry with siPrimary and siUnique set. It sits at zero-based position 2, which
         // is why the table descriptor says siPrimaryIdx = 2.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "REQUEST", siIdxId = 3, szName = "REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
         });
 
         REQUEST_idx = w_index;

         // lRecSize is the last lEndPos plus 2 (143 + 2 = 145). siNumCol and siNumIdx repeat the
         // list counts, so all three need editing when a column or index changes. lBufSize is
         // given as is. This step must come after both list assignments, or pColumn and pIndex
         // would receive null.
         REQUEST_tab = new dbCheckShared.stHdrOO4Otbl()
         {
            szTableName = "REQUEST", siNumCol = 11, lRecSize = 145, lBufSize = 194, pColumn = REQUEST_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = REQUEST_idx
         };
      }
   }
   /// <summary>
   /// Describes RESERVCD: three columns, keyed only by its text column DisplayDesc.
   /// </summary>
   public class RESERVCD
   {
      public List<dbCheckShared.stHdrOO4Ocol> RESERVCD_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> RESERVCD_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl RESERVCD_tab { get; set; }

      public dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
         return RESERVCD_tab;
      }

      public RESERVCD()
      {
         // DisplayDesc is siType 1 with lPrec 30, giving lMaxLen 31 and lEndPos 0 + 31 = 31, so
         // Color starts at 33.
         RESERVCD_col = new List<dbCheckShared.stHdrOO4Ocol>()
         {
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Color", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
         };

         List<dbCheckShared.stHdrOO4Oindex> w_index = new List<dbCheckShared.stHdrOO4Oindex>();

         // A text key follows the same width rule as the 8-byte keys: lKeyLen is 31 + 2 = 33.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVCD", siIdxId = 1, szName = "RESERVCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 1 }
         });
 
         RESERVCD_idx = w_index;

         // Inactive ends at 51, so lRecSize is 53. With a single index, the primary sits at
         // position 0.
         RESERVCD_tab = new dbCheckShared.stHdrOO4Otbl()
         {
            szTableName = "RESERVCD", siNumCol = 3, lRecSize = 53, lBufSize = 66, pColumn = RESERVCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESERVCD_idx
         };
      }
   }
   /// <summary>
   /// Describes RESERVE: nineteen columns and eight indexes, the largest index set of the tables
   /// here.
   /// </summary>
   public class RESERVE
   {
      public List<dbCheckShared.stHdrOO4Ocol> RESERVE_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> RESERVE_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl RESERVE_tab { get; set; }

      public dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
         return RESERVE_tab;
      }

      public RESERVE()
      {
         // Most columns take a 10-byte stride (8 bytes plus the 2-byte gap). Producer (40 to 51)
         // and Assistant (133 to 144) are 11-byte siType 96 columns. DisplayDesc repeats
         // RESERVCD's descriptor but starts at 166.
         RESERVE_col = new List<dbCheckShared.stHdrOO4Ocol>()
         {
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Reserve", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 40, lEndPos = 51, lMaxLen = 11 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Start", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "End", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Cancelled", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Holiday", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Vacation", siType = 2, lPrec = 10, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "WschitemId", siType = 2, lPrec = 10, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "GroupLayout", siType = 2, lPrec = 10, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Assistant", siType = 96, lPrec = 10, lBegPos = 133, lEndPos = 144, lMaxLen = 11 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "Unavailable", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "Closed", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 166, lEndPos = 197, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "Restricted", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "Shared", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 },
         };

         List<dbCheckShared.stHdrOO4Oindex> w_index = new List<dbCheckShared.stHdrOO4Oindex>();

         // Chair, Date and Appointment are three 8-byte columns, so lKeyLen is 3 × 10 = 30.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 1, szName = "RESERVE_APPOINTMENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 8 }
         });
         // Four 8-byte key columns give lKeyLen 40, and siFldsInKey 4 matches the array length.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 2, szName = "RESERVE_DATEAVAILKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 3, 9, 15, 16 }
         });
         // Uses the same two columns as the first index's leading pair, but with Date first. Key
         // order follows the array, so the two indexes sort differently.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 3, szName = "RESERVE_DATECHAIRKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 2 }
         });
         // The primary index is the fourth entry, so siPrimaryIdx is 3. Inserting an index ahead
         // of it means raising that value as well as renumbering the later siIdxId values.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 4, szName = "RESERVE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
         });
         // Producer's 11-byte width adds 13 and Date adds 10, for lKeyLen 23. The next two entries
         // also pair Producer with an 8-byte column, so they are also 23.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 5, szName = "RESERVE_PRODUCERDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 5, 3 }
         });
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 6, szName = "RESERVE_PRODUCERVACATIONKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 5, 11 }
         });
         // Holds the same columns as RESERVE_PRODUCERDATE but in reverse order, Date first.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 7, szName = "RESERVE_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 3, 5 }
         });
         // A single 8-byte key column: 8 + 2 = 10.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESERVE", siIdxId = 8, szName = "RESERVE_WSCHITEMIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 }
         });
 
         RESERVE_idx = w_index;

         // Shared ends at 217, so lRecSize is 219. siNumIdx 8 matches the eight Add calls above.
         RESERVE_tab = new dbCheckShared.stHdrOO4Otbl()
         {
            szTableName = "RESERVE", siNumCol = 19, lRecSize = 219, lBufSize = 314, pColumn = RESERVE_col, siNumIdx = 8, siPrimaryIdx = 3, pIndex = RESERVE_idx
         };
      }
   }
   /// <summary>
   /// Describes RESPHIS: thirty-three columns and two indexes.
   /// </summary>
   public class RESPHIS
   {
      public List<dbCheckShared.stHdrOO4Ocol> RESPHIS_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> RESPHIS_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl RESPHIS_tab { get; set; }

      public dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
         return RESPHIS_tab;
      }

      public RESPHIS()
      {
         // The widest column is Email, siType 1 with lPrec 100, which gives lMaxLen 101 and spans
         // 481 to 582. Sin, the last column, ends at 610.
         RESPHIS_col = new List<dbCheckShared.stHdrOO4Ocol>()
         {
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "RespHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Last", siType = 96, lPrec = 25, lBegPos = 20, lEndPos = 46, lMaxLen = 26 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "First", siType = 96, lPrec = 30, lBegPos = 48, lEndPos = 79, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 81, lEndPos = 97, lMaxLen = 16 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Title", siType = 96, lPrec = 15, lBegPos = 99, lEndPos = 115, lMaxLen = 16 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Birth", siType = 12, lPrec = 1, lBegPos = 117, lEndPos = 125, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 127, lEndPos = 158, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 160, lEndPos = 191, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "City", siType = 96, lPrec = 24, lBegPos = 193, lEndPos = 218, lMaxLen = 25 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Province", siType = 96, lPrec = 6, lBegPos = 220, lEndPos = 227, lMaxLen = 7 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 229, lEndPos = 245, lMaxLen = 16 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "HomeArea", siType = 96, lPrec = 4, lBegPos = 247, lEndPos = 252, lMaxLen = 5 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "HomePhone", siType = 96, lPrec = 8, lBegPos = 254, lEndPos = 263, lMaxLen = 9 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "AltArea", siType = 96, lPrec = 4, lBegPos = 265, lEndPos = 270, lMaxLen = 5 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "AltPhone", siType = 96, lPrec = 8, lBegPos = 272, lEndPos = 281, lMaxLen = 9 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "Status", siType = 96, lPrec = 6, lBegPos = 283, lEndPos = 290, lMaxLen = 7 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "Sex", siType = 2, lPrec = 5, lBegPos = 292, lEndPos = 300, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "Marital", siType = 2, lPrec = 5, lBegPos = 302, lEndPos = 310, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 20, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 312, lEndPos = 328, lMaxLen = 16 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 21, szName = "RespNumber", siType = 96, lPrec = 15, lBegPos = 330, lEndPos = 346, lMaxLen = 16 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 22, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 348, lEndPos = 356, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 23, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 358, lEndPos = 366, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 24, szName = "Country", siType = 96, lPrec = 30, lBegPos = 368, lEndPos = 399, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 25, szName = "Preferred", siType = 96, lPrec = 30, lBegPos = 401, lEndPos = 432, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 26, szName = "HomeExt", siType = 1, lPrec = 6, lBegPos = 434, lEndPos = 441, lMaxLen = 7 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 27, szName = "AltExt", siType = 1, lPrec = 6, lBegPos = 443, lEndPos = 450, lMaxLen = 7 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 28, szName = "EmancedMinor", siType = 2, lPrec = 5, lBegPos = 452, lEndPos = 460, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 29, szName = "PrefLanguage", siType = 96, lPrec = 6, lBegPos = 462, lEndPos = 469, lMaxLen = 7 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 30, szName = "Statements", siType = 2, lPrec = 5, lBegPos = 471, lEndPos = 479, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 31, szName = "Email", siType = 1, lPrec = 100, lBegPos = 481, lEndPos = 582, lMaxLen = 101 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 32, szName = "IsTrustedAudit", siType = 2, lPrec = 10, lBegPos = 584, lEndPos = 592, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 33, szName = "Sin", siType = 1, lPrec = 15, lBegPos = 594, lEndPos = 610, lMaxLen = 16 },
         };

         List<dbCheckShared.stHdrOO4Oindex> w_index = new List<dbCheckShared.stHdrOO4Oindex>();

         // This non-unique Patient index comes before the primary in the list, which puts the
         // primary at zero-based position 1.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESPHIS", siIdxId = 1, szName = "RESPHIS_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }
         });
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESPHIS", siIdxId = 2, szName = "RESPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
         });
 
         RESPHIS_idx = w_index;

         // 610 + 2 gives lRecSize 612, and siNumCol 33 matches the column entries above.
         RESPHIS_tab = new dbCheckShared.stHdrOO4Otbl()
         {
            szTableName = "RESPHIS", siNumCol = 33, lRecSize = 612, lBufSize = 710, pColumn = RESPHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = RESPHIS_idx
         };
      }
   }
   /// <summary>
   /// Describes RESPLIST, which has the same shape as RESERVCD: three columns ending at 51 and
   /// lRecSize 53. Its key, however, is the 8-byte first column RespList, not the text column.
   /// </summary>
   public class RESPLIST
   {
      public List<dbCheckShared.stHdrOO4Ocol> RESPLIST_col { get; set; }
      public List<dbCheckShared.stHdrOO4Oindex> RESPLIST_idx { get; set; }
      public dbCheckShared.stHdrOO4Otbl RESPLIST_tab { get; set; }

      public dbCheckShared.stHdrOO4Otbl GetTableDefn()
      {
         return RESPLIST_tab;
      }

      public RESPLIST()
      {
         // Description is siType 1 like RESERVCD's DisplayDesc, but here it sits second (10 to 41)
         // behind the 8-byte key column.
         RESPLIST_col = new List<dbCheckShared.stHdrOO4Ocol>()
         {
				new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
				new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
         };

         List<dbCheckShared.stHdrOO4Oindex> w_index = new List<dbCheckShared.stHdrOO4Oindex>();

         // RespList is 8 bytes, so lKeyLen is 10, against 33 for RESERVCD's text key.
         w_index.Add(new dbCheckShared.stHdrOO4Oindex()
         {
            szTableName = "RESPLIST", siIdxId = 1, szName = "RESPLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
         });
 
         RESPLIST_idx = w_index;

         // lBufSize is not derived anywhere in this code. RESERVCD has the same lRecSize of 53 yet
         // carries lBufSize 66, so each value must be copied as given.
         RESPLIST_tab = new dbCheckShared.stHdrOO4Otbl()
         {
            szTableName = "RESPLIST", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = RESPLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESPLIST_idx
         };
      }
   }
}
