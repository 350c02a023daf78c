/*
 * Holds the expected definition of the EPBATCH table as plain data. The constructor builds 14
 * column descriptors, two index descriptors and a table descriptor referring to both, and
 * GetTableDefn returns that table descriptor. It follows the same layout rules as the EOBTSET
 * definition.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck707
{
public class EPBATCH
{
  public List<stHdrOO4Ocol> EPBATCH_col { get; set; }

  public List<stHdrOO4Oindex> EPBATCH_idx { get; set; }

  public stHdrOO4Otbl EPBATCH_tab { get; set; }

  public stHdrOO4Otbl GetTableDefn()
  {
    return EPBATCH_tab;
  }

  public EPBATCH()
  {
    // Offsets again advance by lMaxLen plus a 2-position gap; MT940CONTENT (siType 112) takes 484
    // positions, from 585 to 1069, and LBPayer ends at 1356, giving lRecSize 1358.
    EPBATCH_col = new List<stHdrOO4Ocol>
    {
       new stHdrOO4Ocol{siColId=1,szName="EPBatch",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},new stHdrOO4Ocol{siColId=2,szName="TransRefNo",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256},new stHdrOO4Ocol{siColId=3,szName="Bank",siType=96,lPrec=6,lBegPos=268,lEndPos=275,lMaxLen=7},new stHdrOO4Ocol{siColId=4,szName="AcctId",siType=1,lPrec=255,lBegPos=277,lEndPos=533,lMaxLen=256},new stHdrOO4Ocol{siColId=5,szName="OpenDate",siType=12,lPrec=1,lBegPos=535,lEndPos=543,lMaxLen=8},new stHdrOO4Ocol{siColId=6,szName="OpenBalance",siType=2,lPrec=0,lBegPos=545,lEndPos=553,lMaxLen=8},new stHdrOO4Ocol{siColId=7,szName="CloseAvailBalance",siType=2,lPrec=0,lBegPos=555,lEndPos=563,lMaxLen=8},new stHdrOO4Ocol{siColId=8,szName="PatientPaidTotal",siType=2,lPrec=0,lBegPos=565,lEndPos=573,lMaxLen=8},new stHdrOO4Ocol{siColId=9,szName="Status",siType=2,lPrec=5,lBegPos=575,lEndPos=583,lMaxLen=8},new stHdrOO4Ocol{siColId=10,szName="MT940CONTENT",siType=112,lPrec=1,lBegPos=585,lEndPos=1069,lMaxLen=484},new stHdrOO4Ocol{siColId=11,szName="PmtFileName",siType=1,lPrec=255,lBegPos=1071,lEndPos=1327,lMaxLen=256},new stHdrOO4Ocol{siColId=12,szName="LoadAudit",siType=2,lPrec=10,lBegPos=1329,lEndPos=1337,lMaxLen=8},new stHdrOO4Ocol{siColId=13,szName="ProcessAudit",siType=2,lPrec=10,lBegPos=1339,lEndPos=1347,lMaxLen=8},new stHdrOO4Ocol{siColId=14,szName="LBPayer",siType=96,lPrec=6,lBegPos=1349,lEndPos=1356,lMaxLen=7}
    };
    List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
    e.Add(new stHdrOO4Oindex { szTableName = "EPBATCH", siIdxId = 1, szName = "EPBATCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
    // This unique index lists no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is an
    // empty array, so a loop over its key columns does nothing.
    e.Add(new stHdrOO4Oindex { szTableName = "EPBATCH", siIdxId = 2, szName = "SYS_IL0000035157C00010$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] });
    EPBATCH_idx = e;
    // siNumIdx counts the keyless index too, so it stays 2.
    EPBATCH_tab = new stHdrOO4Otbl
    {
      szTableName = "EPBATCH", siNumCol = 14, lRecSize = 1358, lBufSize = 1414, pColumn = EPBATCH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = EPBATCH_idx,
    };
  }
}
}
