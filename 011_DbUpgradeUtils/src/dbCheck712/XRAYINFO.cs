/*
 * Holds the XRAYINFO table's layout as in-memory metadata: fourteen column definitions, one
 * primary index and a table header. The constructor fills the column and index lists first and
 * then builds the header, which points at both lists, so the header has to come last. GetTableDefn
 * hands back that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{


  public class XRAYINFO
  {

    public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
    public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
    public stHdrOO4Otbl XRAYINFO_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
      return this.XRAYINFO_tab;
    }

    public XRAYINFO()
    {
      #region XRAYINFO Table
      // Each column's lEndPos equals lBegPos plus lMaxLen, and the next column starts two past
      // that end; for example, PA runs from 70 to 91 (70+21), and Panoramic starts at 93. Text
      // columns (siType 1) take lMaxLen as lPrec plus one, while numeric ones use 8.
      this.XRAYINFO_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol { siColId=1,szName="XRayInfo" ,siType=2    ,lPrec=10   ,lBegPos=0      ,lEndPos= 8     ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=2,szName="PtPrev" ,siType=2    ,lPrec=10   ,lBegPos=10     ,lEndPos= 18    ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=3,szName="Patient" ,siType=2    ,lPrec=10   ,lBegPos=20     ,lEndPos= 28    ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=4,szName="BWRMolar" ,siType=2    ,lPrec=5    ,lBegPos=30     ,lEndPos= 38    ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=5,szName="BWRPremolar" ,siType=2    ,lPrec=5    ,lBegPos=40     ,lEndPos= 48    ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=6,szName="BWLMolar" ,siType=2    ,lPrec=5    ,lBegPos=50     ,lEndPos= 58    ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=7,szName="BWLPremolar" ,siType=2    ,lPrec=5    ,lBegPos=60     ,lEndPos= 68    ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=8,szName="PA" ,siType=1    ,lPrec=20    ,lBegPos=70    ,lEndPos= 91    ,lMaxLen=21 },
        new stHdrOO4Ocol { siColId=9,szName="Panoramic" ,siType=2    ,lPrec=5    ,lBegPos=93    ,lEndPos= 101   ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=10,szName="Cephalometric" ,siType=2    ,lPrec=5    ,lBegPos=103   ,lEndPos= 111   ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=11,szName="FMX" ,siType=2    ,lPrec=5    ,lBegPos=113   ,lEndPos= 121   ,lMaxLen=8 },
        new stHdrOO4Ocol { siColId=12,szName="Other" ,siType=1    ,lPrec=20   ,lBegPos=123   ,lEndPos= 144   ,lMaxLen=21 },
        new stHdrOO4Ocol { siColId=13,szName="Note" ,siType=1    ,lPrec=4000   ,lBegPos=146   ,lEndPos= 4147   ,lMaxLen=4001 },
        new stHdrOO4Ocol { siColId=14,szName="Taken" ,siType=2    ,lPrec=5   ,lBegPos=4149   ,lEndPos= 4157   ,lMaxLen=8 }
      };
      this.XRAYINFO_idx = new List<stHdrOO4Oindex>();
      // The key is column 1 alone, and lKeyLen 10 matches that column's lPrec.
      this.XRAYINFO_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "XRAYINFO",
        siIdxId = 1,
        szName = "XRAYINFO_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // lRecSize 4159 is the last column's end, 4157, plus the same two-byte gap. siNumCol and
      // siNumIdx must agree with the list counts, 14 and 1.
      this.XRAYINFO_tab = new stHdrOO4Otbl()
      {
        szTableName = "XRAYINFO",
        siNumCol = 14,
        lRecSize = 4159,
        lBufSize = 4218,
        pColumn = this.XRAYINFO_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = this.XRAYINFO_idx
        };
      #endregion

    }
  }
}
