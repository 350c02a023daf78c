/*
 * Describes the PCVIEW table as data: two 8-wide columns and one text-sized Description column, a
 * unique primary index on PCView, and the table descriptor that GetTableDefn returns. The
 * constructor builds the lists before the descriptor, which takes both of them.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PCVIEW
    {
    public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
    public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }
    public stHdrOO4Otbl PCVIEW_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
        return PCVIEW_tab;
      }

      public PCVIEW()
      {

        // Description is the only siType 1 column in these tables. Like the siType 96 columns, its
        // lMaxLen is lPrec plus one (31), and it runs from 20 to 51.
        PCVIEW_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        siColId = 1,
                        szName = "PCView",		// PCView number
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "Type",		// Form or File
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "Description",		// Description
                        siType = 1,
                        lPrec = 30,
                        lBegPos = 20,
                        lEndPos = 51,
                        lMaxLen = 31
                    }

                };
        PCVIEW_idx = new List<stHdrOO4Oindex>();
        // Unique primary key on PCView alone (siColId 1), so each PCView value has one row.
        // lKeyLen 10 is 8 plus 2.
        PCVIEW_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PCVIEW",
          siIdxId = 1,
          szName = "PCVIEW_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {1}
        });

        // lRecSize 53 is Description's lEndPos of 51 plus 2. siPrimaryIdx 0 names the only index
        // entry.
        PCVIEW_tab = new stHdrOO4Otbl()
        {
          szTableName = "PCVIEW",
          siNumCol = 3,
          lRecSize = 53,
          lBufSize = 62,
          pColumn = PCVIEW_col,
          siNumIdx = 1,
          siPrimaryIdx = 0,
          pIndex = PCVIEW_idx
        };
        
      }
    }
}
