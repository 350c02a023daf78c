/*
 * Builds a fixed schema description of the REQUEST table in the constructor. It has eleven column
 * entries with byte positions inside one record, three index entries that name their key columns
 * by siColId, and a table entry that ties both lists together with counts and sizes. GetTableDefn
 * returns that table entry. Nothing is computed afterwards, so every number below must be kept
 * consistent with the others by hand.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class REQUEST
    {
      #region Constructor  

      // constructor  
      public REQUEST()  
      {
        // Every column follows one layout rule: lEndPos equals lBegPos plus lMaxLen, and the next
        // column starts at lEndPos plus 2. For example, Chart starts at 20, takes 11 bytes and
        // ends at 31, so User starts at 33. Types 2 and 12 always take 8 bytes, while type 96
        // takes lPrec plus 1 (Reason: 40 becomes 41).
        REQUEST_col = new List<stHdrOO4Ocol>  
        {  
          new stHdrOO4Ocol() { siColId = 1, szName = "Request", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 3, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
          new stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 5, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 6, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 7, szName = "WhenDateIn", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 8, szName = "WhenTimeIn", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 9, szName = "Location", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7 },
          new stHdrOO4Ocol() { siColId = 10, szName = "Reason", siType = 96, lPrec = 40, lBegPos = 92, lEndPos = 133, lMaxLen = 41 },
          new stHdrOO4Ocol() { siColId = 11, szName = "Override", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

        // lKeyLen is the sum of lMaxLen plus 2 over the key columns: DateOut (8 + 2) plus TimeOut
        // (8 + 2) gives 20.
        idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "REQUEST", siIdxId = 1, szName = "REQUEST_DATETIMEOUT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
          siColIdxId = new short[] { 5, 6 }
        });

        idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "REQUEST", siIdxId = 2, szName = "REQUEST_PATIENTDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
          siColIdxId = new short[] { 2, 5 }
        });

        // Only this entry has siPrimary and siUnique set, and its single key column is Request,
        // siColId 1.
        idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "REQUEST", siIdxId = 3, szName = "REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        });

        REQUEST_idx = idx;

        // siNumCol and siNumIdx must match the list counts (11 and 3). lRecSize is the last
        // lEndPos plus 2 (143 + 2 = 145). siPrimaryIdx 2 is the zero-based position of
        // REQUEST_PRIMARY, the third entry in pIndex.
        REQUEST_tab = new stHdrOO4Otbl() { szTableName = "REQUEST", siNumCol = 11, lRecSize = 145, lBufSize = 194, pColumn = REQUEST_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = REQUEST_idx };

      }

      #endregion Constructor

      #region Create File

      public List<stHdrOO4Ocol> REQUEST_col { get; set; }
      public List<stHdrOO4Oindex> REQUEST_idx { get; set; } 
      public stHdrOO4Otbl REQUEST_tab { get; set; }

      #endregion Create File

      public stHdrOO4Otbl GetTableDefn()
      {
        return REQUEST_tab;
      }


    } // table END
}
