/*
 * Builds, once per instance, an in-memory definition of the TRXMED table with three parts: a list
 * of 39 column descriptors, a list of two index descriptors, and one table descriptor. Each column
 * descriptor holds an id, a type code, a precision and byte positions. Each index descriptor names
 * its key columns by column number. The table descriptor holds both lists together with counts and
 * record and buffer sizes. The constructor fills the column list first, then the index list, and
 * builds the table descriptor last, because that descriptor captures references to both lists.
 * GetTableDefn hands the descriptor to callers, and nothing here reads or writes a database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Odbc;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  /// <summary>
  /// Every value is a fixed literal, so each new instance yields the same definition.
  /// </summary>
  public class TRXMED
  {
    
    /// <summary>
    /// All the work happens here, so a caller has a complete definition as soon as the object
    /// exists, with no separate load step.
    /// </summary>
    public TRXMED()
    {
      // Column positions follow one rule throughout: lEndPos is lBegPos plus lMaxLen, and the next
      // column starts two past the previous end. For example, Patient spans 0 to 8 and Type starts
      // at 10, and ICDCode1 starts at 40 with lMaxLen 11, so it ends at 51. Here the siType 2 and
      // 12 columns all have lMaxLen 8, and the siType 96 columns have lMaxLen one more than lPrec.
      // siColId runs 1 to 39 in list order, and the index key numbers below match these ids, so
      // reordering or renumbering entries changes what every key covers.
      TRXMED_col = new List<stHdrOO4Ocol> {
      new stHdrOO4Ocol{ siColId =  1,szName = "Patient",siType = 2,lPrec =       10,lBegPos =       0,lEndPos =      8,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  2,szName = "Type",siType = 2,lPrec =        5,lBegPos =      10,lEndPos =     18,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  3,szName = "Id",siType = 2,lPrec =       10,lBegPos =      20,lEndPos =     28,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  4,szName = "Treatment",siType = 2,lPrec =        5,lBegPos =      30,lEndPos =     38,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId =  5,szName = "ICDCode1",siType = 96,lPrec =       10,lBegPos =      40,lEndPos =     51,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId =  6,szName = "ICDCode2",siType = 96,lPrec =       10,lBegPos =      53,lEndPos =     64,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId =  7,szName = "ICDCode3",siType = 96,lPrec =       10,lBegPos =      66,lEndPos =     77,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId =  8,szName = "ICDCode4",siType = 96,lPrec =       10,lBegPos =      79,lEndPos =     90,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId =  9,szName = "ICDIsTx1",siType = 2,lPrec =        5,lBegPos =      92,lEndPos =    100,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 10,szName = "ICDIsTx2",siType = 2,lPrec =        5,lBegPos =     102,lEndPos =    110,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 11,szName = "ICDIsTx3",siType = 2,lPrec =        5,lBegPos =     112,lEndPos =    120,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 12,szName = "ICDIsTx4",siType = 2,lPrec =        5,lBegPos =     122,lEndPos =    130,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 13,szName = "PlaceCode",siType = 96,lPrec =        6,lBegPos =     132,lEndPos =    139,lMaxLen =      7}, 
      new stHdrOO4Ocol{ siColId = 14,szName = "Modifier",siType = 96,lPrec =        2,lBegPos =     141,lEndPos =    144,lMaxLen =      3}, 
      new stHdrOO4Ocol{ siColId = 15,szName = "DateTo",siType = 12,lPrec =        1,lBegPos =     146,lEndPos =    154,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 16,szName = "Modifier2",siType = 96,lPrec =        2,lBegPos =     156,lEndPos =    159,lMaxLen =      3}, 
      new stHdrOO4Ocol{ siColId = 17,szName = "AnesMin",siType = 2,lPrec =        5,lBegPos =     161,lEndPos =    169,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 18,szName = "Referral",siType = 2,lPrec =       10,lBegPos =     171,lEndPos =    179,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 19,szName = "ChartLnk",siType = 2,lPrec =       10,lBegPos =     181,lEndPos =    189,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 20,szName = "ICDType",siType = 2,lPrec =        5,lBegPos =     191,lEndPos =    199,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 21,szName = "IsAccident",siType = 2,lPrec =        5,lBegPos =     201,lEndPos =    209,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 22,szName = "ICDCode5",siType = 96,lPrec =       10,lBegPos =     211,lEndPos =    222,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 23,szName = "ICDCode6",siType = 96,lPrec =       10,lBegPos =     224,lEndPos =    235,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 24,szName = "ICDCode7",siType = 96,lPrec =       10,lBegPos =     237,lEndPos =    248,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 25,szName = "ICDCode8",siType = 96,lPrec =       10,lBegPos =     250,lEndPos =    261,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 26,szName = "ICDCode9",siType = 96,lPrec =       10,lBegPos =     263,lEndPos =    274,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 27,szName = "ICDCode10",siType = 96,lPrec =       10,lBegPos =     276,lEndPos =    287,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 28,szName = "ICDCode11",siType = 96,lPrec =       10,lBegPos =     289,lEndPos =    300,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 29,szName = "ICDCode12",siType = 96,lPrec =       10,lBegPos =     302,lEndPos =    313,lMaxLen =     11}, 
      new stHdrOO4Ocol{ siColId = 30,szName = "ICDIsTx5",siType = 2,lPrec =        5,lBegPos =     315,lEndPos =    323,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 31,szName = "ICDIsTx6",siType = 2,lPrec =        5,lBegPos =     325,lEndPos =    333,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 32,szName = "ICDIsTx7",siType = 2,lPrec =        5,lBegPos =     335,lEndPos =    343,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 33,szName = "ICDIsTx8",siType = 2,lPrec =        5,lBegPos =     345,lEndPos =    353,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 34,szName = "ICDIsTx9",siType = 2,lPrec =        5,lBegPos =     355,lEndPos =    363,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 35,szName = "ICDIsTx10",siType = 2,lPrec =        5,lBegPos =     365,lEndPos =    373,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 36,szName = "ICDIsTx11",siType = 2,lPrec =        5,lBegPos =     375,lEndPos =    383,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 37,szName = "ICDIsTx12",siType = 2,lPrec =        5,lBegPos =     385,lEndPos =    393,lMaxLen =      8}, 
      new stHdrOO4Ocol{ siColId = 38,szName = "Modifier3",siType = 96,lPrec =        2,lBegPos =     395,lEndPos =    398,lMaxLen =      3}, 
      new stHdrOO4Ocol{ siColId = 39,szName = "Modifier4",siType = 96,lPrec =        2,lBegPos =     400,lEndPos =    403,lMaxLen =      3}, 
      };
      // The indexes are collected in a local list and published through TRXMED_idx only after both
      // entries are added.
      List<stHdrOO4Oindex> lstHdrOO4Oindex = new List<stHdrOO4Oindex>();
      // This is a non-unique key over columns 1 to 4 (Patient, Type, Id, Treatment), and
      // siFldsInKey 4 matches the length of siColIdxId.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXMED",siIdxId = 1,szName = "TRXMED_PATIENTKEY",siPrimary =  0,siUnique =  0,siFldsInKey =  4,lKeyLen =     40,siColIdxId = new short[] {  1,  2,  3,  4, } }); 
      // The unique primary key covers columns 2, 3, 4 and 19 (Type, Id, Treatment, ChartLnk) and
      // leaves out Patient. This is the second entry, so its zero-based list position is 1, which
      // is the value siPrimaryIdx holds below, while siIdxId counts from 1.
      lstHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "TRXMED",siIdxId = 2,szName = "TRXMED_PRIMARY",siPrimary =  1,siUnique =  1,siFldsInKey =  4,lKeyLen =     40,siColIdxId = new short[] {  2,  3,  4, 19, } }); 
      TRXMED_idx = lstHdrOO4Oindex;
      // siNumCol 39 and siNumIdx 2 are literals that agree with the list counts, and lRecSize 405
      // is the last lEndPos, 403, plus 2. pColumn and pIndex take the same List objects as the
      // properties. Later edits to those lists show through this descriptor, but assigning a new
      // list to TRXMED_col or TRXMED_idx does not, and the literal counts never follow either
      // change.
      TRXMED_tab = new stHdrOO4Otbl { szTableName = "TRXMED",siNumCol = 39,lRecSize = 405,lBufSize = 578,pColumn = TRXMED_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = TRXMED_idx}; 
    }
    /// <summary>
    /// The setters are public, so callers can replace these lists after construction, but the table
    /// descriptor keeps the lists set in the constructor.
    /// </summary>
    public List<stHdrOO4Ocol> TRXMED_col { get; set; }
    public List<stHdrOO4Oindex> TRXMED_idx { get; set; }
    public stHdrOO4Otbl TRXMED_tab { get; set; }
    /// <summary>
    /// Returns whatever TRXMED_tab currently holds, which is the constructor's descriptor unless it
    /// has been reassigned.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn() {  return TRXMED_tab;  }
  }
}
