/*
 * Builds the OSVBOUND table definition from eight columns that all share type 2, a primary key on
 * the first column and a table record that refers to both lists. The constructor creates the
 * columns, then the index, then the record, and GetTableDefn returns that record. Every column has
 * the same 8-position length, so the layout is a plain stride of ten.
 */
#pragma warning disable CS0168, CS0169, CS0219, CS1591
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
public class OSVBOUND
{
    public System.Collections.Generic.List<stHdrOO4Ocol> OSVBOUND_col {get;set;}
    public System.Collections.Generic.List<stHdrOO4Oindex> OSVBOUND_idx {get;set;}
    public stHdrOO4Otbl OSVBOUND_tab {get;set;}
    public stHdrOO4Otbl GetTableDefn() {return OSVBOUND_tab;}
    public OSVBOUND()
    {


       // With each column 8 long and a gap of two, column n begins at (n − 1) × 10. VitalBounds
       // begins at 0 and MinValue at 20, and PedVarianceValue, the eighth, begins at 70 and ends
       // at 78. Only VitalBounds has lPrec 10; the rest have 5, which does not change their
       // length.
       OSVBOUND_col = new System.Collections.Generic.List<stHdrOO4Ocol>
                  {new stHdrOO4Ocol()
                          { siColId = 1,
                            szName = "VitalBounds",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 2,
                            szName = "VitalType",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 3,
                            szName = "MinValue",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 20,
                            lEndPos = 28,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 4,
                            szName = "MaxValue",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 30,
                            lEndPos = 38,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 5,
                            szName = "VarianceValue",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 40,
                            lEndPos = 48,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 6,
                            szName = "PedMinValue",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 50,
                            lEndPos = 58,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 7,
                            szName = "PedMaxValue",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 60,
                            lEndPos = 68,
                            lMaxLen = 8 },

                   new stHdrOO4Ocol()
                          { siColId = 8,
                            szName = "PedVarianceValue",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 70,
                            lEndPos = 78,
                            lMaxLen = 8 }};


       OSVBOUND_idx = new List<stHdrOO4Oindex>();
       // The key is VitalBounds alone, so its end, 8, plus two gives lKeyLen 10.
       OSVBOUND_idx.Add( new stHdrOO4Oindex() { szTableName = "OSVBOUND", siIdxId = 1, szName = "OSVBOUND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});



       // lRecSize 80 is the end of the eighth column plus two, which equals 8 columns × 10, and
       // lBufSize is 42 more. pColumn and pIndex get the lists built above, so both lists must
       // exist before this point.
       OSVBOUND_tab = new stHdrOO4Otbl()
              { szTableName = "OSVBOUND",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = @OSVBOUND_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = @OSVBOUND_idx };
     }
}
}
