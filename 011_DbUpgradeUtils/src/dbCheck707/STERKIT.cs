/*
 * Describes the STERKIT table: four column descriptors, three index descriptors, and the table
 * descriptor that carries them, which GetTableDefn returns. The primary index is the third entry
 * in the index list, so the table descriptor records its position as 2.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
  public class STERKIT
  {
    public List<stHdrOO4Ocol> STERKIT_col { get; set; }
    public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
    public stHdrOO4Otbl STERKIT_tab { get; set; }

    /// <summary>
    /// Returns STERKIT_tab as set in the constructor, unless a caller has replaced it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return STERKIT_tab;
    }

    public STERKIT()
    {
      STERKIT_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol()
        {
          siColId = 1,
          szName = "SterBat",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol()
        {
          siColId = 2,
          szName = "Kit",
          siType = 96,
          lPrec = 30,
          lBegPos = 10,
          lEndPos = 41,
          lMaxLen = 31
        },
        new stHdrOO4Ocol()
        {
          siColId = 3,
          szName = "OuterBarCode",
          siType = 1,
          lPrec = 30,
          lBegPos = 43,
          lEndPos = 74,
          lMaxLen = 31
        },
        new stHdrOO4Ocol()
        {
          siColId = 4,
          szName = "PostSterBat",
          siType = 2,
          lPrec = 10,
          lBegPos = 76,
          lEndPos = 84,
          lMaxLen = 8
        }
      };

      // Two non-unique single-column indexes come first. Each key column is 31 bytes wide, so each
      // lKeyLen is 31 + 2 = 33.
      STERKIT_idx = new List<stHdrOO4Oindex>();
      STERKIT_idx.Add(new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 1, szName = "STERKIT_KITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 2 } });
      STERKIT_idx.Add(new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 2, szName = "STERKIT_OUTERBARCODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 3 } });
      // The primary key pairs SterBat and Kit: (8 + 2) + (31 + 2) = 43.
      STERKIT_idx.Add(new stHdrOO4Oindex { szTableName = "STERKIT", siIdxId = 3, szName = "STERKIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } });

      // siPrimaryIdx 2 is the zero-based position of STERKIT_PRIMARY in STERKIT_idx, while that
      // index's siIdxId is 3. lRecSize 86 is PostSterBat's lEndPos 84 plus 2.
      STERKIT_tab = new stHdrOO4Otbl()
      {
        szTableName = "STERKIT",
        siNumCol = 4,
        lRecSize = 86,
        lBufSize = 98,
        pColumn = STERKIT_col,
        siNumIdx = 3,
        siPrimaryIdx = 2,
        pIndex = STERKIT_idx
      };
    }
  }
}
