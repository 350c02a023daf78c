/*
 * Describes the OBLIGATE table as fixed data: four columns with byte offsets and lengths, one
 * unique primary index over three of them, and a table record that carries both lists and their
 * counts. The constructor fills the column list, then the index list, then the table record built
 * from the two. GetTableDefn hands that record to its caller.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
  public class OBLIGATE // table
  {

    /// <summary>
    /// Column entries in siColId order 1 to 4; siNumCol in the table record repeats that count.
    /// </summary>
    public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }
    public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }
    public stHdrOO4Otbl OBLIGATE_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
       return OBLIGATE_tab;
    }
    public OBLIGATE()
    {
            OBLIGATE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Every column keeps lEndPos = lBegPos + lMaxLen, and each siType 96 entry has
                    // lMaxLen = lPrec + 1, here 0 + 7 = 7 and 6 + 1 = 7. Each column starts two
                    // bytes past the previous lEndPos, for example 7 + 2 = 9 for Template.
                    siColId = 1,
                    szName = "CompLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7  }, // 1  CompLevel Type=96(str) Prec=0006 Begin=0000 End=0007 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7  }, // 2  Template Type=96(str) Prec=0006 Begin=0009 End=0016 MaxLen=00007  No
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "MinNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 18,
                    lEndPos = 26,
                    lMaxLen = 8  }, // 3  MinNumber Type=2(Long) Prec=0005 Begin=0018 End=0026 MaxLen=00008  No
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Option",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 28,
                    lEndPos = 36,
                    lMaxLen = 8  }, // 4  Option Type=2(Long) Prec=0005 Begin=0028 End=0036 MaxLen=00008  No
            };

            // siColIdxId holds siColId values rather than zero-based slots, since 4 would be past
            // the end of a four-column list, so the key reads CompLevel, Option, Template. lKeyLen
            // adds lMaxLen + 2 for each: 9 + 10 + 9 = 28.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            //  IDX OBLIGATE_PRIMARY Name=OBLIGATE_PRIMARY Primary=1 Unique=1 FldsInKey=3 lKeyLen=0028

            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "OBLIGATE",
                siIdxId = 1,
                szName = "OBLIGATE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 28,

                siColIdxId = new short[] { 1, 4, 2 }
            } );

            OBLIGATE_idx = indexList;

            // Must come after both lists are assigned, because it reads them and would otherwise
            // take null. lRecSize 38 is the last lEndPos, 36, plus two.
            OBLIGATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLIGATE",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 50,
                pColumn = OBLIGATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLIGATE_idx
            };
    }
  }

}
