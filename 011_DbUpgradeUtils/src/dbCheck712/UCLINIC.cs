/*
 * Describes the UCLINIC table: User, Clinic and IsDefault, all 8-byte numeric columns, with a
 * unique primary index on the User and Clinic pair. The constructor builds columns, then the
 * index, then the table record that references both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// ReSharper disable RedundantAttributeUsageProperty
// ReSharper disable UnusedMember.Global
#pragma warning disable CS0219
#pragma warning disable CS0169
#pragma warning disable IDE0051 // Remove unused private members

namespace DbUpgradeUtils.dbCheck712
{
  public class UCLINIC
  {
    public List<stHdrOO4Ocol> UCLINIC_col { get; set; }
    public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }
    public stHdrOO4Otbl UCLINIC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return UCLINIC_tab; }

    public UCLINIC()
    {
      UCLINIC_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          siColId = 1,
          szName = "User",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Clinic",
          siType = 2,
          lPrec = 10,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "IsDefault",
          siType = 2,
          lPrec = 5,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        }
      };

      UCLINIC_idx = new List<stHdrOO4Oindex>();
      // Composite key: the same User can be listed under several Clinics, but a given User and
      // Clinic pair only once; lKeyLen 20 covers two key parts of 10 each.
      UCLINIC_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "UCLINIC",
        siIdxId = 1,
        szName = "UCLINIC_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 2,
        lKeyLen = 20,
        siColIdxId = new short[] { 1, 2 }
      });
      // lRecSize 30 is IsDefault's lEndPos 28 plus 2; siNumCol 3 and siNumIdx 1 are not computed,
      // so change them by hand along with the lists.
      UCLINIC_tab = new stHdrOO4Otbl
      {
        szTableName = "UCLINIC",
        siNumCol = 3,
        lRecSize = 30,
        lBufSize = 42,
        pColumn = UCLINIC_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = UCLINIC_idx
      };
    }
  }
}
