/*
 * Describes the OSVITMON table in memory: thirteen columns, a primary key on the first and a table
 * record that refers to both lists, returned by GetTableDefn. The constructor fills the column
 * list, then the index list, then the record, which needs both lists already built. The layout
 * opens with a short type 96 key and a type 1 text column. Eleven type 2 columns of 8 positions
 * each follow at a stride of ten.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OSVITMON
{
    public System.Collections.Generic.List<stHdrOO4Ocol> OSVITMON_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> OSVITMON_idx {get;set;}
    public stHdrOO4Otbl OSVITMON_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn() {return OSVITMON_tab;}
    public OSVITMON()
    {


       // VitMon (type 96, lPrec 6) spans 0 to 7, and Description (type 1, lPrec 30) spans 9 to 40.
       // From IsMobile at 42, each later column starts ten past the one before it, so Inactive,
       // the thirteenth, begins at 42 + 10 × 10 = 142 and ends at 150. The Support columns all
       // have lPrec 5 and length 8.
       OSVITMON_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "VitMon",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 0,
                            lEndPos = 7,
                            lMaxLen = 7 },

                   new stHdrOO4Ocol()
                          { siColId = 2,
                            szName = "Description",
                            siType = 1,
                            lPrec = 30,
                            lBegPos = 9,
                            lEndPos = 40,
                            lMaxLen = 31 },

                   new stHdrOO4Ocol()
                          { siColId = 3,
                            szName = "IsMobile",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 42,
                            lEndPos = 50,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 4,
                            szName = "Interface",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 52,
                            lEndPos = 60,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 5,
                            szName = "SupportHeartRate",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 62,
                            lEndPos = 70,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 6,
                            szName = "SupportTemperature",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 72,
                            lEndPos = 80,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 7,
                            szName = "SupportRespRate",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 82,
                            lEndPos = 90,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 8,
                            szName = "SupportBloodPressure",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 92,
                            lEndPos = 100,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 9,
                            szName = "SupportSpO2",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 102,
                            lEndPos = 110,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 10,
                            szName = "SupportECO2",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 112,
                            lEndPos = 120,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 11,
                            szName = "SupportEKG",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 122,
                            lEndPos = 130,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 12,
                            szName = "SupportPanic",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 132,
                            lEndPos = 140,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 13,
                            szName = "Inactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 142,
                            lEndPos = 150,
                            lMaxLen = 8 }};


       OSVITMON_idx = new List<stHdrOO4Oindex>();
       // lKeyLen 9 is the end of VitMon, 7, plus two, and siColIdxId {1} refers to VitMon by its
       // siColId.
       OSVITMON_idx.Add( new stHdrOO4Oindex() { szTableName = "OSVITMON", siIdxId = 1, szName = "OSVITMON_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}});



       // siNumCol 13 matches the column list. lRecSize 152 is the end of Inactive plus two, and
       // lBufSize adds 66. siPrimaryIdx 0 is the list position of OSVITMON_PRIMARY, whose siIdxId
       // is 1.
       OSVITMON_tab = new stHdrOO4Otbl()
              { szTableName = "OSVITMON",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = @OSVITMON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @OSVITMON_idx };
     }
}
}
